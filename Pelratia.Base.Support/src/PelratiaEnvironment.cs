/*
 * Holds the Android application context as static state and exposes device, version, permission,
 * theme and service-control helpers through IPelratiaEnvironment. Init or LoadXamarinEnvironment
 * must run first: the Context property throws until a context has been stored, and most helpers
 * read it. LoadXamarinEnvironment installs Forms platform services by reflection, calls Init,
 * records the state and app identifier, and opens the database only when storage permissions are
 * granted. GeneratePing and Geolocator_PositionChanged share the static geolocator,
 * currentPosition and currentPositionDateTime fields to cache the latest location fix. GetSerial
 * and GenerateUniqueId call each other only on older SDKs, and the device identifier is built from
 * string hashes packed into a UUID.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Text;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using Emgu;
using Java.Net;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Content.PM;
using Java.Util;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.PDA;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Support.Services;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Support;
using Pelratia.Base.Spatial;
using Pelratia.Common.Styles;
using Pelratia.Common.UI;
using System.Text;
using System.Net.NetworkInformation;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.PelratiaEnvironment))]
namespace Pelratia.Base.Support
{
    public class PelratiaEnvironment : IPelratiaEnvironment
    {
        /// <summary>
        /// Gets a value indicating which service type to create
        /// </summary>
        public static ServiceType DefaultServiceType = ServiceType.Command;

        /// <summary>
        /// Intent action broadcast by EnQueuedSyncEntry, limited to this package.
        /// </summary>
        public const string Syncronisation = "com.pelratia.intent.SYNC";

        /// <summary>
        /// The app context.
        /// </summary>
        private static Android.Content.Context context = null;

        /// <summary>
        /// Created lazily by GeneratePing when track pings are enabled, and released when they are
        /// disabled.
        /// </summary>
        private static Geolocator geolocator;
        /// <summary>
        /// Written by the position handler and read by GeneratePing. It is null until the first fix
        /// arrives, and cleared when tracking is switched off.
        /// </summary>
        private static GeoPoint currentPosition;
        private static DateTime? currentPositionDateTime;

        public static event EventHandler UpdateTheme;
        public static event EventHandler StartService;
        public static event EventHandler StopService;

        /// <summary>
        /// Gets the app context.
        /// </summary>
        public static Android.Content.Context Context
        {
            get
            {
                // Context is only set by Init or OverrideAppContext, so any helper that uses this
                // property before either call throws here.
                if (context == null)
                {
                    throw new InvalidOperationException("Please make sure you have called ManataEnvironment.Init(context) from your activity!");
                }

                return context;
            }
        }

        /// <summary>
        /// Overrides the app context.
        /// </summary>
        /// <param name="context">The app context.</param>
        public static void OverrideAppContext(Android.Content.Context context)
        {
            // Replaces the stored context unconditionally, unlike Init, which keeps the first
            // context it sees.
            PelratiaEnvironment.context = context;
        }

        /// <summary>
        /// Inits the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Init(Android.Content.Context context)
        {
            ServiceFactory.Init();

            // An empty configured web server is replaced with the built-in default before anything
            // else uses UriHelper.WebServer.
            var webServer = UriHelper.WebServer;

            if(string.IsNullOrEmpty(webServer))
            {
                UriHelper.WebServer = "https://server.example";
            }

            // The first context passed in wins, so later Init calls with a different activity do
            // not replace it.
            if (PelratiaEnvironment.context == null)
            {
                PelratiaEnvironment.context = context;
            }

            // Registers the callback that ServerOffline uses to show the notification page.
            ServerOffline.Init(ShowServerOfflinePage);
        }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public static ApplicationState State { get; set; }

        /// <summary>
        /// Shows the server offline page.
        /// </summary>
        private static void ShowServerOfflinePage()
        {
            // The work is queued on the dispatcher rather than run inline, so the page is opened
            // from the dispatcher's thread.
            CurrentDispatcher.BeginInvoke(() =>
            {
                var fileHelper = DependencyService.Get<IFileHelper>();
                fileHelper.OpenUrl(UriHelper.SystemNotificationPageString);
            });
        }

        public bool CheckPowerMode()
        {
            // The result comes from the PowerManager system service, so it throws if Init has not
            // stored a context.
            return (Context.GetSystemService(Context.PowerService) as PowerManager).IsPowerSaveMode;
        }

        /// <summary>
        /// Loads the xamarin environment.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="applicationIdentifier">The application identifier.</param>
        /// <param name="state">The state.</param>
        public static bool LoadXamarinEnvironment(Android.Content.Context context, string applicationIdentifier, ApplicationState state)
        {
            // Reflection finds the static Device.PlatformServices property and assigns it a new
            // instance of the nested Forms AndroidPlatformServices type, built through its public
            // constructor that takes a Context. If the type, constructor or instance is missing,
            // the property is left unchanged.
            var result = true;

            try
            {
                foreach (var propertyInfo in typeof(Device).GetRuntimeProperties())
                {
                    if (propertyInfo.Name == "PlatformServices")
                    {
                        var device = typeof(Forms).GetTypeInfo().Assembly.GetType("Xamarin.Forms.Forms+AndroidPlatformServices");

                        if (device != null)
                        {
                            var types = new Type[] { typeof(Context) };
                            var constructorInfo = device.GetConstructor(BindingFlags.Public | BindingFlags.Instance, null, types, null);

                            if (constructorInfo != null)
                            {
                                object[] p = new object[] { context };
                                var fs = constructorInfo.Invoke(p);

                                if (fs != null)
                                {
                                    propertyInfo.SetValue(null, fs);
                                }
                            }
                        }
                    }
                }

                // Init runs after the platform services are installed, and before State and the
                // app identifier are set.
                Init(context);

                State = state;

                MasApplication.Current.ApplicationIdentifier = applicationIdentifier;

                // The database path is set and the database initialised only with storage
                // permission. Without it the method returns false and the database is left alone.
                if (HasReadWritePermissions())
                {
                    var dbFactory = new DbFactory();
                    ConnectionManager.SetDatabasePath(dbFactory.DatabasePath);
                    Pelratia.AdvancedServices.Core.Application.InitializeDatabase();
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the sequence is logged and reported as false, so the steps after
                // the failing one never run.
                ErrorLogger.WriteLog(ex);
                result = false;
            }

            return result;
        }

        public static bool HasReadWritePermissions()
        {
            // Reads the raw static field rather than the Context property, so it does not throw
            // when no context is set.
            return HasReadWritePermissions(context);
        }

        public static bool HasReadWritePermissions(Context context)
        {
            return HasPermissions(context, new string[] {

                "android.permission.READ_EXTERNAL_STORAGE",
                "android.permission.WRITE_EXTERNAL_STORAGE"
            });
        }

        public static bool HasPermissions(params string[] permissions)
        {
            // Goes through the Context property, so it throws if no context has been stored.
            return HasPermissions(Context, permissions);
        }

        public static bool HasPermissions(Context context, string[] permissions)
        {
            var result = true;

            try
            {
                // Runtime permission checks only exist from Android M onwards. On older versions
                // the method returns true without checking anything.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    foreach (var permissionString in permissions)
                    {
                        // Stops at the first denied permission. If an exception occurs, the result
                        // keeps whatever value it had at that point, so an exception before any
                        // denial still returns true.
                        if (ContextCompat.CheckSelfPermission(context, permissionString) == Permission.Denied)
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return result;
        }

        public static void StartAppSpecificServices(Context context)
        {
            // Does nothing when no handler has subscribed. The context is passed as the event
            // sender.
            if (StartService != null)
            {
                StartService(context, new EventArgs());
            }
        }

        public static void StopAppSpecificServices(Context context)
        {
            if (StopService != null)
            {
                StopService(context, new EventArgs());
            }
        }

        /// <summary>
        /// Generates the ping.
        /// </summary>
        /// <returns></returns>
        public static VehiclePing GeneratePing()
        {
            try
            {
                var geoPoint = new GeoPoint();
                DateTime? gpsDateTime = null;

                // The company setting to read depends on the running app, and defaults to false
                // when it is not present.
                var generateTrackPings = ClientDataCache.GetCompanySettingToType<bool>(GenerateTrackPingsSettingName(), false);

                if (generateTrackPings)
                {
                    // The handler is removed before it is added, so it is never attached twice.
                    // With a 5000 and 0 request, the handler then keeps currentPosition up to date
                    // between pings.
                    if(geolocator == null)
                    {
                        geolocator = new Geolocator();
                        geolocator.DesiredAccuracy = 50;
                        geolocator.PositionChanged -= Geolocator_PositionChanged;
                        geolocator.PositionChanged += Geolocator_PositionChanged;
                        geolocator.StartListening(5000, 0);                        
                    }

                    // Until the first fix arrives, the ping carries an empty GeoPoint and a null
                    // GpsDateTime.
                    if (currentPosition != null)
                    {
                        geoPoint = currentPosition;
                        gpsDateTime = currentPositionDateTime;
                    }
                }
                else
                {
                    // Switching tracking off stops the listener and clears the cached fix, so a
                    // later re-enable cannot send a position from before the pause.
                    if(geolocator != null)
                    {
                        geolocator.StopListening();
                        geolocator.PositionChanged -= Geolocator_PositionChanged;
                        geolocator = null;
                    }

                    currentPosition = null;
                    currentPositionDateTime = null;
                }

                // VehicleId is an empty string when no driver settings or driven vehicle exist.
                // Any exception while building the ping makes the method return null.
                var result = new VehiclePing
                {
                    ActualDateTime = DateTime.Now,
                    Application = MasApplication.Current.ApplicationIdentifier,
                    BatteryLevel = string.Format("{0}%", Battery.Current.RemainingChargePercent),
                    CompanyId = MasApplication.Current.UserDetails.CompanyId,
                    CpuType = string.Join(",", Build.SupportedAbis),
                    DeviceType = "Android",
                    GeoPoint = geoPoint,
                    GpsDateTime = gpsDateTime,
                    Manufacturer = Build.Manufacturer,
                    Model = Build.Model,
                    OsVersion = Build.VERSION.Release,
                    Serial = GetSerial(),
                    UserId = MasApplication.Current.UserDetails.Username,
                    VehicleId = DriverSettings.Current != null && DriverSettings.Current.VehicleBeingDriven != null ? DriverSettings.Current.VehicleBeingDriven.Registration : "",
                    VersionNumber = GenerateVersion(),
                    WebServer = UriHelper.WebServer
                };

                return result;
            }
            catch(Exception)
            {
                return null;
            }
        }

        private static void Geolocator_PositionChanged(object sender, PositionEventArgs e)
        {
            try
            {
                currentPosition = new GeoPoint { Lat = e.Position.Latitude, Long = e.Position.Longitude };
                // Records the local time the event was handled, not a timestamp taken from the fix
                // itself.
                currentPositionDateTime = DateTime.Now;
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                // On failure only the position is cleared; the previous timestamp is kept.
                currentPosition = null;
            }
        }

        private static string GenerateVersion()
        {
            try
            {
                // The result is VersionName followed by the version code, for example "3.2" with
                // code 45 gives "3.2 (R45)". From Android P the long version code is used instead
                // of the int code. Any failure yields "Not Available".
                var packageInfo = Context.PackageManager.GetPackageInfo(Context.PackageName, 0);

                var result = packageInfo.VersionName;

                result += " (R";

                result += (Build.VERSION.SdkInt >= BuildVersionCodes.P) ? packageInfo.LongVersionCode : packageInfo.VersionCode;

                result += ")";

                return result;
            }
            catch
            {
                return "Not Available";
            }
        }

        /// <summary>
        /// Generates the name of the track pings setting.
        /// </summary>
        /// <returns></returns>
        private static string GenerateTrackPingsSettingName()
        {
            var result = "";

            if(MasApplication.Current != null)
            {
                // Identifiers not listed below, or a missing current application, leave the result
                // as an empty string.
                switch (MasApplication.Current.ApplicationIdentifier)
                {
                    case "com.pelratia.advancedservices.behaviourhub":
                        result = "TrackPingsBehaviour";
                        break;
                    case "com.pelratia.advancedservices.manifesthub":
                        result = "TrackPingsManifests";
                        break;
                    case "com.pelratia.advancedservices.drivertraininghub":
                        result = "TrackPingsDriverTraining";
                        break;
                    case "com.pelratia.advancedservices.locationtracker":
                        result = "TrackPingsMtSmart";
                        break;
                    case "com.pelratia.advancedservices.subcontractorhub":
                        result = "TrackPingsSubcontractors";
                        break;
                    case "com.pelratia.advancedservices.customerserviceshub":
                        result = "TrackPingsTrackAndTrace";
                        break;
                    case "com.pelratia.advancedservices.applicationhub":
                        result = "TrackPingsTracking";
                        break;
                    case "com.pelratia.advancedservices.inspectionshub":
                        result = "TrackPingsVehicleChecks";
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// can display dialogs.
        /// </summary>
        /// <returns></returns>
        public bool CanDisplayDialogs()
        {
            var result = false;

            try
            {
                // The result is true only when the context is an Activity that is neither
                // finishing nor destroyed. A missing context makes the Context property throw,
                // which the catch turns into false.
                if (Context != null)
                {
                    if (Context is Activity)
                    {
                        if ((Context as Activity)?.IsFinishing == false)
                        {
                            if ((Context as Activity)?.IsDestroyed == false)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                result = false;   
            }

            return result;
        }

        /// <summary>
        /// Gets the pelratia assemblies.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<Assembly> GetAssemblies()
        {
            try
            {
                // The filter is deferred, so the name prefix is tested when the caller enumerates
                // the result.
                return AppDomain.CurrentDomain.GetAssemblies().Where(o => o.FullName.StartsWith("Pelratia."));
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return new List<Assembly>();
            }
        }

        /// <summary>
        /// Gets the device details.
        /// </summary>
        /// <returns></returns>
        public NameValueItemCollection GetDeviceDetails()
        {
            var result = new NameValueItemCollection();

            result.Add(new NameValueItem { Key = "Platform", Value = "Android" });
            result.Add(new NameValueItem { Key = "OS Version", Value = Build.VERSION.Release });                                    
            result.Add(new NameValueItem { Key = "Manufacturer", Value = Build.Manufacturer });
            result.Add(new NameValueItem { Key = "Hardware", Value = Build.Hardware });
            result.Add(new NameValueItem { Key = "Device", Value = Build.Device });
            result.Add(new NameValueItem { Key = "Model", Value = Build.Model });
            result.Add(new NameValueItem { Key = "Product", Value = Build.Product });
            result.Add(new NameValueItem { Key = "Brand", Value = Build.Brand });
            // On Android versions above P, GetSerial returns GenerateUniqueId, so Serial and
            // UniqueDeviceId hold the same value.
            result.Add(new NameValueItem { Key = "Serial", Value = GetSerial() });
            result.Add(new NameValueItem { Key = "Display", Value = Build.Display });
            result.Add(new NameValueItem { Key = "CpuAbi", Value = Build.SupportedAbis.ToCsv() });
            result.Add(new NameValueItem { Key = "User", Value = Build.User });
                                 
            result.Add(new NameValueItem { Key = "UniqueDeviceId", Value = GenerateUniqueId() });

            return result;
        }

        private static string GetSerial()
        {
            try
            {
                // Above P the unique id is used; on O_MR1 and P the serial comes from
                // Build.GetSerial. Older versions, or an exception here, fall back to
                // Build.Serial.
                if(Build.VERSION.SdkInt > BuildVersionCodes.P)
                {
                    return GenerateUniqueId();
                }
                else if (Build.VERSION.SdkInt > BuildVersionCodes.O)
                {
                    return Build.GetSerial();
                }
            }
            catch
            {

            }

            return Build.Serial;
        }

        private static string GenerateUniqueId()
        {
            var result = "";

            try
            {
                // The ANDROID_ID setting and the device name are each hashed into 32 bits.
                var androidId = Android.Provider.Settings.Secure.GetString(Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
                var device = Build.Device;

                UUID deviceUuid = null;

                if (Build.VERSION.SdkInt > BuildVersionCodes.P)
                {
                    // Above P the serial is left out of the id. GetSerial would return this same
                    // id on those versions, so calling it here would never end.
                    deviceUuid = new UUID(GetHashCode(androidId), GetHashCode(device));
                }
                else
                {
                    // On P and older, the serial hash is OR-ed into the device hash. GetSerial
                    // does not call back into this method on those versions, so there is no loop.
                    // The int hashes are widened to the UUID's two long halves.
                    deviceUuid = new UUID(GetHashCode(androidId), GetHashCode(device) | GetHashCode(GetSerial()));
                }

                result = deviceUuid.ToString();
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                result = "NO_UNIQUE_ID_AVAILABLE";
            }

            return result;
        }

        /// <summary>
        /// Characters alternate between two accumulators, each updated as hash times 33 XOR char.
        /// Even-indexed chars go to hash1 and odd-indexed chars to hash2. The loop ends at the
        /// terminating NUL that fixed provides for a string. The result is hash1 plus hash2 times
        /// 1566083941, wrapping on overflow. For an empty string both stay 5381.
        /// </summary>
        private static unsafe int GetHashCode(string stringToHash)
        {
            int hash1 = 5381;
            int hash2 = hash1;

            fixed (char* src = stringToHash)
            {
                int c;
                char* s = src;

                while ((c = s[0]) != 0)
                {
                    hash1 = ((hash1 << 5) + hash1) ^ c;
                    c = s[1];
                    if (c == 0)
                        break;
                    hash2 = ((hash2 << 5) + hash2) ^ c;
                    s += 2;
                }
            }
            return hash1 + (hash2 * 1566083941);
        }

        /// <summary>
        /// Parses the push notification.
        /// </summary>
        /// <param name="pushMessagePayload">The push message payload - an intent carrying comma separated "keys" and "values" extras.</param>
        public NameValueItemCollection ParsePushNotification(object pushMessagePayload)
        {
            var result = new NameValueItemCollection();

            var pushMesssagePayload = pushMessagePayload as Intent;

            if (pushMesssagePayload != null)
            {
                // Keys and values are paired by position, so keys "a,b" and values "1,2" give a=1
                // and b=2.
                var keys = pushMesssagePayload.GetStringExtra("keys").Split(',');
                var values = pushMesssagePayload.GetStringExtra("values").Split(',');

                for (var index = 0; index < keys.Length; index++)
                {
                    result.Add(new Pelratia.Base.ObjectModel.NameValueItem { Key = keys[index], Value = values[index] });
                }
            }

            return result;
        }

        /// <summary>
        /// To be run when a sync should be run in response to a push notification
        /// </summary>
        public void EnQueuedSyncEntry()
        {
            if (!Pelratia.Base.Support.Services.ServiceManager.ServiceManuallyStopped && Context != null)
            {
                Android.Content.Intent i = new Android.Content.Intent(Pelratia.Base.Support.PelratiaEnvironment.Syncronisation);
                // Setting the package limits the broadcast to this app's own receivers. A sync is
                // also started directly afterwards.
                i.SetPackage(Context.PackageName);
                Context.SendBroadcast(i);
                Pelratia.Base.Support.Services.ServiceManager.RunSync();
            }
        }

        public void ApplyTheme()
        {
            ApplyThemeStatic();
        }

        public static void ApplyThemeStatic()
        {
            try
            {
                // The theme cache is cleared first, so Apply reads freshly loaded mode and
                // brushes.
                ClientDataCache.ClearThemeCache();

                ThemeManager.Apply(ClientDataCache.AppThemeMode, ClientDataCache.CompanyThemeBrushesAsDictionary);

                // Subscribers are notified only after the theme is applied. Failures anywhere in
                // this sequence are swallowed.
                UpdateTheme?.Invoke(null, new EventArgs());

                Pelratia.Common.UI.WindowManager.RefreshMenu();
            }
            catch(Exception)
            {

            }
        }

        public string GetVersionNumber()
        {
            return "Version: " + GenerateVersion();
        }

        public Version GetOSVersion()
        {
            try
            {
                int major = 0, minor = 0, build = 0, revision = 0;

                var versionParts = Build.VERSION.Release.Split(Convert.ToChar("."));

                if (versionParts.Length >= 1)
                {
                    major = ConvertNumber(versionParts[0]);
                }

                if (versionParts.Length >= 2)
                {
                    minor = ConvertNumber(versionParts[1]);
                }

                if (versionParts.Length >= 3)
                {
                    build = ConvertNumber(versionParts[2]);
                }

                if (versionParts.Length >= 4)
                {
                    revision = ConvertNumber(versionParts[3]);
                }

                return new Version(major, minor, build, revision);
            }
            catch
            {
                return new Version();
            }
        }

        /// <summary>
        /// Any unparsable text yields 0 instead of an exception.
        /// </summary>
        private int ConvertNumber(string number)
        {
            try
            {
                return Convert.ToInt32(number);
            }
            catch
            {
                return 0;
            }
        }

        public ApplicationState GetState()
        {
            return State;
        }

        public static void StartServicesStatic(Context context)
        {
            // -1 is passed through to ServiceManager as the refresh interval when the caller gives
            // none.
            StartServicesStatic(context, -1);
        }

        public static void StartServicesStatic(double refreshIntervalInSeconds)
        {
            // Passes the raw static field, which is still null if Init has not run.
            StartServicesStatic(context, refreshIntervalInSeconds);
        }

        public static void StartServicesStatic(Context context, double refreshIntervalInSeconds)
        {
            ServiceManager.StartServices(context, refreshIntervalInSeconds);
        }

        public void StartServices()
        {
            StartServicesStatic(-1);
        }

        public void StartServices(double refreshIntervalInSeconds)
        {
            StartServicesStatic(refreshIntervalInSeconds);
        }

        public static void StopServicesStatic()
        {
            ServiceManager.StopServices(context);
        }

        public void StopServices()
        {
            StopServicesStatic();
        }

        public void RestartServices()
        {
            // Services are stopped before they are started again, so a restart never runs two sets
            // at once.
            StopServices();

            StartServices();
        }

        public void RestartServices(double refreshIntervalInSeconds)
        {
            StopServices();

            StartServices(refreshIntervalInSeconds);
        }

        public void UpdateFeedbackState()
        {
            
        }
                
        public ThemeMode GetSystemThemeSetting()
        {
            var result = ThemeMode.Light;

            try
            {
                // The UI mode is masked with NightMask. NightNo maps to Light and NightYes to
                // Dark. Any other value, such as an undefined night mode, throws, is logged, and
                // leaves the Light default.
                if((int)Android.OS.Build.VERSION.SdkInt >= 8)
                {
                    UiMode uiMode = Context.Resources.Configuration.UiMode & UiMode.NightMask;

                    switch (uiMode)
                    {
                        case UiMode.NightNo:
                            result = ThemeMode.Light;
                            break;
                        case UiMode.NightYes:
                            result = ThemeMode.Dark;
                            break;
                        default:
                            throw new NotSupportedException(string.Format("UiMode {0} not supported", uiMode));
                    }
                }
                else
                {
                    result = ThemeMode.Light;
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return result;
        }
    }
}
