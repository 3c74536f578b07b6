/*
 * Starts the Xamarin.Forms app: the constructor registers the Syncfusion license, limits
 * ServicePointManager connections to TLS 1.2, loads the XAML and shows MainPage, while static
 * properties hold screen size.
 */
using Xamarin.Forms;
using Syncfusion.Licensing;
using System.Net;
using Xamarin.Forms.Xaml;

namespace AlviMex
{
    public partial class App : Application
    {

        /// <summary>
        /// Static, so one value is shared app-wide; it stays 0 until assigned.
        /// </summary>
        static double screenWidth;
        public static double ScreenWidth
        {
            set { screenWidth = value; }
            get { return screenWidth; }
        }

        static double screenHeight;
        public static double ScreenHeight
        {
            set { screenHeight = value; }
            get { return screenHeight; }
        }

        public App()
        {
            // Registered before InitializeComponent, so any Syncfusion controls the XAML builds
            // are already licensed.
            SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");
            // Process-wide setting that affects later ServicePointManager-based HTTP requests.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            InitializeComponent();
            MainPage = new MainPage();
        }

        protected override void OnStart()
        {

        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
