namespace AlviMex
{
    /// <summary>
    /// Full-screen advert that the platform project supplies through DependencyService.
    /// </summary>
    public interface IInterstitialAd
    {
        void Load();
        void Show();
    }
}
