// Stand-in for the Google Mobile Ads interstitial that the Android head shows behind IInterstitialAd
// (Google's SDK is not to be had here): it loads and shows no real advert, writes one console line
// for each call and keeps its counts.
using System;
using Xamarin.Forms;

[assembly: Dependency(typeof(AlviMex.Droid.InterstitialAdService))]

namespace AlviMex.Droid
{
    public class InterstitialAdService : IInterstitialAd
    {
        bool loaded;

        public int LoadCount { get; private set; }
        public int ShowCount { get; private set; }

        public void Load()
        {
            loaded = true;
            LoadCount++;
            Console.WriteLine("Ad: interstitial loaded");
        }

        public void Show()
        {
            if (!loaded)
            {
                Console.WriteLine("Ad: no interstitial loaded");
                return;
            }
            loaded = false;
            ShowCount++;
            Console.WriteLine("Ad: interstitial shown");
            Load();
        }
    }
}
