/*
 * Handles messaging intents passed on from a broadcast receiver while keeping the device awake.
 * Each class pairs a static BeginIntent, which acquires a shared partial wake lock and hands the
 * intent on, with a handler that processes the intent on a worker thread and then releases the
 * lock. The first class starts itself as an intent service; the second enqueues the same work
 * through JobIntentService. Both store a registration ID on the application and pass received
 * messages on for processing.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Pelratia.AdvancedServices.DataClient;
using System;

namespace Pelratia.Base.Support.Services
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage(" ", " ")]
    [Service(Label = "Synchronisation Intent Service")]
    public class SynchronisationIntentService : IntentService
    {
        /// <summary>
        /// Guards both the lazy creation and the release of the one wake lock that all calls share.
        /// </summary>
        private static object locked = new object();
        private static PowerManager.WakeLock wakeLock;

        private static int icon;
        /// <summary>
        /// The wake lock is created once per process and acquired on every call. By default Android
        /// counts acquisitions, so each call must be matched by one release in OnHandleIntent,
        /// which is why intents for this service should come through here.
        /// </summary>
        public static void BeginIntent(Context context, Intent intent, int icon)
        {
            SynchronisationIntentService.icon = icon;
            lock (locked)
            {
                if (wakeLock == null)
                {
                    // This is called from BroadcastReceiver, there is no init.
                    var pm = PowerManager.FromContext(context);
                    wakeLock = pm.NewWakeLock(WakeLockFlags.Partial, "WakeLock");
                }
            }

            wakeLock.Acquire();
            // Retargets the caller's intent at this service, so its action and extras reach
            // OnHandleIntent unchanged.
            intent.SetClass(context, typeof(SynchronisationIntentService));
            context.StartService(intent);
        }

        protected override void OnHandleIntent(Intent intent)
        {
            try
            {
                var context = ApplicationContext;
                var action = intent.Action;


                switch (action)
                {
                    // A registration ID is stored only when the intent has no error or
                    // unregistered extra and does carry an ID.
                    case "com.google.android.c2dm.intent.REGISTRATION":
                        string deviceId = intent.GetStringExtra("registration_id");
                        if (intent.GetStringExtra("error") == null &&
                            intent.GetStringExtra("unregistered") == null && deviceId != null)
                        {
                            MasApplication.Current.DeviceId = deviceId;
                        }
                        break;
                    case "com.google.android.c2dm.intent.RECEIVE":
                        try
                        {
                            // Failures while processing a received message are swallowed, so the
                            // intent still finishes and the lock is still released.
                            UpdateActionManager.Current.Process(intent);
                        }
                        catch (Exception)
                        {

                        }
                        break;
                }
                return;
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                // Runs on every exit path, including the early returns, so each acquire in
                // BeginIntent is paired with exactly one release.
                lock (locked)
                {
                    if (wakeLock != null)
                    { wakeLock.Release(); }
                }
            }
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage(" ", " ")]
    [Service(Label = "Synchronisation Job Intent Service", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class SynchronisationJobIntentService : Android.Support.V4.App.JobIntentService
    {
        private static object locked = new object();
        private static PowerManager.WakeLock wakeLock;

        private static int icon;
        /// <summary>
        /// Uses the same wake-lock pairing as the intent service. The work is queued with a fixed
        /// job ID, which JobIntentService needs to stay the same for every call for this class.
        /// </summary>
        public static void BeginIntent(Context context, Intent intent, int icon)
        {
            SynchronisationJobIntentService.icon = icon;
            lock (locked)
            {
                if (wakeLock == null)
                {
                    // This is called from BroadcastReceiver, there is no init.
                    var pm = PowerManager.FromContext(context);
                    wakeLock = pm.NewWakeLock(WakeLockFlags.Partial, "WakeLock");
                }
            }

            wakeLock.Acquire();

            Android.Support.V4.App.JobIntentService.EnqueueWork(context, Java.Lang.Class.FromType(typeof(SynchronisationJobIntentService)), 666, intent);
        }

        protected override void OnHandleWork(Intent intent)
        {
            try
            {
                var context = ApplicationContext;
                var action = intent.Action;


                switch (action)
                {
                    case "com.google.android.c2dm.intent.REGISTRATION":
                        string deviceId = intent.GetStringExtra("registration_id");
                        if (intent.GetStringExtra("error") == null &&
                            intent.GetStringExtra("unregistered") == null && deviceId != null)
                        {
                            MasApplication.Current.DeviceId = deviceId;
                        }
                        break;
                    case "com.google.android.c2dm.intent.RECEIVE":
                        try
                        {
                            UpdateActionManager.Current.Process(intent);
                        }
                        catch (Exception)
                        {

                        }
                        break;
                }
                return;
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                // Releases the lock taken in BeginIntent whether the work succeeded, failed or
                // matched no action.
                lock (locked)
                {
                    if (wakeLock != null)
                    { wakeLock.Release(); }
                }
            }
        }
    }
}
