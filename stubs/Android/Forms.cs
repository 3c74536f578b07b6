// Stand-in for the Xamarin.Forms platform of an Android device (Xamarin.Forms.Platform.Android is
// not to be had here): Forms.Init() gives Xamarin.Forms the platform services and system
// resources it asks for. Nothing is drawn; what Forms never asks for here throws.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

[assembly: Dependency(typeof(Xamarin.Forms.SystemResourcesProvider))]

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static MainThreadContext MainThread { get; } = new MainThreadContext();

        /// <summary>
        /// Makes the calling thread the device's main thread and gives Xamarin.Forms its platform.
        /// </summary>
        public static void Init()
        {
            SynchronizationContext.SetSynchronizationContext(MainThread);
            Device.PlatformServices = new AndroidPlatformServices();
            Device.SetIdiom(TargetIdiom.Phone);
        }
    }

    /// <summary>
    /// The device's main thread: it counts the app's async void work (push registration,
    /// analytics), so that the device can wait until that work is done.
    /// </summary>
    public class MainThreadContext : SynchronizationContext
    {
        int pending;

        public override void OperationStarted() => Interlocked.Increment(ref pending);

        public override void OperationCompleted() => Interlocked.Decrement(ref pending);

        public void WaitForBackgroundWork() => SpinWait.SpinUntil(() => Volatile.Read(ref pending) == 0, TimeSpan.FromSeconds(10));
    }

    public class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    class AndroidPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;

        public OSAppTheme RequestedTheme => OSAppTheme.Dark;

        public string RuntimePlatform => Device.Android;

        // The device's main thread is the thread that runs the app here.
        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small:
                case NamedSize.Caption: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large:
                case NamedSize.Title: return 22;
                case NamedSize.Header: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ =>
            {
                if (!callback()) timer.Dispose();
            }, null, interval, interval);
        }

        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        public void QuitApplication() => throw new NotSupportedException();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }
}
