/*
 * Gives Xamarin.Forms the minimum platform it needs in a test. Init installs one instance as
 * Device.PlatformServices and another as the system-resources provider. Main-thread work runs at
 * once on the caller, hashes return their input, and named sizes are a fixed 14. Timers, tickers,
 * streams, storage, URI opening and quitting throw NotSupportedException, so any test that reaches
 * them fails.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace BackEnd.Tests.App
{
    /// <summary>
    /// The few platform services that Forms elements ask for in a test: the UI thread is the calling thread.
    /// </summary>
    internal class FormsPlatform : IPlatformServices, ISystemResourcesProvider
    {
        public static void Init()
        {
            Device.PlatformServices = new FormsPlatform();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new FormsPlatform());
        }

        /// <summary>
        /// Reporting false means Forms never tries to switch threads.
        /// </summary>
        public bool IsInvokeRequired => false;
        public string RuntimePlatform => "Test";
        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
        /// <summary>
        /// The action runs synchronously, so its effects are visible as soon as the call returns.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();
        public Ticker CreateTicker() => throw new NotSupportedException();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => input;
        public string GetMD5Hash(string input) => input;
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
