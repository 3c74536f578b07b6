// Stand-in for Mono.Android's Android.Runtime.ResourceIdManager: on a device it copies the app's
// resource ids into the Resource classes of the libraries it uses. Here the head's own ids are the
// only ones, so there is nothing to copy.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
