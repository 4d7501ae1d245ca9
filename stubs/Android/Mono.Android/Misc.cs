// Stand-in for Android.Util, Android.Net, Android.Net.Wifi, Android.Provider, Android.Locations, Android.Media,
// Android.Webkit and Android.Hardware.Biometrics of Mono.Android: this machine's network, no radios, sensors or players.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android
{
    public static class Resource
    {
        public static class Color
        {
            public const int Transparent = 17170445;
            public const int White = 17170443;
            public const int Black = 17170444;
        }

        public static class Attribute
        {
            public const int ColorPrimary = 16843827;
        }

        public static class Id
        {
            public const int Home = 16908332;
        }
    }
}

namespace Android.Util
{
    public interface IAttributeSet : Java.Lang.IJavaObject { }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    /// <summary>The device log goes to standard error.</summary>
    public static class Log
    {
        public static bool Verbose = System.Environment.GetEnvironmentVariable("PELRATIA_DEVICE_LOG") == "1";
        /// <summary>
        /// Log methods always return 0 here, where Android returns the number of bytes written;
        /// only errors reach standard error unless PELRATIA_DEVICE_LOG is "1".
        /// </summary>
        private static int Write(string level, string tag, string msg)
        {
            if (Verbose || level == "E")
                Console.Error.WriteLine($"{level}/{tag}: {msg}");
            return 0;
        }
        public static int Debug(string tag, string msg) => Write("D", tag, msg);
        public static int Error(string tag, string msg) => Write("E", tag, msg);
        public static int Info(string tag, string msg) => Write("I", tag, msg);
        public static int Warn(string tag, string msg) => Write("W", tag, msg);
        /// <summary>
        /// Only the exception's message is appended; Android's Log.e with a throwable also logs its
        /// stack trace.
        /// </summary>
        public static int Error(string tag, string msg, Exception ex) => Write("E", tag, msg + " " + ex?.Message);
    }

    public class Size : Java.Lang.Object
    {
        public Size(int width, int height) { Width = width; Height = height; }
        public int Width { get; }
        public int Height { get; }
        public override string ToString() => Width + "x" + Height;
    }

    public class Range : Java.Lang.Object
    {
        public Range(Java.Lang.Object lower, Java.Lang.Object upper) { Lower = lower; Upper = upper; }
        public Java.Lang.Object Lower { get; }
        public Java.Lang.Object Upper { get; }
    }

    public static class TypedValue
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip: return value * metrics.Density;
                case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
                case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
                case ComplexUnitType.In: return value * metrics.Xdpi;
                case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
                default: return value;
            }
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        private readonly string text;
        private Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);
        public string Scheme => text.Contains(":") ? text.Substring(0, text.IndexOf(':')) : null;
        public string Path
        {
            get
            {
                if (System.Uri.TryCreate(text, UriKind.Absolute, out var u))
                    return u.IsFile ? u.LocalPath : u.AbsolutePath;
                return text;
            }
        }
        public string LastPathSegment
        {
            get { string p = Path?.TrimEnd('/'); return p == null ? null : p.Substring(p.LastIndexOf('/') + 1); }
        }
        public override string ToString() => text;
    }

    public class Network : Java.Lang.Object { }

    public enum TransportType { Cellular = 0, Wifi = 1, Bluetooth = 2, Ethernet = 3, Vpn = 4, WifiAware = 5, Lowpan = 6 }

    public enum ConnectivityType { Mobile = 0, Wifi = 1, MobileMms = 2, MobileSupl = 3, MobileDun = 4, MobileHipri = 5, Wimax = 6, Bluetooth = 7, Dummy = 8, Ethernet = 9, Vpn = 17 }

    public class NetworkCapabilities : Java.Lang.Object
    {
        private readonly TransportType transport;
        internal NetworkCapabilities(TransportType transport) { this.transport = transport; }
        public bool HasTransport(TransportType transportType) => transportType == transport;
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public ConnectivityType Type => ConnectivityType.Ethernet;
        public bool IsConnected => true;
        public bool IsConnectedOrConnecting => true;
    }

    /// <summary>The device is on this machine's network, reported as Ethernet while the machine has one up.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        private static bool Up => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable()
            || System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().Length > 0;
        public Network ActiveNetwork => Up ? new Network() : null;
        public NetworkInfo ActiveNetworkInfo => Up ? new NetworkInfo() : null;
        public NetworkCapabilities GetNetworkCapabilities(Network network) => network == null ? null : new NetworkCapabilities(TransportType.Ethernet);
    }
}

namespace Android.Net.Wifi
{
    public class WifiInfo : Java.Lang.Object
    {
        public string SSID => "<unknown ssid>";
    }

    public class WifiConfiguration : Java.Lang.Object
    {
        public string Ssid { get; set; }
        public string PreSharedKey { get; set; }
        public int NetworkId { get; set; } = -1;
        public Java.Util.BitSet AllowedKeyManagement { get; } = new Java.Util.BitSet();

        public static class KeyMgmt
        {
            public const int None = 0, WpaPsk = 1, WpaEap = 2;
        }
    }

    public enum KeyManagementType { None = 0, WpaPsk = 1, WpaEap = 2, Ieee8021x = 3 }

    /// <summary>No Wi-Fi radio: configured networks are held, nothing connects.</summary>
    public class WifiManager : Java.Lang.Object
    {
        private readonly List<WifiConfiguration> configured = new List<WifiConfiguration>();
        public IList<WifiConfiguration> ConfiguredNetworks => configured;
        public WifiInfo ConnectionInfo => new WifiInfo();
        public bool IsWifiEnabled { get; private set; }
        public bool SetWifiEnabled(bool enabled) { IsWifiEnabled = enabled; return true; }
        public int AddNetwork(WifiConfiguration config) { config.NetworkId = configured.Count + 1; configured.Add(config); return config.NetworkId; }
        public bool RemoveNetwork(int netId) => configured.RemoveAll(c => c.NetworkId == netId) > 0;
        public bool EnableNetwork(int netId, bool attemptConnect) => configured.Exists(c => c.NetworkId == netId);
        public bool Disconnect() => true;
        public bool Reconnect() => false;
    }
}

namespace Java.Util
{
    public class BitSet : Java.Lang.Object
    {
        private readonly HashSet<int> bits = new HashSet<int>();
        /// <summary>
        /// Negative indexes are stored here, where Java's BitSet throws IndexOutOfBoundsException.
        /// </summary>
        public void Set(int bitIndex) => bits.Add(bitIndex);
        public bool Get(int bitIndex) => bits.Contains(bitIndex);
        public void Clear(int bitIndex) => bits.Remove(bitIndex);
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
        public const string ActionWifiSettings = "android.settings.WIFI_SETTINGS";

        public static class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>The device id is derived from this machine's name.</summary>
            public static string GetString(ContentResolver resolver, string name)
            {
                // Only android_id is answered; every other name gives null. The id is the first 8
                // bytes of the hash as 16 lowercase hex digits, fixed for one machine name and
                // package.
                if (name != AndroidId) return null;
                using (var sha = System.Security.Cryptography.SHA256.Create())
                {
                    byte[] hash = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(System.Environment.MachineName + "/" + Android.App.DeviceHost.PackageName));
                    return BitConverter.ToString(hash, 0, 8).Replace("-", "").ToLowerInvariant();
                }
            }
        }
    }

    public static class MediaStore
    {
        public static class Images
        {
            public static class Media
            {
                public static readonly Android.Net.Uri ExternalContentUri = Android.Net.Uri.Parse("content://media/external/images/media");
            }
        }

        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";
    }
}

namespace Android.Provider
{
    public static class MediaStoreImagesImageColumns
    {
        public const string Data = "_data";
    }

    public static class ContactsContract
    {
        public static class CommonDataKinds
        {
            public static class Email
            {
                public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/data/emails");
                public const string Address = "data1";
            }

            public static class Phone
            {
                public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/data/phones");
                public const string Number = "data1";
            }
        }

        public static class Contacts
        {
            public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/contacts");
            public const string DisplayName = "display_name";
        }
    }
}

namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public float Accuracy { get; set; }
    }

    /// <summary>No positioning hardware: no providers.</summary>
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";
        public IList<string> GetProviders(bool enabledOnly) => new List<string>();
        public bool IsProviderEnabled(string provider) => false;
        /// <summary>Updates come only from providers, and the device has none.</summary>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener) { }
        public void RemoveUpdates(ILocationListener listener) { }
    }

    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

    public interface ILocationListener : Java.Lang.IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Android.OS.Bundle extras);
    }
}

namespace Android.Media
{
    public enum Stream { VoiceCall = 0, System = 1, Ring = 2, Music = 3, Alarm = 4, Notification = 5 }
    public enum AudioFocus { Gain = 1, GainTransient = 2, GainTransientMayDuck = 3, Loss = -1, LossTransient = -2, LossTransientCanDuck = -3 }
    public enum AudioFocusRequest { Failed = 0, Granted = 1, Delayed = 2 }
    public enum AudioContentType { Unknown = 0, Speech = 1, Music = 2, Movie = 3, Sonification = 4 }
    public enum AudioUsageKind { Unknown = 0, Media = 1, Notification = 5, Alarm = 4 }
    public enum Orientation { Undefined = 0, Normal = 1, FlipHorizontal = 2, Rotate180 = 3, FlipVertical = 4, Transpose = 5, Rotate90 = 6, Transverse = 7, Rotate270 = 8 }

    public class AudioAttributes : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public Builder SetUsage(AudioUsageKind usage) => this;
            public Builder SetContentType(AudioContentType contentType) => this;
            public Builder SetLegacyStreamType(Stream streamType) => this;
            public AudioAttributes Build() => new AudioAttributes();
        }
    }

    public class AudioFocusRequestClass : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public Builder(AudioFocus focusGain) { }
            public Builder SetAudioAttributes(AudioAttributes attributes) => this;
            public Builder SetOnAudioFocusChangeListener(AudioManager.IOnAudioFocusChangeListener listener) => this;
            public AudioFocusRequestClass Build() => new AudioFocusRequestClass();
        }
    }

    /// <summary>No speaker: focus is granted at once and nothing plays.</summary>
    public class AudioManager : Java.Lang.Object
    {
        public AudioFocusRequest RequestAudioFocus(AudioFocusRequestClass focusRequest) => AudioFocusRequest.Granted;
        public AudioFocusRequest RequestAudioFocus(IOnAudioFocusChangeListener l, Stream streamType, AudioFocus durationHint) => AudioFocusRequest.Granted;
        public AudioFocusRequest AbandonAudioFocus(IOnAudioFocusChangeListener l) => AudioFocusRequest.Granted;

        public interface IOnAudioFocusChangeListener : Java.Lang.IJavaObject { void OnAudioFocusChange(AudioFocus focusChange); }
    }

    public class MediaPlayer : Java.Lang.Object
    {
        public static MediaPlayer Create(Context context, int resid) => new MediaPlayer();
        public static MediaPlayer Create(Context context, Android.Net.Uri uri) => new MediaPlayer();
        public bool IsPlaying { get; private set; }
        public int VideoWidth => 0;
        public int VideoHeight => 0;
        public event EventHandler Completion;
        public event EventHandler Prepared;
        public void SetDataSource(string path) { }
        public void SetDataSource(Context context, Android.Net.Uri uri) { }
        public void SetDataSource(Java.IO.FileDescriptor fd, long offset, long length) { }
        public void SetDataSource(Java.IO.FileDescriptor fd) { }
        public void SetDisplay(Android.Views.ISurfaceHolder sh) { }
        public void SetAudioStreamType(Stream streamtype) { }
        public void Prepare() { }
        /// <summary>
        /// Prepared fires before PrepareAsync returns, where Android raises it later.
        /// </summary>
        public void PrepareAsync() => Prepared?.Invoke(this, EventArgs.Empty);
        /// <summary>
        /// Nothing plays: Completion fires before Start returns and IsPlaying reads false
        /// afterwards, where Android plays asynchronously.
        /// </summary>
        public void Start() { IsPlaying = true; IsPlaying = false; Completion?.Invoke(this, EventArgs.Empty); }
        public void Stop() => IsPlaying = false;
        public void Pause() => IsPlaying = false;
        public void Reset() => IsPlaying = false;
        public void Release() => IsPlaying = false;
    }

    public class MediaScannerConnection : Java.Lang.Object
    {
        public static void ScanFile(Context context, string[] paths, string[] mimeTypes, IOnScanCompletedListener callback)
        {
            foreach (var p in paths ?? new string[0])
                callback?.OnScanCompleted(p, Android.Net.Uri.FromFile(new Java.IO.File(p)));
        }

        public interface IOnScanCompletedListener : Java.Lang.IJavaObject { void OnScanCompleted(string path, Android.Net.Uri uri); }
    }

    /// <summary>Reads no EXIF data: every image is upright.</summary>
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";
        public ExifInterface(string filename) { }
        public string GetAttribute(string tag) => null;
        public int GetAttributeInt(string tag, int defaultValue) => defaultValue;
        public void SetAttribute(string tag, string value) { }
        public void SaveAttributes() { }
    }

    public class Image : Java.Lang.Object, Java.Lang.IAutoCloseable
    {
        public Android.Graphics.ImageFormatType Format { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Plane[] GetPlanes() => new[] { new Plane() };
        public void Close() { }

        public class Plane : Java.Lang.Object
        {
            public Java.Nio.ByteBuffer Buffer { get; } = new Java.Nio.ByteBuffer(new byte[0]);
        }
    }

    /// <summary>No camera frames ever arrive.</summary>
    public class ImageReader : Java.Lang.Object, Java.Lang.IAutoCloseable
    {
        public static ImageReader NewInstance(int width, int height, Android.Graphics.ImageFormatType format, int maxImages) => new ImageReader();
        public Android.Views.Surface Surface => new Android.Views.Surface(null);
        public Image AcquireNextImage() => null;
        public Image AcquireLatestImage() => null;
        public void SetOnImageAvailableListener(IOnImageAvailableListener listener, Android.OS.Handler handler) { }
        public void Close() { }

        public interface IOnImageAvailableListener : Java.Lang.IJavaObject { void OnImageAvailable(ImageReader reader); }
    }
}

namespace Android.Webkit
{
    public enum ClientError { Unknown = -1, Timeout = -8, Connect = -6, HostLookup = -2 }

    public interface IValueCallback : Java.Lang.IJavaObject { void OnReceiveValue(Java.Lang.Object value); }
    public interface IWebResourceRequest : Java.Lang.IJavaObject { Android.Net.Uri Url { get; } }

    [AttributeUsage(AttributeTargets.Method)]
    public class JavascriptInterfaceAttribute : Attribute { }

    public class WebResourceError : Java.Lang.Object
    {
        public ClientError ErrorCode { get; set; }
        public Java.Lang.ICharSequence Description { get; set; }
    }

    public class WebChromeClient : Java.Lang.Object { }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageFinished(WebView view, string url) { }
        public virtual void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon) { }
        public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl) { }
        public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error) { }
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }

    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public bool UseWideViewPort { get; set; }
    }

    /// <summary>No browser engine: pages are held by address, scripts never run.</summary>
    public class WebView : Android.Views.ViewGroup
    {
        public WebView(Context context) : base(context) { }
        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        private WebViewClient client;
        public void SetWebViewClient(WebViewClient client) => this.client = client;
        public void SetWebChromeClient(WebChromeClient client) { }
        /// <summary>
        /// Only OnPageFinished is called, before LoadUrl returns; OnPageStarted and OnReceivedError
        /// never fire.
        /// </summary>
        public void LoadUrl(string url) { Url = url; client?.OnPageFinished(this, url); }
        public void LoadData(string data, string mimeType, string encoding) { Url = "data:"; client?.OnPageFinished(this, Url); }
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) { Url = baseUrl; client?.OnPageFinished(this, baseUrl); }
        /// <summary>
        /// The callback gets null before the call returns; the real WebView delivers the script
        /// result later.
        /// </summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback) => resultCallback?.OnReceiveValue(null);
        public void AddJavascriptInterface(Java.Lang.Object obj, string name) { }
        public void Reload() { }
        public void StopLoading() { }
    }
}

namespace Android.Hardware.Biometrics
{
    public enum BiometricAcquiredStatus { Good = 0, Partial = 1, Insufficient = 2 }

    /// <summary>No sensor: authentication never succeeds by itself.</summary>
    public class BiometricPrompt : Java.Lang.Object
    {
        public void Authenticate(Android.OS.CancellationSignal cancel, Java.Util.Concurrent.IExecutor executor, AuthenticationCallback callback)
            => callback?.OnAuthenticationError(BiometricErrorCode.HwNotPresent, new Java.Lang.String("No biometric hardware"));

        public abstract class AuthenticationCallback : Java.Lang.Object
        {
            public virtual void OnAuthenticationError(BiometricErrorCode errorCode, Java.Lang.ICharSequence errString) { }
            public virtual void OnAuthenticationFailed() { }
            public virtual void OnAuthenticationHelp(BiometricAcquiredStatus helpCode, Java.Lang.ICharSequence helpString) { }
            public virtual void OnAuthenticationSucceeded(AuthenticationResult result) { }
        }

        public class AuthenticationResult : Java.Lang.Object { }

        public class Builder : Java.Lang.Object
        {
            public Builder(Context context) { }
            public Builder SetTitle(string title) => this;
            public Builder SetSubtitle(string subtitle) => this;
            public Builder SetDescription(string description) => this;
            public Builder SetNegativeButton(string text, Java.Util.Concurrent.IExecutor executor, EventHandler<DialogClickEventArgs> handler) => this;
            public Builder SetNegativeButton(Java.Lang.ICharSequence text, Java.Util.Concurrent.IExecutor executor, IDialogInterfaceOnClickListener listener) => this;
            public BiometricPrompt Build() => new BiometricPrompt();
        }
    }

    public enum BiometricErrorCode { HwUnavailable = 1, HwNotPresent = 12, Canceled = 5, UserCanceled = 10 }
}

namespace Android.Hardware.Fingerprints
{
    /// <summary>No fingerprint sensor.</summary>
    public class FingerprintManager : Java.Lang.Object
    {
        public bool IsHardwareDetected => false;
        public bool HasEnrolledFingerprints => false;
    }
}

namespace Android.Telephony
{
    /// <summary>No phone radio.</summary>
    public class TelephonyManager : Java.Lang.Object
    {
        public string DeviceId => null;
        public string Line1Number => null;
        public string NetworkOperatorName => "";
    }

    /// <summary>No phone radio: a text message is shown on the device's screen instead of being sent.</summary>
    public class SmsManager : Java.Lang.Object
    {
        public static SmsManager Default => new SmsManager();
        public void SendTextMessage(string destinationAddress, string scAddress, string text, Android.App.PendingIntent sentIntent, Android.App.PendingIntent deliveryIntent)
            => Android.App.DeviceHost.ShowLine("sms to " + destinationAddress + ": " + text);
    }
}

namespace Android.Database.Sqlite
{
    public class SQLiteException : Java.Lang.RuntimeException
    {
        public SQLiteException() { }
        public SQLiteException(string message) : base(message) { }
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    public abstract class Shape : Java.Lang.Object { }
    public class RectShape : Shape { }
    public class OvalShape : Shape { }
}

namespace Java.Net
{
    public class URL : Java.Lang.Object
    {
        public URL(string spec) { Spec = spec; }
        public string Spec { get; }
        public override string ToString() => Spec;
    }
}
