/*
 * Computes flock performance figures for display. The nine-argument constructor stores bird
 * counts, cut ages, total live weight and total feed, loads the XAML, then Calculate derives each
 * figure and writes it formatted into a label. The parameterless constructor only loads the page,
 * so no figures are shown.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AlviMex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EPEFModal : ContentPage
    {

        public Double GİREN_CİVCİV_ADETİ { get; set; }

        public Double BİRİNCİ_SEYRELTME_YASI { get; set; }
        public Double BİRİNCİ_SEYRELTME_ADETİ { get; set; }

        public Double İKİNCİ_SEYRELTME_YASI { get; set; }
        public Double İKİNCİ_SEYRELTME_ADETİ { get; set; }

        public Double FİNAL_KESİM_YASI { get; set; }
        public Double FİNAL_KESİM_ADETİ { get; set; }


        public Double TOPLAM_CANLI_AGIRLIK { get; set; }
        public Double TÜKETİLEN_TOPLAM_YEM { get; set; }


        public EPEFModal()
        {
            InitializeComponent();

        }

        public EPEFModal(double gİREN_CİVCİV_ADETİ, double bİRİNCİ_SEYRELTME_YASI, double bİRİNCİ_SEYRELTME_ADETİ, double iKİNCİ_SEYRELTME_YASI, double iKİNCİ_SEYRELTME_ADETİ, double fİNAL_KESİM_YASI, double fİNAL_KESİM_ADETİ, double tOPLAM_CANLI_AGIRLIK, double tÜKETİLEN_TOPLAM_YEM)
        {
            GİREN_CİVCİV_ADETİ = gİREN_CİVCİV_ADETİ;
            BİRİNCİ_SEYRELTME_YASI = bİRİNCİ_SEYRELTME_YASI;
            BİRİNCİ_SEYRELTME_ADETİ = bİRİNCİ_SEYRELTME_ADETİ;
            İKİNCİ_SEYRELTME_YASI = iKİNCİ_SEYRELTME_YASI;
            İKİNCİ_SEYRELTME_ADETİ = iKİNCİ_SEYRELTME_ADETİ;
            FİNAL_KESİM_YASI = fİNAL_KESİM_YASI;
            FİNAL_KESİM_ADETİ = fİNAL_KESİM_ADETİ;
            TOPLAM_CANLI_AGIRLIK = tOPLAM_CANLI_AGIRLIK;
            TÜKETİLEN_TOPLAM_YEM = tÜKETİLEN_TOPLAM_YEM;

            // Calculate runs after InitializeComponent because the labels it writes exist only
            // once the XAML is loaded.
            InitializeComponent();
            Calculate();

        }
        void Calculate()
        {
            double toplam_kesilen_piliç_adeti = BİRİNCİ_SEYRELTME_ADETİ + İKİNCİ_SEYRELTME_ADETİ + FİNAL_KESİM_ADETİ;
            lblCutCount.Text = string.Format("{0:N0}", toplam_kesilen_piliç_adeti);


            // With no birds cut, double division yields NaN or Infinity rather than throwing, and
            // these feed every later figure.
            double ort_canli_agirlik = TOPLAM_CANLI_AGIRLIK / toplam_kesilen_piliç_adeti;

            lblOrtCA.Text = string.Format("{0:N}", ort_canli_agirlik);

            double fcr = TÜKETİLEN_TOPLAM_YEM / TOPLAM_CANLI_AGIRLIK;

            lblFCR.Text = string.Format("{0:N3}", fcr);

            // Entered birds never cut count as dead, as a percentage: 1000 entered and 950 cut
            // gives 5.
            double death_rate = (GİREN_CİVCİV_ADETİ - toplam_kesilen_piliç_adeti) * 100 / GİREN_CİVCİV_ADETİ;

            lblDeathRate.Text = string.Format("{0:N2}", death_rate);

            // Each cut's age is weighted by its bird count: 300 at 35 and 700 at 42 give 39.9,
            // shown as 40 by N0.
            double ort_kesim_yasi = (BİRİNCİ_SEYRELTME_YASI * BİRİNCİ_SEYRELTME_ADETİ + İKİNCİ_SEYRELTME_YASI * İKİNCİ_SEYRELTME_ADETİ + FİNAL_KESİM_YASI * FİNAL_KESİM_ADETİ) / toplam_kesilen_piliç_adeti;

            lblOrtCutAge.Text = string.Format("{0:N0}", ort_kesim_yasi);


            // Weight 2.5, death rate 5, FCR 1.6 and age 40 give 2.5 × 95 / 64 × 100 = 371.09.
            double EPEF = ort_canli_agirlik * (100 - death_rate) / (fcr * ort_kesim_yasi) * 100;

            lblEPEF.Text = string.Format("{0:N2}", EPEF);

        }


    }
}
