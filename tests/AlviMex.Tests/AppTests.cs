/*
 * These tests drive the real App through Phone: each starts it with Phone.Start, sets spinners by
 * name and reads labels, the result page, or the stubs' counters and logs. The ad service, the
 * analytics queue, the push manager and the preference file are shared by every test. So counts
 * are taken as differences from values read beforehand, and parallel runs are turned off.
 * Phone.Settle waits for the app's async void work before anything that work writes is checked.
 */
using System.Linq;
using AlviMex.Components;
using Plugin.FirebasePushNotification;
using Syncfusion.Licensing;
using Syncfusion.XForms.Themes;
using Syncfusion.XForms.TabView;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace AlviMex.Tests
{
    /// <summary>
    /// One test for each thing the app does, through the app as its start joins it.
    /// </summary>
    public class AppTests
    {
        [Fact]
        public void Start_ShowsMainPageWithDarkThemeBannerAndAd()
        {
            // The ad service is one instance for all tests, so absolute counts would depend on
            // which tests ran first.
            int loads = Phone.Ad.LoadCount, shows = Phone.Ad.ShowCount;

            MainPage page = Phone.Start();

            Assert.Equal("YOUR-SYNCFUSION-LICENSE-KEY", SyncfusionLicenseProvider.RegisteredKey);
            Assert.Contains(Application.Current.Resources.MergedDictionaries, d => d is DarkTheme);
            Assert.Same(page, Application.Current.MainPage);
            Assert.IsType<AdControlView>(page.FindByName<StackLayout>("container").Children.Last());
            // Loaded once when the page is made; shown when it appears, and the next one loaded.
            Assert.Equal(loads + 2, Phone.Ad.LoadCount);
            Assert.Equal(shows + 1, Phone.Ad.ShowCount);
        }

        [Fact]
        public void Ventilation_DefaultsAndRecomputedOnChange()
        {
            MainPage page = Phone.Start();

            // These are the texts for a first use, because Start cleared the preference store.
            // Start also sets the invariant culture, so the expected strings do not change with
            // the machine's settings.
            Assert.Equal(new[] { "26.0", "45,945", "107,869", "47,730", "239", "61" },
                new[] { "lblAirTunnelInTemp", "lblAirMinAiring", "lblAirMaxAiring", "lblAirNeededAiring", "lblAirFanStartTime", "lblAirFanEndTime" }
                    .Select(page.Text));
            // Only the inside temperature is checked after the change: day 20 gives 26.3, against
            // 26.0 for the default day.
            page.Set("numAirDay", 20);
            Assert.Equal("26.3", page.Text("lblAirTunnelInTemp"));
        }

        [Fact]
        public void Performance_Day40GivesMixedFcr()
        {
            MainPage page = Phone.Start();

            page.Set("numPerfDay", 40);

            Assert.Equal("1.648", page.Text("lblGunlukFCRMixed"));
        }

        [Fact]
        public void LiveWeightForecast_FromDay14To28()
        {
            MainPage page = Phone.Start();

            page.Set("numCADay", 14);
            page.Set("numCAWeight", 500);
            page.Set("numCAGuess", 28);

            Assert.Equal("1,521", page.Text("lblGuessCAMixed"));
        }

        [Fact]
        public void Epef_ButtonLogsShowsAdAndOpensResultPage()
        {
            MainPage page = Phone.Start();
            int shows = Phone.Ad.ShowCount;

            // The helper clicks the button, waits for background work, then takes the current page
            // of the NavigationPage on top of the modal stack.
            EPEFModal result = page.PressEpefCalculate();

            Assert.Equal("353.54", result.Text("lblEPEF"));
            Assert.Equal(shows + 1, Phone.Ad.ShowCount);
            // Only the first and last parameters of the logged line are pinned, so the entries
            // between them may change without failing the test.
            Assert.Contains(Phone.Analytics.Logged, line => line.StartsWith("EPEF Values GİREN_CİVCİV_ADETİ=30000, ") && line.EndsWith("TÜKETİLEN_TOPLAM_YEM=110000"));
            // The count of 30000 matches the logged count and shows that the entered value was
            // stored in preferences.
            Assert.Equal(30000d, Preferences.Get("numEPEFCount", 0d));
        }

        [Fact]
        public void RememberedInputs_RestoredWhenThePageAppearsAgain()
        {
            MainPage page = Phone.Start();
            page.Set("numAirDay", 20);
            page.Set("numCAWeight", 900);
            page.SendDisappearing();

            // firstUse false skips Preferences.Clear, so the new App can read only what the first
            // start left in the store.
            page = Phone.Start(firstUse: false);

            Assert.Equal(20d, page.Value("numAirDay"));
            Assert.Equal(900d, page.Value("numCAWeight"));
        }

        [Fact]
        public void Analytics_LogsAppearingDisappearingAndTabSwitch()
        {
            MainPage page = Phone.Start();

            page.FindByName<SfTabView>("tabView").SelectedIndex = 1;
            page.SendDisappearing();
            // The test waits before reading the log, since analytics may be written by async void
            // work still pending.
            Phone.Settle();

            Assert.Contains("Session status=appeared", Phone.Analytics.Logged);
            Assert.Contains("Page name=Performans", Phone.Analytics.Logged);
            Assert.Contains("Session status=disappeared", Phone.Analytics.Logged);
        }

        [Fact]
        public void Push_SubscribesTopicsNotTurnedOffAndOpeningClears()
        {
            var push = CrossFirebasePushNotification.Current;
            Phone.Start();
            Phone.Settle();
            Assert.True(push.IsRegistered);
            Assert.Equal(new[] { "All_Users", "Campaigns" }, push.SubscribedTopics);

            // The restart keeps this stored false. The topics are read from the same static
            // manager, so the expected list holds only if the restart no longer has Campaigns
            // subscribed.
            Preferences.Set("Campaigns", false);
            Phone.Start(firstUse: false);
            Phone.Settle();
            Assert.Equal(new[] { "All_Users" }, push.SubscribedTopics);

            // OpenNotification adds the notification to the tray before raising the event. A count
            // of 0 therefore means the app's handler cleared the tray.
            push.OpenNotification(new System.Collections.Generic.Dictionary<string, object> { ["title"] = "Kampanya" });
            Assert.Equal(0, push.NotificationCount);
        }

        [Fact]
        public void Controls_ButtonTextFromMidevoLocalAndComboKeyInStep()
        {
            // Place starts a fresh app and adds the view to the page's container, so the picker
            // sits in a live page.
            BreedPicker combo = Phone.Place(new BreedPicker());
            Assert.Equal("Add", new SetupSfButton { ActionType = SetupSfButton.ActionTypes.Add }.Text);

            // A binding that uses a control as its source sees the base properties change.
            var button = new SetupSfButton();
            var spinner = new CustomSfNumericUpDown();
            var label = new Label();
            label.SetBinding(Label.TextColorProperty, new Binding("BackgroundColor", source: button));
            label.SetBinding(Label.TextProperty, new Binding("Value", source: spinner));
            // These values are set only after the bindings exist, so the label's text and colour
            // change only through property-change notifications on the base properties.
            button.ActionType = SetupSfButton.ActionTypes.Add;
            spinner.Value = 7d;
            Assert.Equal(Color.MidnightBlue, label.TextColor);
            Assert.Equal("7", label.Text);

            // The key and the picker's selection are checked in both directions: choosing the
            // third entry sets BindingIntKey to 2, and setting the key to 1 selects
            // PickerChoices[1].
            combo.Choices.SelectedIndex = 2;
            Assert.Equal(2, combo.BindingIntKey);
            Assert.Equal("Hubbard Classic", combo.TextEntry);

            combo.BindingIntKey = 1;
            Assert.Same(combo.PickerChoices[1], combo.Choices.SelectedItem);
            Assert.Equal("Cobb 500", combo.TextEntry);
        }

        [Fact]
        public void MidevoLocal_EveryPropertyReturnsItsText()
        {
            // Every string property of every type in that assembly is read with a null target, so
            // each one must be static. The count of 384 fails when one is added or removed.
            var strings = typeof(MIDEVO.LOCAL.Components.Buttons).Assembly.GetTypes()
                .SelectMany(t => t.GetProperties().Where(p => p.PropertyType == typeof(string)))
                .ToList();

            Assert.Equal(384, strings.Count);
            Assert.All(strings, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.Equal("Start", MIDEVO.LOCAL.Components.Buttons.Start);
            Assert.Equal("Ağırlık", MIDEVO.LOCAL.Object.Columns.Weight);
            // This message's text equals its own name.
            Assert.Equal("CO2_KONTROL_INFO_AZALT", MIDEVO.LOCAL.Messages.Infos.CO2_KONTROL_INFO_AZALT);
        }
    }
}
