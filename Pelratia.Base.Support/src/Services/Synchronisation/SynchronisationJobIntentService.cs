/*
 * JobIntentService version of the push-message handler. BeginIntent acquires a shared partial wake
 * lock and enqueues the intent as work. OnHandleWork stores a new registration ID as the device
 * ID, or passes a received message to UpdateActionManager, then releases the lock in its finally
 * block. Every exception is swallowed, so one bad message does not stop later work.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;
using Pelratia.AdvancedServices.DataClient;

namespace Pelratia.Base.Support.Services.Synchronisation
{
    [Service(Label = "Synchronisation Job Intent Service", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class SynchronisationJobIntentService : JobIntentService
    {
        private static Android.OS.PowerManager.WakeLock wakeLock;
        private static int icon;
        /// <summary>
        /// Guards creation of the static wake lock and its release across threads.
        /// </summary>
        private static object locked = new object();

        public static void BeginIntent(Context context, Intent intent, int icon)
        {
            SynchronisationJobIntentService.icon = icon;

            lock (locked)
            {
                if (wakeLock == null)
                {
                    PowerManager power = PowerManager.FromContext(context);
                    // Reference counted by default, so each Acquire needs one Release, which the
                    // finally block in OnHandleWork supplies.
                    wakeLock = power.NewWakeLock(WakeLockFlags.Partial, "WakeLock");
                }
            }

            wakeLock.Acquire();

            // JobIntentService requires the same job ID, here 666, for all work enqueued for this
            // class.
            JobIntentService.EnqueueWork(context, Java.Lang.Class.FromType(typeof(SynchronisationJobIntentService)), 666, intent);
        }

        protected override void OnHandleWork(Intent intent)
        {
            try
            {
                var context = ApplicationContext;

                var action = intent.Action;

                if (action == "com.google.android.c2dm.intent.REGISTRATION")
                {
                    string registrationId = intent.GetStringExtra("registration_id");

                    // The registration ID is accepted only when the intent carries no error or
                    // unregistered extra and the ID itself is present.
                    if (intent.GetStringExtra("error") == null && intent.GetStringExtra("unregistered") == null && registrationId != null)
                    {
                        MasApplication.Current.DeviceId = registrationId;
                    }
                }
                else if (action == "com.google.android.c2dm.intent.RECEIVE")
                {
                    try
                    {
                        // Errors while processing a message are swallowed here, so the lock is
                        // still released below.
                        UpdateActionManager.Current.Process(intent);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // Pairs with the Acquire in BeginIntent for every work item, even one that failed.
                lock (locked)
                {
                    if (wakeLock != null)
                    {
                        wakeLock.Release();
                    }
                }
            }
        }
    }
}
