// Stand-in for Android.App and Android.App.Job of Mono.Android: activities, services, dialogs and notifications
// run on this machine; DeviceHost is the device's activity manager (the lifecycle) that the console screen drives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public bool Exported { get; set; }
        public bool ClearTaskOnLaunch { get; set; }
        public bool AlwaysRetainTaskState { get; set; }
        public bool HardwareAccelerated { get; set; }
        public string ParentActivity { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    [Flags]
    public enum SoftInput { AdjustUnspecified = 0, AdjustResize = 16, AdjustPan = 32, StateHidden = 2, StateAlwaysHidden = 3 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Label { get; set; }
        public string Name { get; set; }
        public string Permission { get; set; }
        public bool Exported { get; set; }
        public bool Enabled { get; set; }
        public string Process { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool Debuggable { get; set; }
        public bool AllowBackup { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
        public string DataHost { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class UsesPermissionAttribute : Attribute
    {
        public UsesPermissionAttribute() { }
        public UsesPermissionAttribute(string name) { Name = name; }
        public string Name { get; set; }
    }

    public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }

    public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3 }

    [Flags]
    public enum StartCommandFlags { Redelivery = 1, Retry = 2 }

    /// <summary>
    /// The device: package identity, app folders, the activity stack and the running services. The console screen
    /// (stubs/Android/Device) sets the package, starts the MainLauncher activity and reads the stack.
    /// </summary>
    public static class DeviceHost
    {
        private static readonly List<Activity> activities = new List<Activity>();
        private static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        private static readonly List<Dialog> dialogs = new List<Dialog>();
        private static readonly Dictionary<string, Java.Lang.Object> systemServices = new Dictionary<string, Java.Lang.Object>();
        private static int startId;
        private static Application application;

        public static string PackageName { get; set; } = "com.pelratia.device";
        public static string Label { get; set; } = "Pelratia";
        public static string VersionName { get; set; } = "1.0.0";
        public static int VersionCode { get; set; } = 1;
        public static IList<string> RequestedPermissions { get; set; } = new List<string>();
        public static Type MainLauncher { get; set; }
        public static Assembly HeadAssembly { get; set; }
        public static Dictionary<string, string> Strings { get; } = new Dictionary<string, string>();
        public static string AssetsPath { get; set; } = System.IO.Path.Combine(AppContext.BaseDirectory, "Assets");
        public static Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources();
        public static Android.Content.Res.AssetManager Assets { get; } = new Android.Content.Res.AssetManager();
        public static PackageManager PackageManager { get; } = new PackageManager();

        /// <summary>Raised (on the UI thread) whenever the stack, a dialog or a notification changes.</summary>
        public static event Action Changed;
        /// <summary>Lines the device shows outside the app (toasts, notifications, intents for other apps).</summary>
        public static event Action<string> Message;

        public static Application Application
        {
            get { return application ?? (application = new Application()); }
            set { application = value; }
        }

        /// <summary>The device's root folder: $PELRATIA_DEVICE_ROOT, else pelratia-device in the temp dir.</summary>
        public static string Root
        {
            get
            {
                string root = System.Environment.GetEnvironmentVariable("PELRATIA_DEVICE_ROOT");
                if (string.IsNullOrEmpty(root))
                    root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pelratia-device");
                return root;
            }
        }

        public static Java.IO.File AppFolder(string name)
        {
            string path = System.IO.Path.Combine(Root, "data", PackageName, name);
            System.IO.Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        public static IReadOnlyList<Activity> Activities { get { lock (activities) return activities.ToList(); } }
        public static Activity CurrentActivity { get { lock (activities) return activities.LastOrDefault(a => !a.IsFinishing); } }
        public static IReadOnlyList<Dialog> Dialogs { get { lock (dialogs) return dialogs.ToList(); } }
        public static IReadOnlyCollection<Service> Services { get { lock (services) return services.Values.ToList(); } }

        public static void ShowLine(string line) { if (Message != null) Message(line); else Console.WriteLine("[device] " + line); }
        public static void RaiseChanged() => Changed?.Invoke();

        private static void OnUi(Action action) => new Handler(Looper.MainLooper).Post(action);

        public static Type FindActivity(Intent intent)
        {
            if (intent?.ComponentType != null)
                return intent.ComponentType;
            if (intent?.Component != null)
                return FindType(intent.Component.ClassName);
            return null;
        }

        private static Type FindType(string name)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = assembly.GetType(name, false);
                if (t != null) return t;
            }
            return null;
        }

        /// <summary>Starts the activity the intent names: creates it and runs OnCreate, OnStart and OnResume on the UI thread.</summary>
        public static void StartActivity(Context from, Intent intent, int requestCode)
        {
            Type type = FindActivity(intent);
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                // Another app's screen (browser, settings, mail ...): the device has none.
                if (intent.Action == null && intent.Component == null)
                    throw new ActivityNotFoundException("No activity found to handle " + intent);
                ShowLine("intent for another app: " + intent);
                if (requestCode >= 0 && from is Activity waiting)
                    waitingForResult = (waiting, requestCode);
                return;
            }

            OnUi(() =>
            {
                Activity previous = CurrentActivity;
                if ((intent.Flags & ActivityFlags.ClearTask) != 0)
                {
                    foreach (var a in Activities)
                        a.Finish();
                }
                else if ((intent.Flags & (ActivityFlags.SingleTop | ActivityFlags.ReorderToFront)) != 0 && previous != null && previous.GetType() == type)
                {
                    // A matching single-top launch only swaps Intent here. Android calls
                    // OnNewIntent on the existing activity and leaves its Intent as it was until
                    // SetIntent.
                    previous.Intent = intent;
                    return;
                }

                var activity = (Activity)Activator.CreateInstance(type);
                activity.Intent = intent;
                activity.RequestCode = requestCode;
                activity.Caller = from as Activity;
                lock (activities) activities.Add(activity);

                if (previous != null && !previous.IsFinishing)
                    previous.DoPause();

                activity.DoCreate(null);

                if (previous != null && !previous.IsFinishing)
                {
                    previous.DoStop();
                    var attribute = previous.GetType().GetCustomAttribute<ActivityAttribute>();
                    if (attribute != null && attribute.NoHistory)
                        previous.Finish();
                }
                RaiseChanged();
            });
        }

        internal static void Finished(Activity activity)
        {
            OnUi(() =>
            {
                bool wasTop = CurrentActivity == null || activities.LastOrDefault() == activity;
                if (!activity.IsStopped)
                {
                    activity.DoPause();
                    activity.DoStop();
                }
                activity.DoDestroy();
                lock (activities) activities.Remove(activity);

                if (activity.Caller != null && activity.RequestCode >= 0 && !activity.Caller.IsFinishing)
                    activity.Caller.DeliverResult(activity.RequestCode, activity.ResultCode, activity.ResultData);

                var top = CurrentActivity;
                if (wasTop && top != null && top.IsStopped)
                    top.DoRestart();
                RaiseChanged();
            });
        }

        /// <summary>Back: the top activity handles it (FormsAppCompatActivity hands it to Xamarin.Forms).</summary>
        public static void Back()
        {
            OnUi(() =>
            {
                var dialog = Dialogs.LastOrDefault();
                if (dialog != null)
                {
                    if (dialog.Cancelable) dialog.Cancel();
                    return;
                }
                CurrentActivity?.OnBackPressed();
            });
        }

        /// <summary>Starts (creating it once) the service the intent names and calls its OnStartCommand on the UI thread.</summary>
        public static ComponentName StartService(Context from, Intent intent)
        {
            Type type = FindActivity(intent);
            if (type == null || !typeof(Service).IsAssignableFrom(type))
            {
                ShowLine("no service for " + intent);
                return null;
            }

            OnUi(() =>
            {
                Service service;
                bool created = false;
                lock (services)
                {
                    if (!services.TryGetValue(type, out service))
                    {
                        service = (Service)Activator.CreateInstance(type);
                        services[type] = service;
                        created = true;
                    }
                }
                if (created)
                    service.OnCreate();
                service.Start(intent, ++startId);
            });
            return new ComponentName(from, type);
        }

        public static bool StopService(Intent intent)
        {
            Type type = FindActivity(intent);
            if (type == null) return false;
            Service service;
            lock (services)
            {
                if (!services.TryGetValue(type, out service)) return false;
                services.Remove(type);
            }
            OnUi(service.OnDestroy);
            return true;
        }

        internal static void Stopped(Service service)
        {
            lock (services)
            {
                if (services.TryGetValue(service.GetType(), out var s) && s == service)
                    services.Remove(service.GetType());
                else
                    return;
            }
            OnUi(service.OnDestroy);
        }

        /// <summary>Broadcast receivers are not declared on this device: a broadcast is shown only.</summary>
        private static (Activity Caller, int RequestCode)? waitingForResult;

        /// <summary>
        /// Answers the other app's screen (gallery, file chooser, camera) that an activity started for a result:
        /// the user picked the file at path. False when no activity waits for one.
        /// </summary>
        public static bool AnswerForResult(string path)
        {
            var waiting = waitingForResult;
            if (waiting == null) return false;
            waitingForResult = null;
            var data = new Intent().SetData(Android.Net.Uri.FromFile(new Java.IO.File(System.IO.Path.GetFullPath(path))));
            OnUi(() => waiting.Value.Caller.DeliverResult(waiting.Value.RequestCode, Result.Ok, data));
            return true;
        }

        public static void SendBroadcast(Intent intent) => ShowLine("broadcast " + intent.Action);

        internal static void Opened(Dialog dialog) { lock (dialogs) { if (!dialogs.Contains(dialog)) dialogs.Add(dialog); } RaiseChanged(); }
        internal static void Closed(Dialog dialog) { lock (dialogs) dialogs.Remove(dialog); RaiseChanged(); }

        public static Java.Lang.Object GetSystemService(string name)
        {
            lock (systemServices)
            {
                if (!systemServices.TryGetValue(name, out var service))
                {
                    service = CreateSystemService(name);
                    if (service != null)
                        systemServices[name] = service;
                }
                return service;
            }
        }

        private static Java.Lang.Object CreateSystemService(string name)
        {
            switch (name)
            {
                case Context.ActivityService: return new ActivityManager();
                case Context.NotificationService: return new NotificationManager();
                case Context.PowerService: return new PowerManager();
                case Context.VibratorService: return new Vibrator();
                case Context.ConnectivityService: return new Android.Net.ConnectivityManager();
                case Context.WifiService: return new Android.Net.Wifi.WifiManager();
                case Context.AudioService: return new Android.Media.AudioManager();
                case Context.LocationService: return new Android.Locations.LocationManager();
                case Context.InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
                case Context.JobSchedulerService: return Android.App.Job.JobScheduler.Current;
                case Context.CameraService: return new Android.Hardware.Camera2.CameraManager();
                case Context.WindowService: return new WindowManager();
                case Context.LayoutInflaterService: return new LayoutInflater(Application);
                case Context.BatteryService: return new Android.OS.BatteryManager();
                default: return null;
            }
        }

        /// <summary>Gives the string for a generated Resource.String id: from Strings (by name) or the name itself.</summary>
        public static string GetResourceString(int id)
        {
            string name = FindResourceName("String", id);
            if (name == null)
                throw new Android.Content.Res.Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
            return Strings.TryGetValue(name, out var value) ? value : name;
        }

        public static int GetIdentifier(string name, string defType)
        {
            string kind = string.IsNullOrEmpty(defType) ? "Id" : char.ToUpperInvariant(defType[0]) + defType.Substring(1);
            foreach (var resource in ResourceClasses(kind))
            {
                var field = resource.GetField(name, BindingFlags.Public | BindingFlags.Static);
                if (field != null && field.FieldType == typeof(int))
                    return (int)field.GetValue(null);
            }
            return 0;
        }

        private static string FindResourceName(string kind, int id)
        {
            foreach (var resource in ResourceClasses(kind))
            {
                foreach (var field in resource.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (field.FieldType == typeof(int) && (int)field.GetValue(null) == id)
                        return field.Name;
                }
            }
            return null;
        }

        private static IEnumerable<Type> ResourceClasses(string kind)
        {
            var assemblies = new List<Assembly>();
            if (HeadAssembly != null) assemblies.Add(HeadAssembly);
            assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies().Where(a => a != HeadAssembly && !a.IsDynamic));
            foreach (var assembly in assemblies)
            {
                Type[] types;
                try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                {
                    if (t.Name == kind && t.DeclaringType != null && t.DeclaringType.Name == "Resource")
                        yield return t;
                }
            }
        }
    }

    public class Application : ContextWrapper
    {
        public Application() { }
        public Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        /// <summary>The application context of the device.</summary>
        public static Context Context => DeviceHost.Application;

        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }
    }

    public class ContextThemeWrapper : ContextWrapper { }

    public class Activity : ContextThemeWrapper
    {
        private readonly Dictionary<int, View> views = new Dictionary<int, View>();
        private bool created, destroyed, finishing, stopped;

        public Intent Intent { get; set; }
        internal int RequestCode { get; set; } = -1;
        internal Activity Caller { get; set; }
        internal Result ResultCode { get; private set; } = Result.Canceled;
        internal Intent ResultData { get; private set; }
        internal bool IsStopped => stopped;

        public Window Window { get; } = new Window();
        public IWindowManager WindowManager { get; } = new WindowManager();
        public LayoutInflater LayoutInflater => new LayoutInflater(this);
        public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
        public bool IsFinishing => finishing;
        public bool IsDestroyed => destroyed;
        public virtual string Title { get; set; }
        public View ContentView { get; private set; }
        public int ContentLayoutId { get; private set; }
        public override Context ApplicationContext => Application.Context;

        internal void DoCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            created = true;
            if (finishing) return;
            OnStart();
            if (finishing) return;
            OnResume();
        }

        internal void DoPause() { OnPause(); }
        internal void DoStop() { if (!stopped) { stopped = true; OnStop(); } }
        internal void DoRestart() { stopped = false; OnRestart(); OnStart(); OnResume(); }
        internal void DoDestroy() { if (!destroyed) { destroyed = true; OnDestroy(); } }
        internal void DeliverResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnBackPressed() => Finish();
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults) { }
        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
        public virtual void OnTrimMemory([Android.Runtime.GeneratedEnum] TrimMemory level) { }
        public virtual void OnLowMemory() { }
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnWindowFocusChanged(bool hasFocus) { }

        public virtual void Finish()
        {
            if (finishing) return;
            finishing = true;
            DeviceHost.Finished(this);
        }

        public void FinishAffinity() { foreach (var a in DeviceHost.Activities) a.Finish(); }
        public void SetResult(Result resultCode) { ResultCode = resultCode; }
        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }
        public virtual void StartActivityForResult(Intent intent, int requestCode) => DeviceHost.StartActivity(this, intent, requestCode);
        public override void StartActivity(Intent intent) => DeviceHost.StartActivity(this, intent, -1);
        public void RunOnUiThread(Action action) => new Handler(Looper.MainLooper).Post(action);
        public void RequestPermissions(string[] permissions, int requestCode) => Android.Support.V4.App.ActivityCompat.RequestPermissions(this, permissions, requestCode);

        public virtual void SetContentView(int layoutResId) { ContentLayoutId = layoutResId; views.Clear(); }
        public virtual void SetContentView(View view) { ContentView = view; views.Clear(); }

        /// <summary>Layouts are not inflated: a view is made the first time its id is looked up.</summary>
        public T FindViewById<T>(int id) where T : View => View.FindOrCreate<T>(views, id, this);
        public View FindViewById(int id) => FindViewById<View>(id);
    }

    public class ActivityManager : Java.Lang.Object
    {
        public void GetMemoryInfo(MemoryInfo outInfo)
        {
            var info = GC.GetGCMemoryInfo();
            outInfo.TotalMem = info.TotalAvailableMemoryBytes;
            outInfo.AvailMem = Math.Max(0, info.TotalAvailableMemoryBytes - info.MemoryLoadBytes);
            // LowMemory is always false in this stub. Android sets it when available memory falls
            // to the system's low-memory threshold.
            outInfo.LowMemory = false;
        }

        public class MemoryInfo : Java.Lang.Object
        {
            public long TotalMem { get; set; }
            public long AvailMem { get; set; }
            public bool LowMemory { get; set; }
        }
    }

    public abstract class Service : ContextWrapper
    {
        public abstract IBinder OnBind(Intent intent);
        public virtual void OnCreate() { }
        public virtual void OnDestroy() { }
        [Obsolete] public virtual void OnStart(Intent intent, int startId) { }
        public virtual StartCommandResult OnStartCommand(Intent intent, [Android.Runtime.GeneratedEnum] StartCommandFlags flags, int startId)
        {
#pragma warning disable 612
            OnStart(intent, startId);
#pragma warning restore 612
            return StartCommandResult.Sticky;
        }

        internal virtual void Start(Intent intent, int startId) => OnStartCommand(intent, 0, startId);

        public void StartForeground(int id, Notification notification) => DeviceHost.ShowLine("foreground service notification " + id + ": " + notification);
        /// <summary>
        /// Does nothing in this stub. Android takes the service out of the foreground state and,
        /// when asked, removes its notification.
        /// </summary>
        public void StopForeground(bool removeNotification) { }
        public void StopSelf() => DeviceHost.Stopped(this);
        /// <summary>
        /// The start id is ignored here, so any call stops the service. Android stops it only when
        /// the id matches the most recent start.
        /// </summary>
        public void StopSelf(int startId) => DeviceHost.Stopped(this);
    }

    /// <summary>Runs OnHandleIntent on a worker thread, one intent at a time, then stops.</summary>
    public abstract class IntentService : Service
    {
        private readonly object sync = new object();
        private Task queue = Task.CompletedTask;

        protected IntentService() { }
        protected IntentService(string name) { }

        protected abstract void OnHandleIntent(Intent intent);
        public override IBinder OnBind(Intent intent) => null;

        public override StartCommandResult OnStartCommand(Intent intent, [Android.Runtime.GeneratedEnum] StartCommandFlags flags, int startId)
        {
            lock (sync)
            {
                // Each intent runs as a thread-pool continuation, and the service is never stopped
                // afterwards. Android's IntentService uses one worker thread and stops itself once
                // its queue is empty.
                queue = queue.ContinueWith(_ =>
                {
                    // An exception is only logged here. On Android an uncaught exception on the
                    // worker thread ends the app's process.
                    try { OnHandleIntent(intent); }
                    catch (Exception ex) { Console.Error.WriteLine("[device] " + GetType().Name + ": " + ex.Message); }
                });
            }
            return StartCommandResult.NotSticky;
        }
    }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        private readonly Dictionary<int, View> views = new Dictionary<int, View>();
        private bool showing;

        public Dialog(Context context) { Context = new ContextWrapper(context); }
        public Dialog(Context context, int themeResId) : this(context) { }

        public Context Context { get; }
        public bool IsShowing => showing;
        public bool Cancelable { get; private set; } = true;
        public int ContentLayoutId { get; private set; }
        public View ContentView { get; private set; }
        public IEnumerable<View> Views => views.Values;
        public virtual string TitleText { get; protected set; }
        public Window Window { get; } = new Window();

        public event EventHandler CancelEvent;
        public event EventHandler DismissEvent;

        public void SetCancelable(bool flag) => Cancelable = flag;
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public void SetTitle(string title) => TitleText = title;
        public virtual void SetContentView(int layoutResID) { ContentLayoutId = layoutResID; }
        public virtual void SetContentView(View view) { ContentView = view; }
        public T FindViewById<T>(int id) where T : View => View.FindOrCreate<T>(views, id, Context);
        public View FindViewById(int id) => FindViewById<View>(id);

        public virtual void Show() { showing = true; DeviceHost.Opened(this); }
        public virtual void Hide() { showing = false; DeviceHost.Closed(this); }
        public virtual void Dismiss() { if (!showing) return; showing = false; DeviceHost.Closed(this); DismissEvent?.Invoke(this, EventArgs.Empty); }
        public virtual void Cancel() { CancelEvent?.Invoke(this, EventArgs.Empty); Dismiss(); }
        protected override void Dispose(bool disposing) { if (showing) Dismiss(); }
    }

    public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

    /// <summary>An alert on the device: the screen shows its title, message, views and buttons; tapping a button runs its handler.</summary>
    public class AlertDialog : Dialog
    {
        internal AlertDialog(Context context) : base(context) { }

        public string Message { get; internal set; }
        public View View { get; internal set; }
        public List<KeyValuePair<string, Action>> Buttons { get; } = new List<KeyValuePair<string, Action>>();
        public string[] Items { get; internal set; }
        internal Action<int> ItemHandler { get; set; }

        public void SetMessage(string message) => Message = message;
        public void SetView(View view) => View = view;

        /// <summary>Taps the button (or list item) with this text; false when there is none.</summary>
        public bool Tap(string text)
        {
            foreach (var b in Buttons)
            {
                if (string.Equals(b.Key, text, StringComparison.OrdinalIgnoreCase))
                {
                    Dismiss();
                    b.Value?.Invoke();
                    return true;
                }
            }
            if (Items != null)
            {
                int i = Array.FindIndex(Items, s => string.Equals(s, text, StringComparison.OrdinalIgnoreCase));
                if (i >= 0)
                {
                    Dismiss();
                    ItemHandler?.Invoke(i);
                    return true;
                }
            }
            return false;
        }

        public class Builder : Java.Lang.Object
        {
            private readonly Context context;
            private string title, message;
            private View view;
            private bool cancelable = true;
            private string[] items;
            private Action<int> itemHandler;
            private readonly List<KeyValuePair<string, Action>> buttons = new List<KeyValuePair<string, Action>>();
            private EventHandler cancel;

            public Builder(Context context) { this.context = context; }
            public Builder(Context context, int themeResId) : this(context) { }

            public Builder SetTitle(string title) { this.title = title; return this; }
            public Builder SetTitle(int titleId) { title = context.GetString(titleId); return this; }
            public Builder SetMessage(string message) { this.message = message; return this; }
            public Builder SetMessage(int messageId) { message = context.GetString(messageId); return this; }
            public Builder SetView(View view) { this.view = view; return this; }
            /// <summary>
            /// The layout id is ignored and no view is set. Android inflates the layout into the
            /// dialog.
            /// </summary>
            public Builder SetView(int layoutResId) => this;
            public Builder SetIcon(int iconId) => this;
            public Builder SetCancelable(bool cancelable) { this.cancelable = cancelable; return this; }
            public Builder SetOnCancelListener(IDialogInterfaceOnCancelListener listener) { cancel = (s, e) => listener.OnCancel((IDialogInterface)s); return this; }

            private Builder Button(string text, DialogButtonType which, EventHandler<DialogClickEventArgs> handler)
            {
                AlertDialog[] holder = new AlertDialog[1];
                buttons.Add(new KeyValuePair<string, Action>(text, () => handler?.Invoke(current, new DialogClickEventArgs((int)which))));
                return this;
            }

            private AlertDialog current;

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, DialogButtonType.Positive, handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, DialogButtonType.Negative, handler);
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, DialogButtonType.Neutral, handler);
            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) => Button(text, DialogButtonType.Positive, (s, e) => listener?.OnClick((IDialogInterface)s, e.Which));
            public Builder SetNegativeButton(string text, IDialogInterfaceOnClickListener listener) => Button(text, DialogButtonType.Negative, (s, e) => listener?.OnClick((IDialogInterface)s, e.Which));
            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                this.items = items;
                itemHandler = i => handler?.Invoke(current, new DialogClickEventArgs(i));
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context) { Message = message, View = view, Items = items, ItemHandler = itemHandler };
                dialog.TitleText = title;
                dialog.SetCancelable(cancelable);
                dialog.Buttons.AddRange(buttons);
                if (cancel != null) dialog.CancelEvent += cancel;
                current = dialog;
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }

    public class Notification : Java.Lang.Object
    {
        public string ContentTitle { get; set; }
        public string ContentText { get; set; }
        public override string ToString() => ContentTitle + (string.IsNullOrEmpty(ContentText) ? "" : " - " + ContentText);
    }

    public enum NotificationImportance { Unspecified = -1000, None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }
    public enum NotificationPriority { Min = -2, Low = -1, Default = 0, High = 1, Max = 2 }
    public enum NotificationVisibility { Secret = -1, Private = 0, Public = 1 }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
        public NotificationChannel(string id, Java.Lang.ICharSequence name, NotificationImportance importance) : this(id, name?.ToString(), importance) { }
        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
        public string Description { get; set; }
        public int LightColor { get; set; }
        public NotificationVisibility LockscreenVisibility { get; set; }
        public void EnableLights(bool lights) { }
        public void EnableVibration(bool vibration) { }
        public void SetShowBadge(bool showBadge) { }
        public void SetSound(Android.Net.Uri sound, Android.Media.AudioAttributes audioAttributes) { }
        public void SetVibrationPattern(long[] pattern) { }
    }

    /// <summary>Notifications are shown as lines on the device's screen.</summary>
    public class NotificationManager : Java.Lang.Object
    {
        private readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();
        public void CreateNotificationChannel(NotificationChannel channel) { lock (channels) channels[channel.Id] = channel; }
        public NotificationChannel GetNotificationChannel(string channelId) { lock (channels) return channels.TryGetValue(channelId, out var c) ? c : null; }
        public void Notify(int id, Notification notification) => DeviceHost.ShowLine("notification " + id + ": " + notification);
        /// <summary>
        /// The tag is dropped here. On Android a tag and id pair identifies a notification, so
        /// equal ids with different tags are separate notifications.
        /// </summary>
        public void Notify(string tag, int id, Notification notification) => Notify(id, notification);
        /// <summary>
        /// Cancel and CancelAll do nothing in this stub. Android removes the posted notifications.
        /// </summary>
        public void Cancel(int id) { }
        public void CancelAll() { }
    }

    public class PendingIntent : Java.Lang.Object
    {
        private PendingIntent(Intent intent) { Intent = intent; }
        public Intent Intent { get; }
        /// <summary>
        /// Request code and flags are ignored, and every call gives a new object. Android matches
        /// an existing pending intent by request code and intent and applies the flags to it.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent);
        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent);
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent);
    }
}

namespace Android.App.Job
{
    public class JobInfo : Java.Lang.Object
    {
        internal JobInfo(int id, ComponentName service, long minLatency, long period) { Id = id; Service = service; MinLatencyMillis = minLatency; IntervalMillis = period; }
        public int Id { get; }
        public ComponentName Service { get; }
        public long MinLatencyMillis { get; }
        public long IntervalMillis { get; }
        public bool IsPeriodic => IntervalMillis > 0;

        public class Builder : Java.Lang.Object
        {
            private readonly int id;
            private readonly ComponentName service;
            private long latency, period;
            public Builder(int jobId, ComponentName jobService) { id = jobId; service = jobService; }
            /// <summary>
            /// The interval is used as given. Android raises a periodic interval below fifteen
            /// minutes to that minimum.
            /// </summary>
            public Builder SetPeriodic(long intervalMillis) { period = intervalMillis; return this; }
            public Builder SetPersisted(bool isPersisted) => this;
            public Builder SetMinimumLatency(long minLatencyMillis) { latency = minLatencyMillis; return this; }
            /// <summary>
            /// The deadline and the network, charging, idle and backoff settings below are ignored,
            /// so a job runs on its timer alone. Android waits for the constraints and uses the
            /// given backoff policy.
            /// </summary>
            public Builder SetOverrideDeadline(long maxExecutionDelayMillis) => this;
            public Builder SetRequiredNetworkType(NetworkType networkType) => this;
            public Builder SetRequiresCharging(bool requiresCharging) => this;
            public Builder SetRequiresDeviceIdle(bool requiresDeviceIdle) => this;
            public Builder SetBackoffCriteria(long initialBackoffMillis, BackoffPolicy backoffPolicy) => this;
            public JobInfo Build() => new JobInfo(id, service, latency, period);
        }
    }

    public enum NetworkType { None = 0, Any = 1, Unmetered = 2 }
    public enum BackoffPolicy { Linear = 0, Exponential = 1 }

    public class JobParameters : Java.Lang.Object
    {
        internal JobParameters(int jobId) { JobId = jobId; }
        public int JobId { get; }
    }

    /// <summary>
    /// Runs scheduled jobs on this machine: after the job's minimum latency (and again every period for a periodic
    /// job) it creates the JobService and calls OnStartJob on the UI thread. Scheduling an id again replaces it.
    /// </summary>
    public class JobScheduler : Java.Lang.Object
    {
        public const int ResultSuccess = 1;
        public const int ResultFailure = 0;
        private readonly Dictionary<int, System.Threading.Timer> pending = new Dictionary<int, System.Threading.Timer>();
        private readonly Dictionary<int, JobInfo> scheduled = new Dictionary<int, JobInfo>();
        private readonly Dictionary<int, JobService> running = new Dictionary<int, JobService>();

        /// <summary>The device's one job scheduler (the system service every context hands out).</summary>
        public static JobScheduler Current { get; } = new JobScheduler();

        /// <summary>The platform's default initial backoff of a job that asks to be rescheduled.</summary>
        public const long InitialBackoffMillis = 30000;

        /// <summary>
        /// Runs every scheduled job now, whatever its latency (as `cmd jobscheduler run -f` does on a phone), and waits
        /// until each has called JobFinished or the timeout passes. Returns the number of jobs that finished.
        /// </summary>
        public int RunPending(TimeSpan timeout)
        {
            List<JobInfo> jobs;
            lock (pending) jobs = scheduled.Where(j => pending.ContainsKey(j.Key)).Select(j => j.Value).ToList();
            var services = new List<JobService>();
            foreach (var job in jobs)
                Looper.MainLooper.Invoke(() => services.Add(Run(job, job.Service.Type)));
            var end = DateTime.UtcNow + timeout;
            while (DateTime.UtcNow < end && services.Any(s => !s.IsFinished))
                System.Threading.Thread.Sleep(50);
            return services.Count(s => s.IsFinished);
        }

        public int Schedule(JobInfo job)
        {
            Type type = job.Service?.Type;
            if (type == null || !typeof(JobService).IsAssignableFrom(type))
                return ResultFailure;
            lock (pending)
            {
                if (pending.TryGetValue(job.Id, out var old)) old.Dispose();
                scheduled[job.Id] = job;
                long first = Math.Max(0, job.MinLatencyMillis);
                long period = job.IsPeriodic ? job.IntervalMillis : System.Threading.Timeout.Infinite;
                pending[job.Id] = new System.Threading.Timer(_ => new Handler(Looper.MainLooper).Post(() => Run(job, type)), null, first, period);
            }
            return ResultSuccess;
        }

        private JobService Run(JobInfo job, Type type)
        {
            if (!job.IsPeriodic)
                lock (pending) { if (pending.TryGetValue(job.Id, out var t)) { t.Dispose(); pending.Remove(job.Id); } }
            var service = (JobService)Activator.CreateInstance(type);
            lock (running) running[job.Id] = service;
            // A one-shot job that asks for it when it finishes is scheduled again after the initial backoff, as on a phone.
            service.Finished = again => { if (again && !job.IsPeriodic) Schedule(new JobInfo(job.Id, job.Service, InitialBackoffMillis, job.IntervalMillis)); };
            service.OnCreate();
            service.OnStartJob(new JobParameters(job.Id));
            return service;
        }

        public void Cancel(int jobId)
        {
            lock (pending) { if (pending.TryGetValue(jobId, out var t)) { t.Dispose(); pending.Remove(jobId); } }
            JobService service;
            lock (running) { if (!running.TryGetValue(jobId, out service)) return; running.Remove(jobId); }
            new Handler(Looper.MainLooper).Post(() => service.OnStopJob(new JobParameters(jobId)));
        }

        public void CancelAll()
        {
            List<int> ids;
            lock (pending) ids = pending.Keys.ToList();
            lock (running) ids.AddRange(running.Keys);
            foreach (var id in ids.Distinct().ToList()) Cancel(id);
        }
    }

    public abstract class JobService : Service
    {
        public abstract bool OnStartJob(JobParameters @params);
        public abstract bool OnStopJob(JobParameters @params);
        public override IBinder OnBind(Intent intent) => null;
        public void JobFinished(JobParameters @params, bool wantsReschedule) { IsFinished = true; Finished?.Invoke(wantsReschedule); }

        internal Action<bool> Finished;

        /// <summary>Whether the job has called JobFinished.</summary>
        public bool IsFinished { get; private set; }
    }
}
