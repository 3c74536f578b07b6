/*
 * Fits piecewise daily curves to estimate, for three variants (mixed, female, male), a weight at a
 * chosen later day and the average daily gain needed to reach it, and fills labels with the
 * results. It also reads nine EPEF inputs and opens a modal result page built from them. Every
 * input is saved in Preferences under its control's name. For EPEF the inputs are also collected
 * in a string dictionary, passed to Utilities.Fire, and the modal is pushed after an interstitial
 * ad. Tab changes pass the selected tab's name to Utilities.Fire.
 */
using AlviMex.Components;
using Plugin.FirebasePushNotification;
using Syncfusion.SfNumericUpDown.XForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlviMex
{
    public partial class MainPage : ContentPage
    {
        #region CA
        /// <summary>
        /// Piecewise curve: quadratic in day below 8, quadratic in (day - 7) up to 18, linear in
        /// (day - 18) after that, and flat past 70. For example, day 7 gives -0.6419 + 1.4665 +
        /// 0.0644 ≈ 0.889, and day 70 gives 1.0712 + 1.2079 ≈ 2.279, which meets the flat value.
        /// </summary>
        double GetGunlukFCRFemale(double day)
        {
            // The day > 70 test comes first, so every later branch only sees days up to 70.
            if (day > 70)
                return 2.279;
            else if (day < 8)
                return -0.0131 * day * day + 0.2095 * day + 0.0644;
            else if (day < 19)
                return -0.0006 * (day - 7) * (day - 7) + 0.0329 * (day - 7) + 0.917;
            else
                return 0.0206 * (day - 18) + 1.2079;
        }

        /// <summary>
        /// Same shape as the female curve, with breakpoints at 8 and 22. Day 70 gives 0.931 +
        /// 1.2717 ≈ 2.203, which joins the flat value.
        /// </summary>
        double GetGunlukFCRMale(double day)
        {
            if (day > 70)
                return 2.203;
            else if (day < 8)
                return -0.0104 * day * day + 0.1896 * day + 0.036;
            else if (day < 22)
                return -0.001 * (day - 7) * (day - 7) + 0.042 * (day - 7) + 0.8745;
            else
                return 0.019 * (day - 21) + 1.2717;
        }

        private void numCA_ValueChanged(object sender, ValueEventArgs e)
        {
            #region Calculate CA
            // Any value change routed here recomputes all six labels from the current control
            // values.
            CalculateCA();
            #endregion
        }
        private void CalculateCA()
        {
            // The catch is empty, so if anything throws, every label not yet written keeps its
            // previous text.
            try
            {
                double day = Utilities.ToDouble(numCADay.Value);
                // Saved under the control's name, so that name is the key used to read it back.
                Xamarin.Essentials.Preferences.Set(nameof(numCADay), day);
                // Sets the forecast day's lower bound one day past the current day, which keeps
                // guessDay - day positive in the gain divisions below.
                numCAGuess.Minimum = day + 1;
                double weight = Utilities.ToDouble(numCAWeight.Value);
                Xamarin.Essentials.Preferences.Set(nameof(numCAWeight), weight);

                double guessDay = Utilities.ToDouble(numCAGuess.Value);
                Xamarin.Essentials.Preferences.Set(nameof(numCAGuess), guessDay);

                double guessCAMixed = GetGuessCAMixed(day, weight, guessDay);
                // N0 rounds to a whole number with group separators.
                lblGuessCAMixed.Text = string.Format("{0:N0}", guessCAMixed);
                double guessCAFemale = GetGuessCAFemale(day, weight, guessDay);
                lblGuessCAFemale.Text = string.Format("{0:N0}", guessCAFemale);
                double guessCAMale = GetGuessCAMale(day, weight, guessDay);
                lblGuessCAMale.Text = string.Format("{0:N0}", guessCAMale);

                // The tiny addend stops a zero denominator when both days are equal. For example,
                // growing from 2000 to 2500 over 7 days shows about 71.
                double gunlukGainMixed = (guessCAMixed - weight) / (guessDay - day + 0.0000001);
                lblGunlukCAGainMixed.Text = string.Format("{0:N0}", gunlukGainMixed);
                double gunlukGainFemale = (guessCAFemale - weight) / (guessDay - day + 0.0000001);
                lblGunlukCAGainFemale.Text = string.Format("{0:N0}", gunlukGainFemale);
                double gunlukGainMale = (guessCAMale - weight) / (guessDay - day + 0.0000001);
                lblGunlukCAGainMale.Text = string.Format("{0:N0}", gunlukGainMale);
            }
            catch (Exception)
            {
            }
        }

        static double GetGuessCAMixed(double day, double weight, double guessDay)
        {
            double curveAtGuessDay = GetMixedVal(guessDay);
            double curveToday = GetMixedVal(day);
            // Takes the curve value at the forecast day and adds the current deviation from the
            // curve, spread per day and scaled by guessDay. At day 28 the curve gives 1477.977; a
            // weight of 1500 deviates by 22.023, which is 0.7865 per day. Day 35 then gives
            // 2143.516 + 27.53 ≈ 2171.
            return curveAtGuessDay + (weight - curveToday) / day * guessDay;
        }

        /// <summary>
        /// Quadratic in (day + 1) below 14, quadratic in (day - 13) from 14 to 27, linear from 28
        /// to 41, linear from 42, and flat at 5334 past 70. Day 0 gives 1.4643 + 7.4753 + 35.846 ≈
        /// 44.8.
        /// </summary>
        private static double GetMixedVal(double day)
        {
            if (day > 70)
                return 5334;
            else if (day < 14)
                return 1.4643 * (day + 1) * (day + 1) + 7.4753 * (day + 1) + 35.846;
            else if (day < 28)
                return 1.2967 * (day - 13) * (day - 13) + 52.67 * (day - 13) + 424.32;
            else if (day < 42)
                return 95.077 * (day - 27) + 1382.9;
            else
                return 89.648 * (day - 42) + 2823.4;
        }

        double GetGuessCAFemale(double day, double weight, double guessDay)
        {
            double curveAtGuessDay = GetFemaleVal(guessDay);
            double curveToday = GetFemaleVal(day);
            // Same projection as the mixed variant, using the female curve.
            return curveAtGuessDay + (weight - curveToday) / day * guessDay;
        }

        /// <summary>
        /// The last segment has a negative square term, so growth slows after day 41. Day 70 gives
        /// -358.1 + 2474.1 + 2509.1 ≈ 4625, which matches the flat value.
        /// </summary>
        private static double GetFemaleVal(double day)
        {
            if (day > 70)
                return 4625;
            else if (day < 14)
                return 1.3977 * (day + 1) * (day + 1) + 8.068 * (day + 1) + 34.874;
            else if (day < 28)
                return 1.0707 * (day - 13) * (day - 13) + 51.46 * (day - 13) + 418.57;
            else if (day < 42)
                return 83.719 * (day - 27) + 1338;
            else
                return -0.4258 * (day - 41) * (day - 41) + 85.313 * (day - 41) + 2509.1;
        }

        double GetGuessCAMale(double day, double weight, double guessDay)
        {
            double curveAtGuessDay = GetMaleVal(guessDay);
            double curveToday = GetMaleVal(day);
            // Same projection as the mixed variant, using the male curve.
            return curveAtGuessDay + (weight - curveToday) / day * guessDay;
        }

        /// <summary>
        /// Breakpoints match the other curves, but the 28 to 41 segment here is quadratic.
        /// </summary>
        private static double GetMaleVal(double day)
        {
            if (day > 70)
                return 5865;
            else if (day < 14)
                return 1.5213 * (day + 1) * (day + 1) + 6.9674 * (day + 1) + 36.665;
            else if (day < 28)
                return 1.5192 * (day - 13) * (day - 13) + 53.899 * (day - 13) + 430.68;
            else if (day < 42)
                return 0.3723 * (day - 27) * (day - 27) + 97.924 * (day - 27) + 1475.3;
            else
                return 101.22 * (day - 41) + 2932.8;
        }
        #endregion

        #region EPEF

        /// <summary>
        /// Being async void, exceptions raised after the await do not reach the caller.
        /// </summary>
        private async void btnEPEFCalculate_Clicked(object sender, EventArgs e)
        {
            #region Save Value
            // A fresh dictionary on each click is needed because Add throws on a key that already
            // exists.
            EPEFValues = new Dictionary<string, string>();

            double GİREN_CİVCİV_ADETİ = Utilities.ToDouble(numEPEFCount.Value);
            Xamarin.Essentials.Preferences.Set(nameof(numEPEFCount), GİREN_CİVCİV_ADETİ);
            // nameof makes the local variable's identifier the dictionary key. ToString formats
            // with the current culture.
            EPEFValues.Add(nameof(GİREN_CİVCİV_ADETİ), GİREN_CİVCİV_ADETİ.ToString());

            double BİRİNCİ_SEYRELTME_YASI = Utilities.ToDouble(numEPEFReduceAge1.Value);
            Xamarin.Essentials.Preferences.Set(nameof(numEPEFReduceAge1), BİRİNCİ_SEYRELTME_YASI);
            EPEFValues.Add(nameof(BİRİNCİ_SEYRELTME_YASI), BİRİNCİ_SEYRELTME_YASI.ToString());

            double BİRİNCİ_SEYRELTME_ADETİ = Utilities.ToDouble(numEPEFReduceCount1.Value);
            Xamarin.Essentials.Preferences.Set(nameof(numEPEFReduceCount1), BİRİNCİ_SEYRELTME_ADETİ);
            EPEFValues.Add(nameof(BİRİNCİ_SEYRELTME_ADETİ), BİRİNCİ_SEYRELTME_ADETİ.ToString());

            double İKİNCİ_SEYRELTME_YASI = Utilities.ToDouble(numEPEFReduceAge2.Value);
            Xamarin.Essentials.Preferences.Set(nameof(numEPEFReduceAge2), İKİNCİ_SEYRELTME_YASI);
            EPEFValues.Add(nameof(İKİNCİ_SEYRELTME_YASI), İKİNCİ_SEYRELTME_YASI.ToString());

            double İKİNCİ_SEYRELTME_ADETİ = Utilities.ToDouble(numEPEFReduceCount2.Value);
            Xamarin.Essentials.Preferences.Set(nameof(numEPEFReduceCount2), İKİNCİ_SEYRELTME_ADETİ);
            EPEFValues.Add(nameof(İKİNCİ_SEYRELTME_ADETİ), İKİNCİ_SEYRELTME_ADETİ.ToString());

            double FİNAL_KESİM_YASI = Utilities.ToDouble(numEPEFFinalCutAge.Value);
            Xamarin.Essentials.Preferences.Set(nameof(numEPEFFinalCutAge), FİNAL_KESİM_YASI);
            EPEFValues.Add(nameof(FİNAL_KESİM_YASI), FİNAL_KESİM_YASI.ToString());

            double FİNAL_KESİM_ADETİ = Utilities.ToDouble(numEPEFFinalCutCount.Value);
            Xamarin.Essentials.Preferences.Set(nameof(numEPEFFinalCutCount), FİNAL_KESİM_ADETİ);
            EPEFValues.Add(nameof(FİNAL_KESİM_ADETİ), FİNAL_KESİM_ADETİ.ToString());

            double TOPLAM_CANLI_AGIRLIK = Utilities.ToDouble(numEPEFTotalCA.Value);
            Xamarin.Essentials.Preferences.Set(nameof(numEPEFTotalCA), TOPLAM_CANLI_AGIRLIK);
            EPEFValues.Add(nameof(TOPLAM_CANLI_AGIRLIK), TOPLAM_CANLI_AGIRLIK.ToString());

            double TÜKETİLEN_TOPLAM_YEM = Utilities.ToDouble(numEPEFTotalYem.Value);
            Xamarin.Essentials.Preferences.Set(nameof(numEPEFTotalYem), TÜKETİLEN_TOPLAM_YEM);
            EPEFValues.Add(nameof(TÜKETİLEN_TOPLAM_YEM), TÜKETİLEN_TOPLAM_YEM.ToString());

            // All nine parameters are doubles, so the compiler cannot detect swapped arguments;
            // the order must match the constructor.
            EPEFModal = new EPEFModal(GİREN_CİVCİV_ADETİ, BİRİNCİ_SEYRELTME_YASI,
                BİRİNCİ_SEYRELTME_ADETİ, İKİNCİ_SEYRELTME_YASI, İKİNCİ_SEYRELTME_ADETİ,
                FİNAL_KESİM_YASI, FİNAL_KESİM_ADETİ, TOPLAM_CANLI_AGIRLIK, TÜKETİLEN_TOPLAM_YEM);
            #endregion
            #region Ads
            // The ad is shown before the result page is built and pushed.
            InterstitialAd.Show();
            #endregion
            #region Goto
            // The field is replaced with a new NavigationPage on every click.
            page = new NavigationPage(EPEFModal);
            page.Title = "EPEF Sonucu";
            Utilities.Fire("EPEF Values", EPEFValues);
            await Navigation.PushModalAsync(page);
            #endregion
        }
        #endregion

        private  void tabView_SelectionChanged(object sender, Syncfusion.XForms.TabView.SelectionChangedEventArgs e)
        {
            // Sends the newly selected tab's name under the key "name" with the "Page" event.
            Utilities.Fire("Page","name", e.Name);
        }
    }
}
