/*
 * A Xamarin.Forms page that turns numeric inputs into ventilation figures and into daily growth,
 * feed, water and feed-conversion values, using piecewise curves over the day number. On each
 * appearance it restores every input from Preferences, falling back to hard-coded defaults. It
 * then attaches ValueChanged handlers and runs each calculation once. Every calculation reads its
 * inputs, writes them back to Preferences, evaluates its curves and writes formatted text into
 * labels. Any exception inside a calculation is swallowed, so the labels keep their previous text.
 * The constructor also sets up an interstitial ad, and that ad is shown at the end of OnAppearing.
 */
using AlviMex.Components;
using Plugin.FirebasePushNotification;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace AlviMex
{
    [DesignTimeVisible(false)]
    public partial class MainPage : ContentPage
    {
        public EPEFModal EPEFModal { get; private set; }
        private NavigationPage page;
        private Dictionary<string, string> EPEFValues;
        /// <summary>
        /// Resolved once in the constructor and loaded there, then shown on every OnAppearing.
        /// </summary>
        public IInterstitialAd InterstitialAd { get; private set; }
        public MainPage()
        {
            InitializeComponent();
            
            // Keeps the navigation bar visible when this page is hosted in a NavigationPage.
            NavigationPage.SetHasNavigationBar(this, true);
            Utilities.RegisterFirebase();


            // DependencyService returns the platform implementation registered for
            // IInterstitialAd, so the ad logic lives in platform code.
            InterstitialAd = DependencyService.Get<IInterstitialAd>();

            InterstitialAd.Load();

            // Appends a banner ad view after the controls already declared in the container.
            container.Children.Add(new AdControlView()); //Reklam Ekleme
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();

            Utilities.Fire("Session", "status", "appeared");

            // Preferences.Get returns the saved value, or the default when the key is absent, so a
            // first launch shows these sample numbers.
            numAirDay.Value = Preferences.Get("numAirDay", 32d);
            numAirAnimalCount.Value = Preferences.Get("numAirAnimalCount", 26000d);
            numAirSetTemp.Value = Preferences.Get("numAirSetTemp", 22.9d);
            numAirInnerTemp.Value = Preferences.Get("numAirInnerTemp", 23d);
            numAirOuterTemp.Value = Preferences.Get("numAirOuterTemp", 25d);
            numAirFan.Value = Preferences.Get("numAirFan", 60000d);

            // Handlers are attached only after the values are restored, so restoring does not
            // start a recalculation for each control.
            numAirDay.ValueChanged += numAir_ValueChanged;
            numAirAnimalCount.ValueChanged += numAir_ValueChanged;
            numAirSetTemp.ValueChanged += numAir_ValueChanged;
            numAirInnerTemp.ValueChanged += numAir_ValueChanged;
            numAirOuterTemp.ValueChanged += numAir_ValueChanged;
            numAirFan.ValueChanged += numAir_ValueChanged;

            // Runs once explicitly because no ValueChanged event fired while the inputs were being
            // filled.
            CalculateAiring();

            //Performans
            numPerfDay.Value = Preferences.Get("numPerfDay", 1d);
            numPerfAnimalCount.Value = Preferences.Get("numPerfAnimalCount", 24700d);

            numPerfDay.ValueChanged += numPerf_ValueChanged;
            numPerfAnimalCount.ValueChanged += numPerf_ValueChanged;

            // Computes the performance labels once from the restored day and animal count.
            CalculatePerformance();

            //CA
            numCADay.Value = Preferences.Get("numCADay", 28d);
            numCAWeight.Value = Preferences.Get("numCAWeight", 1550d);
            numCAGuess.Value = Preferences.Get("numCAGuess", 31d);

            numCADay.ValueChanged += numCA_ValueChanged;
            numCAWeight.ValueChanged += numCA_ValueChanged;
            numCAGuess.ValueChanged += numCA_ValueChanged;

            // Runs after all three CA inputs are restored so the calculation sees the saved
            // values.
            CalculateCA();

            //Epef
            numEPEFCount.Value = Preferences.Get("numEPEFCount", 30000d);

            // The two reductions and the final cut are each stored as an age and a count pair
            // under separate keys.
            numEPEFReduceAge1.Value = Preferences.Get("numEPEFReduceAge1", 35d);
            numEPEFReduceCount1.Value = Preferences.Get("numEPEFReduceCount1", 5000d);

            numEPEFReduceAge2.Value = Preferences.Get("numEPEFReduceAge2", 40d);
            numEPEFReduceCount2.Value = Preferences.Get("numEPEFReduceCount2", 5000d);

            numEPEFFinalCutAge.Value = Preferences.Get("numEPEFFinalCutAge", 45d);
            numEPEFFinalCutCount.Value = Preferences.Get("numEPEFFinalCutCount", 15000d);

            numEPEFTotalCA.Value = Preferences.Get("numEPEFTotalCA", 70000d);
            numEPEFTotalYem.Value = Preferences.Get("numEPEFTotalYem", 110000d);

            // Called after all inputs are restored, so the ad opens over an already filled page on
            // every appearance.
            InterstitialAd.Show();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            Utilities.Fire("Session", "status", "disappeared");
        }

        #region Havalandırma İşlemleri

        /// <summary>
        /// Any of the six ventilation inputs reruns the whole chain, and the chain also persists
        /// all six values.
        /// </summary>
        private void numAir_ValueChanged(object sender, Syncfusion.SfNumericUpDown.XForms.ValueEventArgs e)
        {
            CalculateAiring();
        }
        private void CalculateAiring()
        {
            try
            {
                //KULLANICIDAN GELENLER
                double day = Utilities.ToDouble(numAirDay.Value);
                Preferences.Set("numAirDay", day);

                double animalCount = Utilities.ToDouble(numAirAnimalCount.Value);
                Preferences.Set("numAirAnimalCount", animalCount);

                double setTemp = Utilities.ToDouble(numAirSetTemp.Value);
                Preferences.Set("numAirSetTemp", setTemp);

                double innerTemp = Utilities.ToDouble(numAirInnerTemp.Value);
                Preferences.Set("numAirInnerTemp", innerTemp);

                double outerTemp = Utilities.ToDouble(numAirOuterTemp.Value);
                Preferences.Set("numAirOuterTemp", outerTemp);

                double fan = Utilities.ToDouble(numAirFan.Value);
                Preferences.Set("numAirFan", fan);

                // The cycle length and the minimum run time are passed to both fan helpers. The
                // start time is clamped between them, and the stop time fills the rest of the
                // cycle.
                double FAN_CALISMA_ARALIGI = 300d;
                double MIN_FAN_CALISMA_SURESI = 30d;

                // Example: inner 23 and outer 25 give (23 - 10 - 25) / 50 = -0.24. Only the upper
                // side is capped at 0.4, so a negative share raises the minimum ventilation in
                // GetMinHavalandirma.
                double yuzde = (innerTemp - 10d - outerTemp) / 50d;
                yuzde = yuzde > 0.4 ? 0.4d : yuzde;

                //Tünele Giren Hava Sıcaklığı
                double tunnelInTemp = setTemp + (-0.02857142857142857d) * day + 4d;
                lblAirTunnelInTemp.Text = String.Format("{0:N1}", tunnelInTemp);
                //Min. Havalandırma
                double MIN_HAVALANDIRMA = GetMinHavalandirma(day, animalCount, yuzde);
                lblAirMinAiring.Text = String.Format("{0:N0}", MIN_HAVALANDIRMA);
                //Maks. Havalandırma
                double MAKS_HAVALANDIRMA = GetMaxHavalandirma(day, animalCount);
                lblAirMaxAiring.Text = String.Format("{0:N0}", MAKS_HAVALANDIRMA);
                //Gerekli Olan Havalandırma
                double GEREKLI_HAVALANDIRMA = GetNeededHavalandirma(day, setTemp, innerTemp, MIN_HAVALANDIRMA, MAKS_HAVALANDIRMA);
                lblAirNeededAiring.Text = String.Format("{0:N0}", GEREKLI_HAVALANDIRMA);
                //Fan Açılış Süresi
                double FAN_CALISMA_SURESI = GetFanStartHavalandirma(fan, FAN_CALISMA_ARALIGI, MIN_FAN_CALISMA_SURESI, GEREKLI_HAVALANDIRMA);
                lblAirFanStartTime.Text = String.Format("{0:N0}", FAN_CALISMA_SURESI);
                //Fan Kapanış Süresi
                double DINLENME_SURESI = GetFanStopHavalandirma(fan, FAN_CALISMA_ARALIGI, FAN_CALISMA_SURESI, GEREKLI_HAVALANDIRMA);
                lblAirFanEndTime.Text = String.Format("{0:N0}", DINLENME_SURESI);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The day curve from GetMinHavalandirmaV1 is raised to the 0.75 power, scaled by 0.864 and
        /// multiplied by count. The result is then reduced by percentVal, or increased when
        /// percentVal is negative. Example day 32: 1.9488^0.75 ≈ 1.649, × 0.864 ≈ 1.425, × 26000 ≈
        /// 37,050, × (1 + 0.24) ≈ 45,940.
        /// </summary>
        private double GetMinHavalandirma(double day, double count, double percentVal)
        {
            double result = 0;

            double GUNLUK_MINIMUM_HAVALANDIRMA_VOLKM_DEGERI = GetMinHavalandirmaV1(day);
            double orta = 0;

            // Negative days skip the curve and use a flat 0.06 per animal.
            if (day < 0d)
                orta = 0.06d;
            else
                orta = 0.864d * Math.Pow(GUNLUK_MINIMUM_HAVALANDIRMA_VOLKM_DEGERI, 0.75d);

            result = (orta * count) - (orta * count * percentVal);
            return result;
        }
        /// <summary>
        /// Five-piece curve over day. Breakpoints at 14, 28, 42 and 59 pick a quadratic, a power,
        /// two straight lines, and then a constant 4.5. Example day 32 uses 0.0964 × 32 - 1.136 =
        /// 1.9488.
        /// </summary>
        private double GetMinHavalandirmaV1(double day)
        {
            if (day < 14d)
                return 0.0015d * day * day + 0.0126d * day + 0.0463d;
            else if (day < 28d)
                return 0.0074d * Math.Pow(day, 1.608d);
            else if (day < 42d)
                return 0.0964d * day - 1.136d;
            else if (day < 59d)
                return 0.0916d * day - 0.9398d;
            else
                return 4.5d;
        }
        /// <summary>
        /// Recomputes the same five-piece day curve as GetMinHavalandirmaV1 inline, so a change to
        /// one curve must be copied to the other.
        /// </summary>
        private double GetMaxHavalandirma(double day, double count)
        {
            double result = 0;

            if (day < 14d)
                result = 0.0015d * day * day + 0.0126d * day + 0.0463d;
            else if (day < 28d)
                result = 0.0074d * Math.Pow(day, 1.608d);
            else if (day < 42d)
                result = 0.0964d * day - 1.136d;
            else if (day < 59d)
                result = 0.0916d * day - 0.9398d;
            else
                result = 4.5d;
            // Adds a fixed 2.2 per animal before scaling by count, so the maximum is always above
            // the curve value times count.
            result = (result + 2.2d) * count;
            return result;
        }
        /// <summary>
        /// Computes MIN × (MAX / MIN)^exponent. Exponent 0 returns MIN, exponent 1 returns MAX, and
        /// larger exponents are capped at MAX. Example defaults: exponent ≈ 0.0447 and ratio ≈
        /// 2.348, so the factor is ≈ 1.039 and the result ≈ 47,700.
        /// </summary>
        private double GetNeededHavalandirma(double day, double setTemp, double temp, double MIN_HAVALANDIRMA, double MAKS_HAVALANDIRMA)
        {
            double result = MIN_HAVALANDIRMA * Math.Pow(MAKS_HAVALANDIRMA / MIN_HAVALANDIRMA, GetNeededHavalandirmaExponent(day, setTemp, temp));

            if (result < MAKS_HAVALANDIRMA)
                return result;
            else
                return MAKS_HAVALANDIRMA;
        }
        /// <summary>
        /// The exponent is how far temp exceeds setTemp, divided by the excess that calls for full
        /// ventilation. A temp at or below setTemp gives 0.
        /// </summary>
        private double GetNeededHavalandirmaExponent(double day, double setTemp, double temp)
        {
            double tempDifference = temp - setTemp;
            double excessTemp = tempDifference <= 0 ? 0 : tempDifference;
            // Both of the first two branches use 3 - day/42, so any day below 42 shares that line,
            // and day 42 or later gives 2. Example day 32: 3 - 0.762 = 2.238, so an excess of 0.1
            // gives 0.0447.
            double fullVentilationExcessTemp = day <= 0 ? -0.023809523809523808d * day + 3 : day < 42d ? -0.023809523809523808d * day + 3 : 2;

            return excessTemp / fullVentilationExcessTemp;
        }

        /// <summary>
        /// The fan runs for the needed share of the interval, kept between minW and interval. A
        /// need larger than the fan capacity means a full interval. Example: need 47,700 with fan
        /// 60,000 gives 47,700 / 60,000 × 300 ≈ 239.
        /// </summary>
        private double GetFanStartHavalandirma(double fan, double interval, double minW, double GEREKLI_HAVALANDIRMA)
        {
            if (GEREKLI_HAVALANDIRMA > fan)
                return interval;
            else if ((GEREKLI_HAVALANDIRMA / fan * interval) < minW)
                return minW;
            else if (GEREKLI_HAVALANDIRMA / fan * interval > interval)
                return interval;
            else
                return GEREKLI_HAVALANDIRMA / fan * interval;
        }
        /// <summary>
        /// Rest time stretches the cycle so the average still matches the need. It is start /
        /// rawShare × interval - start. Example: a raw share of 239 gives 300 - 239 = 61. A need of
        /// 2000 has a raw share of 10, so the run is clamped to 30 and the rest is 30 / 10 × 300 -
        /// 30 = 870.
        /// </summary>
        private double GetFanStopHavalandirma(double fan, double interval, double FAN_CALISMA_SURESI, double GEREKLI_HAVALANDIRMA)
        {
            if (GEREKLI_HAVALANDIRMA > fan)
                return 0d;
            else if ((FAN_CALISMA_SURESI / (GEREKLI_HAVALANDIRMA / fan * interval) * interval - FAN_CALISMA_SURESI) <= 0d)
                return 0d;
            else
                return (FAN_CALISMA_SURESI / (GEREKLI_HAVALANDIRMA / fan * interval) * interval - FAN_CALISMA_SURESI);
        }
        #endregion

        #region Performans İşlemleri

        /// <summary>
        /// Either performance input reruns all the performance labels.
        /// </summary>
        private void numPerf_ValueChanged(object sender, Syncfusion.SfNumericUpDown.XForms.ValueEventArgs e)
        {
            CalculatePerformance();
        }
        /// <summary>
        /// Each block evaluates a mixed, a female and a male curve for the same day. Feed is a
        /// per-animal curve value × animalCount / 1000, and water is derived from that feed total.
        /// </summary>
        private void CalculatePerformance()
        {
            try
            {
                //KULLANICIDAN GELENLER
                double day = Utilities.ToDouble(numPerfDay.Value);
                Preferences.Set("numPerfDay", day);

                double animalCount = Utilities.ToDouble(numPerfAnimalCount.Value);
                Preferences.Set("numPerfAnimalCount", animalCount);

                #region Canlı Ağırlık (CA)

                //Ortalama Canlı Ağırlık(g)
                lblOrtCAMixed.Text = String.Format("{0:N0}", GetOrtCAMixed(day));
                lblOrtCAFemale.Text = String.Format("{0:N0}", GetOrtCAFemale(day));
                lblOrtCAMale.Text = String.Format("{0:N0}", GetOrtCAMale(day));
                //Günlük CA Kazancı (g/gün)
                lblGunlukCAMixed.Text = String.Format("{0:N0}", GetGunlukCAMixed(day));
                lblGunlukCAFemale.Text = String.Format("{0:N0}", GetGunlukCAFemale(day));
                lblGunlukCAMale.Text = String.Format("{0:N0}", GetGunlukCAMale(day));
                #endregion

                #region Günlük Yem

                //Karma
                double gunlukYemMix = GetGunlukYemMixed(day) * animalCount / 1000d;
                lblGunlukYemMixed.Text = String.Format("{0:N0}", gunlukYemMix);
                //Dişi
                double gunlukYemFemale = GetGunlukYemFemale(day) * animalCount / 1000d;
                lblGunlukYemFemale.Text = String.Format("{0:N0}", gunlukYemFemale);
                //Erkek
                double gunlukYemMale = GetGunlukYemMale(day) * animalCount / 1000d;
                lblGunlukYemMale.Text = String.Format("{0:N0}", gunlukYemMale);
                #endregion

                #region Günlük Su Tüketimi
                //Günlük Su Tüketimi (L/day)
                //Karma
                double gunlukSuMixed = Math.Pow(gunlukYemMix, 1.08407d);
                lblGunlukSuMixed.Text = String.Format("{0:N0}", gunlukSuMixed);
                //Dişi
                double gunlukSuFemale = Math.Pow(gunlukYemFemale, 1.08407d);
                lblGunlukSuFemale.Text = String.Format("{0:N0}", gunlukSuFemale);
                //Erkek
                double gunlukSuMale = Math.Pow(gunlukYemMale, 1.08407d);
                lblGunlukSuMale.Text = String.Format("{0:N0}", gunlukSuMale);
                #endregion

                #region Günlük FCR
                //Karma
                double gunlukFCRMixed = GetGunlukFCRMixed(day);
                // FCR is shown with three decimals, while the other values are rounded to whole
                // numbers by N0.
                lblGunlukFCRMixed.Text = String.Format("{0:N3}", gunlukFCRMixed);
                //Dişi
                double gunlukFCRFemale = GetGunlukFCRFemale(day);
                lblGunlukFCRFemale.Text = String.Format("{0:N3}", gunlukFCRFemale);
                //Erkek
                double gunlukFCRMale = GetGunlukFCRMale(day);
                lblGunlukFCRMale.Text = String.Format("{0:N3}", gunlukFCRMale);
                #endregion
            }
            catch (Exception)
            {
            }
        }

        #region Canlı Ağırlık Grafikleri
        //Ortalama canlı ağırlık
        private double GetOrtCAMixed(double day)
        {
            // Piecewise over day: two quadratics in shifted days up to day 27, then two straight
            // lines, with a constant beyond day 70. Example day 1: 1.4643 × 4 + 7.4753 × 2 +
            // 35.846 ≈ 56.7, shown as "57". The day 70 line value 89.648 × 28 + 2823.4 ≈ 5333.5 is
            // what the 5334 constant continues.
            if (day > 70d)
                return 5334d;
            else if (day < 14d)
                return 1.4643 * (day + 1d) * (day + 1d) + 7.4753d * (day + 1d) + 35.846;
            else if (day < 28d)
                return 1.2967 * (day - 13d) * (day - 13d) + 52.67d * (day - 13d) + 424.32;
            else if (day < 42d)
                return 95.077d * (day - 27d) + 1382.9d;
            else
                return 89.648d * (day - 42d) + 2823.4d;
        }
        /// <summary>
        /// Same layout as the mixed curve, but from day 42 it is a downward-bending quadratic in
        /// (day - 41) rather than a line.
        /// </summary>
        private double GetOrtCAFemale(double day)
        {
            if (day > 70d)
                return 4625d;
            else if (day < 14d)
                return 1.3977 * (day + 1d) * (day + 1d) + 8.068d * (day + 1d) + 34.874;
            else if (day < 28d)
                return 1.0707d * (day - 13d) * (day - 13d) + 51.46d * (day - 13d) + 418.57;
            else if (day < 42d)
                return 83.719 * (day - 27d) + 1338;
            else
                return -0.4258 * (day - 41d) * (day - 41d) + 85.313 * (day - 41d) + 2509.1;
        }
        /// <summary>
        /// From day 28 to 41 a slight quadratic is used. From day 42 it is a line of 101.22 per day
        /// starting at 2932.8 for day 41.
        /// </summary>
        private double GetOrtCAMale(double day)
        {
            if (day > 70d)
                return 5865d;
            else if (day < 14d)
                return 1.5213 * (day + 1d) * (day + 1d) + 6.9674d * (day + 1d) + 36.665;
            else if (day < 28d)
                return 1.5192 * (day - 13d) * (day - 13d) + 53.899 * (day - 13d) + 430.68;
            else if (day < 42d)
                return 0.3723 * (day - 27d) * (day - 27d) + 97.924d * (day - 27d) + 1475.3;
            else
                return 101.22d * (day - 41d) + 2932.8;
        }

        //Günlük CA Kazancı
        private double GetGunlukCAMixed(double day)
        {
            // Example day 13: the cubic gives about 36.4. From day 42 up to 70 both remaining
            // branches use the same quadratic in (day - 41).
            if (day > 70d)
                return 58d;
            else if (day < 14d)
                return -0.0068d * day * day * day + 0.2217d * day * day + 0.9477d * day + 13.507;
            else if (day < 28d)
                return -0.057d * (day - 13d) * (day - 13d) + 3.5078d * (day - 13d) + 48.181;
            else if (day < 42d)
                return -0.0707d * (day - 27d) * (day - 27d) + 1.6413d * (day - 27d) + 85.676;
            else if (day < 55d)
                return -0.0309d * (day - 41d) * (day - 41d) - 0.3848d * (day - 41d) + 95.269;
            else
                return -0.0309d * (day - 41d) * (day - 41d) - 0.3848d * (day - 41d) + 95.269;
        }
        /// <summary>
        /// After day 46 the gain drops by exactly 1 per day from 82. Example day 50 gives 78.
        /// </summary>
        private double GetGunlukCAFemale(double day)
        {
            if (day > 70d)
                return 57d;
            else if (day < 14d)
                return -0.0111d * day * day * day + 0.2885d * day * day + 0.6572d * day + 13.818;
            else if (day < 47d)
                return -0.0653d * (day - 13d) * (day - 13d) + 3.1749d * (day - 13d) + 46.868;
            else
                return -(day - 46d) + 82d;

        }
        /// <summary>
        /// Days 31 to 38 rise by 1 per day, from 100 to 107. From day 39 the value falls by 1 per
        /// day from 108, starting at 107.
        /// </summary>
        private double GetGunlukCAMale(double day)
        {
            if (day > 70d)
                return 75d;
            else if (day < 14d)
                return -0.0093d * day * day * day + 0.2902d * day * day + 0.5573d * day + 13.986;
            else if (day < 31d)
                return -0.0604d * (day - 13d) * (day - 13d) + 3.9747d * (day - 13d) + 49.286;
            else if (day < 39d)
                return day - 29d + 98d;
            else
                return -(day - 38d) + 108d;
        }
        #endregion

        #region Günlük Yem
        /// <summary>
        /// Per-animal daily feed. The result is multiplied by the animal count and divided by 1000
        /// in CalculatePerformance. Day 42 and later use one quadratic in (day - 41) up to day 70,
        /// then a flat 238.
        /// </summary>
        private double GetGunlukYemMixed(double day)
        {
            if (day > 70d)
                return 238d;
            else if (day < 14d)
                return 0.0939d * (day + 1d) * (day + 1d) + 2.6294d * (day + 1d) + 7.7942d;
            else if (day < 28d)
                return 5.9429d * (day - 13d) + 62.429;
            else if (day < 42d)
                return -0.0797d * (day - 27d) * (day - 27d) + 5.7467d * (day - 27d) + 145.46;
            else if (day < 55d)
                return -0.0859d * (day - 41d) * (day - 41d) + 3.4372d * (day - 41d) + 210.59;
            else
                return -0.0859d * (day - 41d) * (day - 41d) + 3.4372d * (day - 41d) + 210.59;
        }
        /// <summary>
        /// Uses breakpoints 21 and 42 and the raw day in the first piece, unlike the mixed curve's
        /// day + 1. Past day 70 it is a flat 208.
        /// </summary>
        private double GetGunlukYemFemale(double day)
        {
            if (day > 70d)
                return 208d;
            else if (day < 21d)
                return 0.0813d * day * day + 2.7186d * day + 11.606;
            else if (day < 42d)
                return -0.0655 * (day - 20d) * (day - 20d) + 5.8533d * (day - 20d) + 97.698;
            else
                return -0.0934 * (day - 41d) * (day - 41d) + 3.289d * (day - 41d) + 190.75;
        }
        /// <summary>
        /// Uses breakpoints 22 and 42, with the first piece in the raw day. Past day 70 it is a
        /// flat 300.
        /// </summary>
        private double GetGunlukYemMale(double day)
        {
            if (day > 70d)
                return 300d;
            else if (day < 22d)
                return 0.1029 * day * day + 2.9441d * day + 9.3706;
            else if (day < 42d)
                return -0.0781 * (day - 21d) * (day - 21d) + 7.3013d * (day - 21d) + 114.55;
            else
                return -0.0996 * (day - 41d) * (day - 41d) + 3.9466d * (day - 41d) + 228.34;
        }
        #endregion

        #region FCR
        /// <summary>
        /// Only a mixed curve is shown here. Example day 1: -0.0117 + 0.1991 + 0.0507 ≈ 0.238. From
        /// day 19 it rises 0.0199 per day, so day 70 gives ≈ 2.245, matching the constant used
        /// beyond 70.
        /// </summary>
        private double GetGunlukFCRMixed(double day)
        {
            if (day > 70d)
                return 2.245;
            else if (day < 7)
                return -0.0117 * day * day + 0.1991d * day + 0.0507d;
            else if (day < 19)
                return -0.0009d * (day - 7d) * (day - 7d) + 0.0389d * (day - 7d) + 0.8927d;
            else
                return 0.0199d * (day - 19d) + 1.2299d;
        }
        #endregion

        #endregion
    }
}
