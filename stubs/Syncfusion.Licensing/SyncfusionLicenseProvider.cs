// Stand-in for Syncfusion's Syncfusion.Licensing package (not served here). It keeps the key it
// is given; it knows no valid key and unlocks nothing.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        public static string RegisteredKey { get; private set; }

        public static void RegisterLicense(string key)
        {
            RegisteredKey = key;
        }
    }
}
