// Stand-in for Xamarin.Forms.Platform.Android's Forms class: Forms.Init installs Device.PlatformServices for this
// machine (a single UI thread, timers, named sizes), Device.Info and the system resources that Application needs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }
        public static Context Context { get; private set; }
        internal static IReadOnlyList<string> Flags { get; private set; } = new List<string>();

        public static void SetFlags(params string[] flags)
        {
            if (IsInitialized)
                throw new InvalidOperationException("SetFlags must be called before Init");
            Flags = flags.ToList();
        }

        public static void Init(Context activity, Bundle bundle) => Init(activity, bundle, null);

        public static void Init(Context activity, Bundle bundle, Assembly resourceAssembly)
        {
            Context = activity;
            if (IsInitialized)
                return;

            Device.PlatformServices = new Platform.Android.DevicePlatformServices();
            Device.Info = new Platform.Android.DeviceScreenInfo();
            // The idiom is always Phone here, while Xamarin.Forms picks Tablet on a device whose
            // smallest screen width is 600 dp or more.
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlags(Flags);
            Device.SetFlowDirection(FlowDirection.LeftToRight);

            DependencyService.Register<ISystemResourcesProvider, Platform.Android.SystemResourcesProvider>();
            DependencyService.Register<IDeserializer, Platform.Android.FileDeserializer>();

            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>Device.PlatformServices on this machine: the UI thread is the device's main looper.</summary>
    public class DevicePlatformServices : IPlatformServices
    {
        private static readonly HttpClient http = new HttpClient();

        public bool IsInvokeRequired => !Looper.MainLooper.IsCurrentThread;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// This is always Light here, while Xamarin.Forms gives Dark when the device's night mode
        /// is on.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => new Handler(Looper.MainLooper).Post(action);

        public Ticker CreateTicker() => new LooperTicker();

        /// <summary>Every assembly of the app: those loaded and those they reference (so [assembly: Dependency] is found).</summary>
        public Assembly[] GetAssemblies()
        {
            var seen = new Dictionary<string, Assembly>();
            var queue = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic));
            while (queue.Count > 0)
            {
                var assembly = queue.Dequeue();
                string name = assembly.GetName().Name;
                if (seen.ContainsKey(name))
                    continue;
                seen[name] = assembly;
                if (name.StartsWith("System") || name.StartsWith("Microsoft") || name == "netstandard" || name == "mscorlib")
                    continue;
                foreach (var reference in assembly.GetReferencedAssemblies())
                {
                    if (seen.ContainsKey(reference.Name)) continue;
                    try { queue.Enqueue(Assembly.Load(reference)); } catch { }
                }
            }
            return seen.Values.ToArray();
        }

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                var bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                return string.Concat(bytes.Select(b => b.ToString("x2")));
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>The sizes (in dp) Xamarin.Forms uses on Android.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Default: return typeof(Button).IsAssignableFrom(targetElementType) ? 14 : 14;
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 14;
                case NamedSize.Large: return 18;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                default: throw new ArgumentOutOfRangeException(nameof(size));
            }
        }

        /// <summary>Nothing is measured on this device: a view asks for what it requests (or nothing).</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            double w = view.WidthRequest >= 0 ? view.WidthRequest : 0;
            double h = view.HeightRequest >= 0 ? view.HeightRequest : 0;
            return new SizeRequest(new Size(w, h));
        }

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStorage(global::Android.App.DeviceHost.AppFolder("files").AbsolutePath);

        /// <summary>
        /// This only writes a line here, while Xamarin.Forms starts an activity to view the URI.
        /// </summary>
        public void OpenUriAction(Uri uri) => global::Android.App.DeviceHost.ShowLine("open " + uri);

        public void QuitApplication()
        {
            foreach (var activity in global::Android.App.DeviceHost.Activities)
                activity.Finish();
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ =>
            {
                BeginInvokeOnMainThread(() =>
                {
                    bool again;
                    try { again = callback(); }
                    catch { timer.Dispose(); throw; }
                    if (again) timer.Change(interval, Timeout.InfiniteTimeSpan);
                    else timer.Dispose();
                });
            }, null, interval, Timeout.InfiniteTimeSpan);
        }

        private class LooperTicker : Ticker
        {
            private Timer timer;

            protected override void EnableTimer()
            {
                timer?.Dispose();
                timer = new Timer(_ => new Handler(Looper.MainLooper).Post(() => SendSignals()), null, 16, 16);
            }

            protected override void DisableTimer()
            {
                timer?.Dispose();
                timer = null;
            }
        }

        private class AppStorage : IIsolatedStorageFile
        {
            private readonly string root;
            public AppStorage(string root) { this.root = root; }
            private string Full(string path) => Path.Combine(root, path);
            public Task CreateDirectoryAsync(string path) { Directory.CreateDirectory(Full(path)); return Task.CompletedTask; }
            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(File.Open(Full(path), mode, access));
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(File.Open(Full(path), mode, access, share));
        }
    }

    /// <summary>The screen's size: the device's display metrics.</summary>
    public class DeviceScreenInfo : DeviceInfo
    {
        private static global::Android.Util.DisplayMetrics Metrics => global::Android.App.DeviceHost.Resources.DisplayMetrics;
        public override Size PixelScreenSize => new Size(Metrics.WidthPixels, Metrics.HeightPixels);
        public override Size ScaledScreenSize => new Size(Metrics.WidthPixels / Metrics.Density, Metrics.HeightPixels / Metrics.Density);
        public override double ScalingFactor => Metrics.Density;
    }

    /// <summary>The system styles Application asks for (Device.Styles keys).</summary>
    public class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var dictionary = new ResourceDictionary();
            void Add(string key, double size) => dictionary[key] = new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = size } } };
            Add(Device.Styles.TitleStyleKey, 24);
            Add(Device.Styles.SubtitleStyleKey, 16);
            Add(Device.Styles.BodyStyleKey, 14);
            Add(Device.Styles.CaptionStyleKey, 12);
            Add(Device.Styles.ListItemTextStyleKey, 16);
            Add(Device.Styles.ListItemDetailTextStyleKey, 14);
            return dictionary;
        }
    }

    /// <summary>Application.Properties kept in a file in the app's folder.</summary>
    public class FileDeserializer : IDeserializer
    {
        private const string FileName = "PropertyStore.forms";
        private static string PathName => Path.Combine(global::Android.App.DeviceHost.AppFolder("files").AbsolutePath, FileName);

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            IDictionary<string, object> result = new Dictionary<string, object>();
            try
            {
                if (File.Exists(PathName))
                {
                    using (var stream = File.OpenRead(PathName))
                    {
                        var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(Dictionary<string, object>));
                        result = (IDictionary<string, object>)serializer.ReadObject(stream);
                    }
                }
            }
            catch (Exception) { }
            return Task.FromResult(result);
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            using (var stream = File.Create(PathName))
            {
                var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(Dictionary<string, object>));
                serializer.WriteObject(stream, new Dictionary<string, object>(properties));
            }
            return Task.CompletedTask;
        }
    }
}
