// Stand-in for Android.Content, Android.Content.PM and Android.Content.Res of Mono.Android:
// a Context has a package name and app folders on this machine and hands starts to the device (Android.App.DeviceHost).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";
        public const string AudioService = "audio";
        public const string CameraService = "camera";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string JobSchedulerService = "jobscheduler";
        public const string LocationService = "location";
        public const string NotificationService = "notification";
        public const string PowerService = "power";
        public const string VibratorService = "vibrator";
        public const string WifiService = "wifi";
        public const string WindowService = "window";
        public const string LayoutInflaterService = "layout_inflater";
        public const string TelephonyService = "phone";
        public const string BatteryService = "batterymanager";

        public virtual string PackageName => DeviceHost.PackageName;
        public virtual ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = PackageName };
        public virtual PackageManager PackageManager => DeviceHost.PackageManager;
        public virtual Resources Resources => DeviceHost.Resources;
        public virtual AssetManager Assets => DeviceHost.Assets;
        public virtual ContentResolver ContentResolver => new ContentResolver();
        public virtual Context ApplicationContext => Application.Context;
        public virtual Java.Util.Concurrent.IExecutor MainExecutor => new Java.Util.Concurrent.MainThreadExecutor();
        public virtual Android.OS.Looper MainLooper => Android.OS.Looper.MainLooper;
        public virtual Java.IO.File FilesDir => DeviceHost.AppFolder("files");
        public virtual Java.IO.File CacheDir => DeviceHost.AppFolder("cache");
        public virtual Java.IO.File GetExternalFilesDir(string type) => DeviceHost.AppFolder(type == null ? "external" : Path.Combine("external", type));
        public virtual Java.IO.File GetDatabasePath(string name) => new Java.IO.File(DeviceHost.AppFolder("databases"), name);

        public virtual Java.Lang.Object GetSystemService(string name) => DeviceHost.GetSystemService(name);
        public virtual Android.Graphics.Drawables.Drawable GetDrawable(int id) => new Android.Graphics.Drawables.Drawable { ResourceId = id };
        public virtual string GetString(int id) => Resources.GetString(id);

        public virtual void StartActivity(Intent intent) => DeviceHost.StartActivity(this, intent, -1);
        public virtual ComponentName StartService(Intent service) => DeviceHost.StartService(this, service);
        public virtual ComponentName StartForegroundService(Intent service) => DeviceHost.StartService(this, service);
        public virtual bool StopService(Intent service) => DeviceHost.StopService(service);
        public virtual void SendBroadcast(Intent intent) => DeviceHost.SendBroadcast(intent);
    }

    public class ContextWrapper : Context
    {
        private Context baseContext;
        public ContextWrapper() { }
        public ContextWrapper(Context @base) { baseContext = @base; }
        /// <summary>
        /// With no base context this gives the wrapper itself; Android gives null. This wrapper
        /// also passes no calls on to the base, which Android's ContextWrapper does.
        /// </summary>
        public Context BaseContext => baseContext ?? this;
        /// <summary>
        /// A second attach simply replaces the base here, while Android throws once a base is set.
        /// </summary>
        protected void AttachBaseContext(Context @base) { baseContext = @base; }
    }

    public class ContentResolver : Java.Lang.Object
    {
        /// <summary>No content providers (contacts etc.) on this machine: every query is empty.</summary>
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
            => new Android.Database.EmptyCursor();
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public ComponentName(Context context, Type type) { PackageName = context?.PackageName; ClassName = type.FullName; Type = type; }
        public ComponentName(Context context, Java.Lang.Class cls) : this(context, cls.Type) { }
        public string PackageName { get; }
        public string ClassName { get; }
        internal Type Type { get; }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 0x4000000, ClearTask = 0x8000, NewTask = 0x10000000, NoHistory = 0x40000000,
        ReorderToFront = 0x20000, SingleTop = 0x20000000, IncludeStoppedPackages = 0x20, ExcludeFromRecents = 0x800000,
        GrantReadUriPermission = 1, GrantWriteUriPermission = 2
    }

    [Flags]
    public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x8000000, Immutable = 0x4000000 }

    public enum TrimMemory { Complete = 80, Moderate = 60, Background = 40, UiHidden = 20, RunningCritical = 15, RunningLow = 10, RunningModerate = 5 }

    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException() { }
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public class Intent : Java.Lang.Object, Android.OS.IParcelable
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraInitialIntents = "android.intent.extra.INITIAL_INTENTS";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";

        private readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { SetClass(packageContext, type); }
        public Intent(Context packageContext, Java.Lang.Class cls) { SetClass(packageContext, cls.Type); }
        public Intent(Intent other)
        {
            Action = other.Action; Data = other.Data; Type = other.Type; Component = other.Component; Flags = other.Flags; Package = other.Package;
            foreach (var e in other.extras) extras[e.Key] = e.Value;
        }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }
        public string Package { get; set; }
        public ComponentName Component { get; set; }
        public ActivityFlags Flags { get; set; }
        public Android.OS.Bundle Extras
        {
            // Always a fresh Bundle, even when the intent has no extras; Android gives null in
            // that case.
            get { var b = new Android.OS.Bundle(); foreach (var e in extras) b.Put(e.Key, e.Value); return b; }
        }
        internal Type ComponentType => Component?.Type;

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent SetPackage(string package) { Package = package; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        /// <summary>
        /// The category is dropped, unlike Android, which adds it to the intent's categories.
        /// </summary>
        public Intent AddCategory(string category) => this;
        public Intent SetClass(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); return this; }
        public Intent SetClass(Context packageContext, Java.Lang.Class cls) => SetClass(packageContext, cls.Type);
        public Intent SetComponent(ComponentName component) { Component = component; return this; }
        /// <summary>
        /// A set Component is returned without checking that an activity exists; Android resolves
        /// it through the PackageManager and gives null when nothing matches.
        /// </summary>
        public ComponentName ResolveActivity(PackageManager pm) => Component ?? (DeviceHost.FindActivity(this) != null ? new ComponentName(DeviceHost.Application, DeviceHost.FindActivity(this)) : null);

        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, int value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, long value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, bool value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, double value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, string[] value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, Android.OS.IParcelable value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, Android.OS.IParcelable[] value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, Android.OS.Bundle value) { extras[name] = value; return this; }
        public Intent PutExtras(Android.OS.Bundle value) { foreach (var k in value.KeySet()) extras[k] = value.Get(k); return this; }
        public Intent PutStringArrayListExtra(string name, IList<string> value) { extras[name] = value; return this; }

        /// <summary>
        /// Any stored value comes back through ToString; Android gives null when the extra is not a
        /// string.
        /// </summary>
        public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? v?.ToString() : null;
        public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;
        public bool GetBooleanExtra(string name, bool defaultValue) => extras.TryGetValue(name, out var v) && v is bool b ? b : defaultValue;
        public double GetDoubleExtra(string name, double defaultValue) => extras.TryGetValue(name, out var v) && v is double d ? d : defaultValue;
        public long GetLongExtra(string name, long defaultValue) => extras.TryGetValue(name, out var v) && v is long l ? l : defaultValue;
        public bool HasExtra(string name) => extras.ContainsKey(name);

        /// <summary>
        /// The target is stored as its ToString text, not as the Intent itself as Android stores
        /// it.
        /// </summary>
        public static Intent CreateChooser(Intent target, string title) => new Intent(ActionChooser).PutExtra(ExtraIntent, target.ToString()).PutExtra(ExtraTitle, title);
        public static Intent CreateChooser(Intent target, Java.Lang.ICharSequence title) => CreateChooser(target, title?.ToString());

        public override string ToString() => $"Intent {{ act={Action} dat={Data} typ={Type} cmp={Component?.ClassName} }}";
    }

    public interface IDialogInterface : Java.Lang.IJavaObject
    {
        void Cancel();
        void Dismiss();
    }

    public interface IDialogInterfaceOnClickListener : Java.Lang.IJavaObject
    {
        void OnClick(IDialogInterface dialog, int which);
    }

    public interface IDialogInterfaceOnCancelListener : Java.Lang.IJavaObject
    {
        void OnCancel(IDialogInterface dialog);
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action) { Action = action; }
        public string Action { get; }
    }

    public interface ISharedPreferences : Java.Lang.IJavaObject { }
}

namespace Android.Database
{
    public interface ICursor : Java.Lang.IJavaObject
    {
        bool MoveToFirst();
        bool MoveToNext();
        int GetColumnIndex(string columnName);
        string GetString(int columnIndex);
        int Count { get; }
        void Close();
    }

    public class EmptyCursor : Java.Lang.Object, ICursor
    {
        public bool MoveToFirst() => false;
        public bool MoveToNext() => false;
        public int GetColumnIndex(string columnName) => -1;
        public string GetString(int columnIndex) => null;
        public int Count => 0;
        public void Close() { }
    }
}

namespace Java.Util.Concurrent
{
    public interface IExecutor : Java.Lang.IJavaObject { void Execute(Java.Lang.IRunnable command); }

    public class MainThreadExecutor : Java.Lang.Object, IExecutor
    {
        public void Execute(Java.Lang.IRunnable command) => new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(command);
    }
}

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        public const int GetMetaData = 128;

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != DeviceHost.PackageName)
                throw new NameNotFoundException(packageName);
            return new PackageInfo
            {
                PackageName = packageName,
                VersionName = DeviceHost.VersionName,
                VersionCode = DeviceHost.VersionCode,
                LongVersionCode = DeviceHost.VersionCode,
                RequestedPermissions = DeviceHost.RequestedPermissions.ToList()
            };
        }

        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);

        public Intent GetLaunchIntentForPackage(string packageName)
        {
            if (packageName != DeviceHost.PackageName || DeviceHost.MainLauncher == null)
                return null;
            return new Intent(DeviceHost.Application, DeviceHost.MainLauncher);
        }

        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
        {
            var type = DeviceHost.FindActivity(intent);
            var list = new List<ResolveInfo>();
            if (type != null)
                list.Add(new ResolveInfo { ActivityInfo = new ActivityInfo { Name = type.FullName, PackageName = DeviceHost.PackageName } });
            return list;
        }

        public IList<ResolveInfo> QueryIntentActivities(Intent intent, int flags) => QueryIntentActivities(intent, (PackageInfoFlags)flags);

        /// <summary>No package on this device declares a broadcast receiver in its manifest.</summary>
        public IList<ResolveInfo> QueryBroadcastReceivers(Intent intent, PackageInfoFlags flags) => new List<ResolveInfo>();

        /// <summary>The device holds one package, the running program.</summary>
        public SignatureResult CheckSignatures(string packageName1, string packageName2)
            => packageName1 == DeviceHost.PackageName && packageName2 == DeviceHost.PackageName ? SignatureResult.Match : SignatureResult.UnknownPackage;

        /// <summary>
        /// Every feature reads as missing; Android reports what the device has.
        /// </summary>
        public bool HasSystemFeature(string name) => false;

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException() { }
            public NameNotFoundException(string name) : base(name) { }
        }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
        public long LongVersionCode { get; set; }
        public IList<string> RequestedPermissions { get; set; }
    }

    [Flags]
    public enum PackageInfoFlags { Activities = 1, MetaData = 128, Permissions = 4096 }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public Java.Lang.ICharSequence LoadLabelFormatted(PackageManager pm) => new Java.Lang.String(DeviceHost.Label);
        public string LoadLabel(PackageManager pm) => DeviceHost.Label;
    }

    public class ActivityInfo : Java.Lang.Object
    {
        public string Name { get; set; }
        public string PackageName { get; set; }
    }

    public class ResolveInfo : Java.Lang.Object
    {
        public ActivityInfo ActivityInfo { get; set; }
    }

    public enum Permission { Denied = -1, Granted = 0 }

    public enum SignatureResult { Match = 0, UnknownPackage = -4 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, FullSensor = 10, Locked = 14 }

    [Flags]
    public enum ConfigChanges { Orientation = 128, ScreenSize = 1024, KeyboardHidden = 32, Keyboard = 16, Locale = 4, UiMode = 512, ScreenLayout = 256 }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
        public Configuration Configuration { get; } = new Configuration();

        /// <summary>Finds the id's name in a generated Resource.String class and gives the string the device holds for it (else the name).</summary>
        public string GetString(int id) => DeviceHost.GetResourceString(id);
        /// <summary>
        /// This uses .NET {0} placeholders, so Android-style %s or %1$s specifiers are not filled
        /// in.
        /// </summary>
        public string GetString(int id, params object[] formatArgs) => string.Format(GetString(id), formatArgs);
        public int GetIdentifier(string name, string defType, string defPackage) => DeviceHost.GetIdentifier(name, defType);
        /// <summary>
        /// The id is ignored and the colour is always black; Android looks the colour up and throws
        /// NotFoundException for an unknown id.
        /// </summary>
        public Android.Graphics.Color GetColor(int id) => Android.Graphics.Color.Black;
        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => new Android.Graphics.Drawables.Drawable { ResourceId = id };

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException() { }
            public NotFoundException(string message) : base(message) { }
        }
    }

    public class Configuration : Java.Lang.Object
    {
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        public UiMode UiMode { get; set; } = UiMode.NightNo;
        public Java.Util.Locale Locale => Java.Util.Locale.Default;
    }

    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2, Square = 3 }

    [Flags]
    public enum UiMode { NightUndefined = 0, NightNo = 16, NightYes = 32, NightMask = 48, TypeNormal = 1 }

    /// <summary>Assets come from the folder the device was given (DeviceHost.AssetsPath).</summary>
    public class AssetManager : Java.Lang.Object
    {
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(DeviceHost.AssetsPath, fileName));
        public AssetFileDescriptor OpenFd(string fileName) => new AssetFileDescriptor(Path.Combine(DeviceHost.AssetsPath, fileName));
        public string[] List(string path)
        {
            string dir = Path.Combine(DeviceHost.AssetsPath, path ?? "");
            return Directory.Exists(dir) ? Directory.GetFileSystemEntries(dir).Select(Path.GetFileName).ToArray() : new string[0];
        }
    }

    public class AssetFileDescriptor : Java.Lang.Object
    {
        internal AssetFileDescriptor(string path)
        {
            if (!File.Exists(path))
                throw new Java.IO.IOException(path);
            FilePath = path;
            Length = new FileInfo(path).Length;
        }
        public string FilePath { get; }
        /// <summary>
        /// This descriptor is not tied to the opened file, unlike Android's.
        /// </summary>
        public Java.IO.FileDescriptor FileDescriptor { get; } = new Java.IO.FileDescriptor();
        public long StartOffset => 0;
        public long Length { get; }
        public void Close() { }
    }
}

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 2f;
        public int DensityDpi { get; set; } = 320;
        public int HeightPixels { get; set; } = 1920;
        public int WidthPixels { get; set; } = 1080;
        public float ScaledDensity { get; set; } = 2f;
        public float Xdpi { get; set; } = 320;
        public float Ydpi { get; set; } = 320;
    }

}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadContacts = "android.permission.READ_CONTACTS";
            public const string Camera = "android.permission.CAMERA";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

}
