/*
 * Bridges an Android activity's lifecycle callbacks to static events and drives application
 * startup. A launching activity calls InitialisePlatform, then InitialiseApplication, which awaits
 * RunPermissionCheck before it initialises the environment, loads the app and language resources,
 * and starts the next activity. RunPermissionCheck asks for the dangerous permissions the manifest
 * declares through RequestPermission, then requires storage access. RequestPermission blocks a
 * worker thread until the activity forwards its result through OnRequestPermissionsResult.
 * OnActivityResult hands a successful result once to whoever subscribed to
 * OnActivityResultReceived, and the events and the RequestingPermissions flag are static state
 * shared across the process.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Widget;
using Pelratia.AdvancedServices.Core;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Pelratia.Base.Support
{
    public static class ActivityManager
    {
        static Type activityType = null;
        /// <summary>
        /// Raised only for Result.Ok, and every subscriber is cleared after one delivery, so a
        /// caller must subscribe again for each activity it starts.
        /// </summary>
        public static event Action<ActivityResult> OnActivityResultReceived;
        /// <summary>
        /// Raised by OnRequestPermissionsResult, and by RequestPermission itself when no system
        /// dialog is needed; the handler RequestPermission adds clears all subscribers when it
        /// runs.
        /// </summary>
        public static event Action<object, RequestPermissionEventArgs> RequestPermissionsResultCompleted;

        public static Type ActivityType
        {
            get {
                return activityType;
            }
            set {
                activityType = value;
            }
        }

        /// <summary>
        /// Passes an Ok result to OnActivityResultReceived. On Canceled it drops the subscribers
        /// without notifying them, and any other result code leaves them in place. Exceptions
        /// thrown by handlers are swallowed here.
        /// </summary>
        public static void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            try
            {
                if (resultCode == Result.Ok)
                {
                    if (OnActivityResultReceived != null)
                    {
                        OnActivityResultReceived(new ActivityResult() { RequestCode = requestCode, ResultCode = resultCode, Data = data });
                        // Removing the delegate from itself empties the whole invocation list, so
                        // each handler fires at most once.
                        OnActivityResultReceived -= OnActivityResultReceived;
                    }
                }
                else
                {
                    if (resultCode == Result.Canceled)
                    {
                        if (OnActivityResultReceived != null)
                        {
                            OnActivityResultReceived -= OnActivityResultReceived;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The host activity must forward its permission callback here, because RequestPermission
        /// waits on the event this call raises.
        /// </summary>
        public static void OnRequestPermissionsResult(Activity context, int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            OnRequestPermissionsResultCompleted(context, new RequestPermissionEventArgs(requestCode, permissions, grantResults));
        }

        /// <summary>
        /// Initialises Xamarin.Forms with the fast-renderer flag and then Xamarin.Forms.Maps, each
        /// at most once per process thanks to the IsInitialized checks. Any failure is logged and
        /// closes the activity.
        /// </summary>
        public static void InitialisePlatform<T>(Activity context, Android.OS.Bundle savedInstanceState) where T : Xamarin.Forms.Application
        {
            try
            {
                if (!Forms.IsInitialized)
                {
                    // SetFlags has to run before Forms.Init, so it sits inside the same guard.
                    Forms.SetFlags("FastRenderers_Experimental");
                    Forms.Init(context, savedInstanceState);
                }

                if (!Xamarin.FormsMaps.IsInitialized)
                {
                    Xamarin.FormsMaps.Init(context, savedInstanceState);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                context.Finish();
            }
        }

        /// <summary>
        /// Because this is async void, callers cannot await it. Exceptions after the await reach
        /// only the catch below. When the permission check returns false nothing more runs here,
        /// because RunPermissionCheck has already shown its own dialog.
        /// </summary>
        public async static void InitialiseApplication<T>(Activity context, Android.OS.Bundle savedInstanceState, Intent nextActivity, Action loadLanguageResources) where T : Xamarin.Forms.Application
        {
            try
            {
                if (await RunPermissionCheck(context))
                {
                    PelratiaEnvironment.Init(context);
                    PelratiaEnvironment.State = ApplicationState.STARTUP;
                    BasicActivity<T>.LoadApp();
                    PlatformLanguageManager languageManager = new PlatformLanguageManager();
                    languageManager.InitialiseLanguage(loadLanguageResources);
                    // The next activity starts only after language setup, and BeginInvoke posts
                    // the navigation to the dispatcher instead of running it on the thread that
                    // resumed after the await.
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        context.StartActivity(nextActivity);
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                context.Finish();
            }
        }

        /// <summary>
        /// Shows a non-cancelable dialog with one button and returns a task that completes with
        /// true when that button is pressed. The task has no other outcome, because back presses
        /// and outside taps cannot dismiss the dialog.
        /// </summary>
        public static Task<bool> AlertAsync(Context context, string title, string message, string positiveButton)
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            Android.App.AlertDialog.Builder db = new AlertDialog.Builder(context);

            db.SetTitle(title);
            db.SetMessage(message);
            db.SetPositiveButton(positiveButton, (sender, args) => { tcs.TrySetResult(true); });
            db.SetCancelable(false);

            CurrentDispatcher.BeginInvoke(() =>
            {
                db.Show();
            });

            return tcs.Task;
        }

        /// <summary>
        /// Set true just before the system permission dialog is requested, and back to false when
        /// the result handler runs.
        /// </summary>
        public static bool RequestingPermissions = false;

        /// <summary>
        /// Requests every dangerous permission the manifest declares but ignores the outcome. The
        /// result depends only on PelratiaEnvironment.HasReadWritePermissions. Without storage
        /// access it shows a dialog whose OK button opens this app's system settings page and
        /// finishes the activity, and it returns false at once without waiting for the dialog.
        /// </summary>
        public static async Task<bool> RunPermissionCheck(Activity context)
        {

            bool preRequestSuccess = false;
            // First check any required pemissions
            await RequestPermission(context, GeneratePermissions(context));

            if (PelratiaEnvironment.HasReadWritePermissions(context))
            {
                preRequestSuccess = true;
            }
            else
            {
                try
                {
                    var alert = new AlertDialog.Builder(context);
                    alert.SetTitle("Permission Error");
                    alert.SetMessage($"{context.ApplicationInfo.LoadLabel(context.PackageManager)} requires permission to read and write to this device's storage in order to run correctly. Please check the permission settings for this device and try again.");
                    alert.SetPositiveButton("OK", (sender, e) => {
                        try
                        {
                            // The package: URI points at this app's own details page, and NewTask
                            // lets it start as a separate task.
                            var intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + context.PackageName));
                            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.SingleTop);
                            CurrentDispatcher.BeginInvoke(() =>
                            {
                                context.StartActivity(intent);
                            });
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                        finally
                        {
                            // Finish is in finally so the activity closes even if opening the
                            // settings page fails.
                            context.Finish();
                        }
                    });
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        alert.Show();
                    });
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    context.Finish();
                }
                preRequestSuccess = false;
            }

            return preRequestSuccess;
        }

        /// <summary>
        /// These are permissions granted at runtime rather than at install; GeneratePermissions
        /// keeps only those the manifest also declares.
        /// </summary>
        public static string[] DangerousPermissions = new[] {
            "android.permission.READ_CALENDAR",
            "android.permission.WRITE_CALENDAR",
            "android.permission.CAMERA",
            "android.permission.READ_CONTACTS",
            "android.permission.WRITE_CONTACTS",
            "android.permission.GET_ACCOUNTS",
            "android.permission.ACCESS_FINE_LOCATION",
            "android.permission.ACCESS_COARSE_LOCATION",
            "android.permission.RECORD_AUDIO",
            "android.permission.READ_PHONE_STATE",
            "android.permission.CALL_PHONE",
            "android.permission.READ_CALL_LOG",
            "android.permission.WRITE_CALL_LOG",
            "com.android.voicemail.permission.ADD_VOICEMAIL",
            "android.permission.USE_SIP",
            "android.permission.PROCESS_OUTGOING_CALLS",
            "android.permission.BODY_SENSORS",
            "android.permission.SEND_SMS",
            "android.permission.RECEIVE_SMS",
            "android.permission.READ_SMS",
            "android.permission.RECEIVE_WAP_PUSH",
            "android.permission.RECEIVE_MMS",
            "android.permission.READ_EXTERNAL_STORAGE",
            "android.permission.WRITE_EXTERNAL_STORAGE"
        };

        /// <summary>
        /// Returns the dangerous permissions the manifest requests, in DangerousPermissions order.
        /// Example: a manifest declaring INTERNET, CAMERA and READ_EXTERNAL_STORAGE yields CAMERA,
        /// then READ_EXTERNAL_STORAGE.
        /// </summary>
        public static string[] GeneratePermissions(Activity context)
        {
            List<string> dangerousPermissions = new List<string>();
            List<string> requestedPermissions = new List<string>();

            PackageInfo packageInfo = context.PackageManager.GetPackageInfo(context.PackageName, PackageInfoFlags.Permissions);
            requestedPermissions.AddRange(packageInfo.RequestedPermissions);
            if ((Android.OS.Build.Model != "CT50") && dangerousPermissions.Contains("com.honeywell.decode.permission.DECODE"))
            {
                dangerousPermissions.Remove("com.honeywell.decode.permission.DECODE");
            }
            foreach (string permission in DangerousPermissions)
            {
                if (requestedPermissions.Contains(permission))
                {
                    dangerousPermissions.Add(permission);
                }
            }
            return dangerousPermissions.ToArray();
        }

        /// <summary>
        /// Runs on a worker thread and blocks it until RequestPermissionsResultCompleted fires,
        /// then reports whether the first grant result was Granted. Only permissions currently
        /// denied go to the system dialog. When none are denied, or below API 23 where install-time
        /// grants apply, it raises the event itself with one Granted result, so the wait ends at
        /// once with true.
        /// </summary>
        public static Task<bool> RequestPermission(Activity context, string[] permissions)
        {
            return Task.Factory.StartNew<bool>(() =>
            {
                try
                {
                    ManualResetEvent resetEvent = new ManualResetEvent(false);
                    bool granted = false;
                    bool forceAccepted = true;
                    // Subscribed before anything can raise the event, so the synchronous raise
                    // further down is not missed.
                    RequestPermissionsResultCompleted += (s, e) =>
                    {
                        // Clears every subscriber, this handler included, so it runs only once.
                        RequestPermissionsResultCompleted -= RequestPermissionsResultCompleted;
                        RequestingPermissions = false;
                        // Only the first entry is checked. With CAMERA and RECORD_AUDIO requested
                        // and results [Granted, Denied], granted becomes true.
                        if (e.GrantResults.Length > 0)
                        {
                            if (e.GrantResults[0] == Permission.Granted)
                            {
                                granted = true;
                            }
                        }
                        resetEvent.Set();         // Signal worker thread to exit
                    };

                    if ((int)Build.VERSION.SdkInt >= 23)
                    {
                        List<string> requiredPermissions = new List<string>();

                        foreach (string permission in permissions)
                        {
                            if (ContextCompat.CheckSelfPermission(context, permission) == Permission.Denied)
                            {
                                requiredPermissions.Add(permission);
                            }

                        }

                        if (requiredPermissions.Count > 0)
                        {
                            // Posted to the dispatcher because this code runs on a worker thread.
                            CurrentDispatcher.BeginInvoke(async () =>
                            {
                                // For one specific package name, a location-use disclosure is
                                // shown and awaited before the system prompt appears.
                                if (context.PackageName == "com.pelratia.advancedservices.locationtracker")
                                {
                                    await AlertAsync(context, "Location Use", "This app collects location data to enable asset tracking functionality even when the app is closed or not in use.", "Ok");
                                }
                                RequestingPermissions = true;
                                // Uses request code 0; the answer comes back through
                                // OnRequestPermissionsResult.
                                ActivityCompat.RequestPermissions(context, requiredPermissions.ToArray(), 0);
                            });
                        }
                        else
                        {
                            forceAccepted = false;
                        }
                    }
                    else
                    {
                        forceAccepted = false;
                    }
                    if (!forceAccepted)
                    {
                        OnRequestPermissionsResultCompleted(context, new RequestPermissionEventArgs(666, permissions, new Permission[] { Permission.Granted }));
                    }

                    // This wait ends only when a permission result is forwarded or raised above.
                    resetEvent.WaitOne();            // Blocks current thread until receiver sets event
                    return granted;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            });
        }

        private static void OnRequestPermissionsResultCompleted(Activity context, RequestPermissionEventArgs args)
        {
            if (RequestPermissionsResultCompleted != null)
            {
                RequestPermissionsResultCompleted(context, args);
            }
        }
    }
}
