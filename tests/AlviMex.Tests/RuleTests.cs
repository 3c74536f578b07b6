/*
 * Drives the app's main page through a simulated phone and checks its results. Each test starts a
 * fresh page, writes numbers into named inputs, and reads the formatted text of result labels, so
 * no state carries between tests. The tests cover ventilation, performance and forecast, the EPEF
 * modal, and the parsing helpers. The spinner and picker controls are tested on their own, apart
 * from the page.
 */
using System.Collections.Generic;
using System.Linq;
using AlviMex.Components;
using Xamarin.Forms;
using Xunit;

namespace AlviMex.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the app rests on. Expected figures were worked
    /// out by hand from the formulas' constants.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Inside 35, outside 25: nothing is removed from the minimum, which is then
        /// 0.864 * curve^0.75 per bird.
        /// </summary>
        static MainPage VentilationWithoutReduction(double day)
        {
            MainPage page = Phone.Start();
            // Only 1000 birds are set here, and the day is set last, so each theory case differs
            // from the others only in the day.
            page.Set("numAirAnimalCount", 1000);
            page.Set("numAirSetTemp", 35);
            page.Set("numAirInnerTemp", 35);
            page.Set("numAirOuterTemp", 25);
            page.Set("numAirDay", day);
            return page;
        }

        /// <summary>
        /// Expected minimums are formatted text with thousands separators, so "1,318" must match
        /// exactly rather than as a number.
        /// </summary>
        [Theory]
        [InlineData(10, "370")]
        [InlineData(20, "808")]
        [InlineData(30, "1,318")]
        [InlineData(50, "2,277")]
        [InlineData(60, "2,669")]
        public void Ventilation_MinimumFollowsTheDayBandOfTheCurve(double day, string minimum)
        {
            Assert.Equal(minimum, VentilationWithoutReduction(day).Text("lblAirMinAiring"));
        }

        [Fact]
        public void Ventilation_ShareRemovedIsCappedAt40Percent()
        {
            // Starts from the day-60 case, whose unreduced minimum is 2,669 per the theory above.
            MainPage page = VentilationWithoutReduction(60);

            // (40 - 10 - 0) / 50 = 0.6 would remove 60%; the cap leaves 60% of 2,669.
            page.Set("numAirOuterTemp", 0);
            page.Set("numAirInnerTemp", 40);
            page.Set("numAirSetTemp", 40);

            Assert.Equal("1,602", page.Text("lblAirMinAiring"));
        }

        [Fact]
        public void Ventilation_InsideAtOrBelowSetNeedsExactlyTheMinimum()
        {
            // Default inputs are used except for the inside temperature.
            MainPage page = Phone.Start();

            // An inside temperature of 20 lies at or below the set point, so the needed airing
            // should fall back to the minimum.
            page.Set("numAirInnerTemp", 20);

            Assert.Equal(page.Text("lblAirMinAiring"), page.Text("lblAirNeededAiring"));
            // The maximum must differ from the needed airing; this shows that the needed airing
            // took the minimum and not both bounds.
            Assert.NotEqual(page.Text("lblAirMaxAiring"), page.Text("lblAirNeededAiring"));
        }

        [Fact]
        public void Ventilation_FanTooSmallRunsTheWholeCycleWithNoRest()
        {
            MainPage page = Phone.Start();

            // A fan of 40,000 is too small to meet the need within one cycle.
            page.Set("numAirFan", 40000);

            // 300 seconds on with 0 off is the whole 300-second cycle with no rest, the same cycle
            // length used in the shortest-run test.
            Assert.Equal("300", page.Text("lblAirFanStartTime"));
            Assert.Equal("0", page.Text("lblAirFanEndTime"));
        }

        [Fact]
        public void Ventilation_ShortestRunIsRaisedTo30SecondsAndTheRestStretched()
        {
            MainPage page = VentilationWithoutReduction(60);

            // 2,669 / 100,000 * 300 = 8 s on; 30 s keeps that share with 30 / 8 * 300 - 30 off.
            page.Set("numAirFan", 100000);

            // Using the unrounded on-time of about 8.007 s, 30 / 8.007 * 300 - 30 comes to about
            // 1,094 s off.
            Assert.Equal("30", page.Text("lblAirFanStartTime"));
            Assert.Equal("1,094", page.Text("lblAirFanEndTime"));
        }

        [Fact]
        public void PerformanceAndForecast_FixedPastDay70()
        {
            MainPage page = Phone.Start();

            // Day 71 is past 70, so the performance figures below are expected to stay fixed
            // rather than follow the curve.
            page.Set("numPerfDay", 71);
            page.Set("numCADay", 14);
            page.Set("numCAWeight", 500);
            page.Set("numCAGuess", 80);

            // The three columns are mixed, female and male; the weights and FCRs are compared as
            // their displayed strings.
            Assert.Equal(new[] { "5,334", "4,625", "5,865" }, new[] { "lblOrtCAMixed", "lblOrtCAFemale", "lblOrtCAMale" }.Select(page.Text));
            Assert.Equal(new[] { "2.245", "2.279", "2.203" }, new[] { "lblGunlukFCRMixed", "lblGunlukFCRFemale", "lblGunlukFCRMale" }.Select(page.Text));
            // 5,334 + (500 - 478.29) / 14 * 80
            Assert.Equal("5,458", page.Text("lblGuessCAMixed"));
        }

        [Fact]
        public void Forecast_DayAtOrBeforeTodayIsRaisedToTheDayAfter()
        {
            MainPage page = Phone.Start();

            page.Set("numCADay", 35);
            // Setting today to 35 pushes the forecast day up to 36.
            Assert.Equal(36d, page.Value("numCAGuess"));

            // A forecast day of 20 is before today, so it is raised back to 36 instead of being
            // kept.
            page.Set("numCAGuess", 20);
            Assert.Equal(36d, page.Value("numCAGuess"));
        }

        [Fact]
        public void Epef_NoBirdsCutGivesNaNAndInfinityNotAnException()
        {
            MainPage page = Phone.Start();
            page.Set("numEPEFReduceCount1", 0);
            page.Set("numEPEFReduceCount2", 0);
            page.Set("numEPEFFinalCutCount", 0);

            // With zero birds cut, the averages divide by zero in double arithmetic, which yields
            // Infinity or NaN in .NET instead of throwing.
            EPEFModal result = page.PressEpefCalculate();

            Assert.Equal("Infinity", result.Text("lblOrtCA"));
            // A death rate of 100.00 is expected when no birds are cut at all.
            Assert.Equal("100.00", result.Text("lblDeathRate"));
            Assert.Equal("NaN", result.Text("lblEPEF"));
        }

        [Fact]
        public void Utilities_NullAndTextThatDoesNotParseGiveZero()
        {
            Assert.Equal(0, Utilities.ToInt(null));
            Assert.Equal(0, "abc".ToInt());
            // "12.5" gives 0 because integer parsing rejects the decimal point, while 12d converts
            // directly to 12.
            Assert.Equal(0, "12.5".ToInt());
            Assert.Equal(12, 12d.ToInt());
            Assert.Equal(0d, Utilities.ToDouble(null));
            Assert.Equal(0d, "abc".ToDouble());
            Assert.Equal(12.5d, 12.5d.ToDouble());
        }

        [Fact]
        public void NumericUpDown_ButtonsHideAndShowAndNegativeIsHeldAtZero()
        {
            CustomSfNumericUpDown spinner = Phone.Place(new CustomSfNumericUpDown());

            spinner.IsButtonShowing = false;
            Assert.False(spinner.DecrementButtonView.IsVisible || spinner.IncrementButtonView.IsVisible);
            spinner.IsButtonShowing = true;
            Assert.True(spinner.DecrementButtonView.IsVisible && spinner.IncrementButtonView.IsVisible);

            // A negative value is held at zero rather than rejected.
            spinner.Value = -5d;
            Assert.Equal(0d, spinner.Value);
        }

        [Fact]
        public void ComboPicker_CamelCaseString()
        {
            Assert.Equal("Not Triggered Yet", ComboPicker.CamelCaseString("NotTriggeredYet"));
            Assert.Equal("Not Found", ComboPicker.CamelCaseString("Not_Found"));
            // Text that is only whitespace gives an empty string, and an underscore becomes a
            // space.
            Assert.Equal("", ComboPicker.CamelCaseString("  "));
        }

        [Fact]
        public void ComboPicker_EnumChoicesWithAndWithoutValuesToIgnore()
        {
            var combo = new BreedPicker();
            // Keys follow the enum order starting at 0, and the display names use spaces.
            Assert.Equal(new[] { 0, 1, 2 }, combo.PickerChoices.Select(c => c.IntKey));
            Assert.Equal(new[] { "Ross", "Cobb 500", "Hubbard Classic" }, combo.PickerChoices.Select(c => c.ShowValue));

            // Ignore is set before BuildFlag, and the filtered list is checked only after both are
            // set.
            combo.Ignore = new List<int> { 1 };
            combo.BuildFlag = 1;
            Assert.Equal(new[] { 0, 2 }, combo.PickerChoices.Select(c => c.IntKey));
            // The filtered list is the same instance the picker shows, not a copy.
            Assert.Same(combo.PickerChoices, combo.ItemsSource);
        }

        [Fact]
        public void ComboPicker_TypedTextLooksUpTheItemAndUnknownTextClearsIt()
        {
            BreedPicker combo = Phone.Place(new BreedPicker());

            // Typed text is matched against the display name, not the key.
            combo.TextEntry = "Cobb 500";
            Assert.Same(combo.PickerChoices[1], combo.SelectedItem);
            Assert.Equal(1, combo.BindingIntKey);

            // Text with no matching choice clears the selection, leaving the index at -1.
            combo.TextEntry = "Arbor Acres";
            Assert.Null(combo.SelectedItem);
            Assert.Equal(-1, combo.Choices.SelectedIndex);
        }

        [Fact]
        public void ComboPicker_StringKeyBoundInsteadOfInt()
        {
            BreedPicker combo = Phone.Place(new BreedPicker { BindAsInteger = false, BindingIntKey = 2 });

            // When string binding is on, picking index 0 writes "Ross" to the string key and
            // leaves the integer key at 2.
            combo.Choices.SelectedIndex = 0;
            Assert.Equal("Ross", combo.BindingStringKey);
            Assert.Equal(2, combo.BindingIntKey);

            // The string key uses the underscore form, while the display value "Cobb 500" uses a
            // space.
            combo.BindingStringKey = "Cobb_500";
            Assert.Same(combo.PickerChoices[1], combo.Choices.SelectedItem);
        }
    }
}
