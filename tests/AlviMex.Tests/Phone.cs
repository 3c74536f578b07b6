using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using AlviMex.Components;
using AlviMex.Droid;
using Syncfusion.SfNumericUpDown.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlviMex.Tests
{
    /// <summary>
    /// Plays the device's part as AlviMex.Droid does: Forms.Init() once, then the real App starts
    /// and its main page appears.
    /// </summary>
    static class Phone
    {
        static Phone() => Forms.Init();

        public static InterstitialAdService Ad => (InterstitialAdService)DependencyService.Get<IInterstitialAd>();

        public static FirebaseAnalyticsService Analytics => (FirebaseAnalyticsService)DependencyService.Get<IFirebaseAnalyticsService>();

        /// <summary>
        /// Starts the app; a first use starts from an empty preference store. The store is kept per
        /// program, so the test host's is its own and never the one the start remembers.
        /// </summary>
        public static MainPage Start(bool firstUse = true)
        {
            SynchronizationContext.SetSynchronizationContext(Forms.MainThread);
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Settle();
            Analytics.Logged.Clear();
            if (firstUse) Preferences.Clear();
            var app = new App();
            app.SendStart();
            app.MainPage.SendAppearing();
            return (MainPage)app.MainPage;
        }

        /// <summary>
        /// Waits for the app's background work (push registration, analytics).
        /// </summary>
        public static void Settle() => Forms.MainThread.WaitForBackgroundWork();

        public static void Set(this Page page, string name, double value) => page.FindByName<SfNumericUpDown>(name).Value = value;

        public static object Value(this Page page, string name) => page.FindByName<SfNumericUpDown>(name).Value;

        public static string Text(this Page page, string name) => page.FindByName<Label>(name).Text;

        public static EPEFModal PressEpefCalculate(this MainPage page)
        {
            page.FindByName<Button>("btnEPEFCalculate").SendClicked();
            Settle();
            return (EPEFModal)((NavigationPage)page.Navigation.ModalStack.Last()).CurrentPage;
        }

        public static T Place<T>(T view) where T : View
        {
            Start().FindByName<StackLayout>("container").Children.Add(view);
            return view;
        }
    }

    enum Breed
    {
        Ross,
        Cobb_500,
        HubbardClassic
    }

    /// <summary>
    /// A ComboPicker as another page would write one: its choices come from an enum.
    /// </summary>
    class BreedPicker : ComboPicker
    {
        public List<int> Ignore;

        public Picker Choices => (Picker)GetTemplateChild("cboPick1");

        protected override void LoadCPKeyValues()
        {
            if (Ignore == null)
                LoadEnumChoices<Breed>();
            else
                LoadEnumChoices<Breed>(Ignore);
            foreach (CPKeyValue choice in PickerChoices)
                choice.StringKey = choice.RecOrigin.ToString();
        }
    }
}
