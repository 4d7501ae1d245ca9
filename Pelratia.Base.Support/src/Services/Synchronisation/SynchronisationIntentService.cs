/*
 * Handles push-messaging intents on the IntentService worker thread. BeginIntent acquires a shared
 * partial wake lock and starts the service. OnHandleIntent stores a new registration ID as the
 * device ID, or passes a received message to UpdateActionManager, and releases the lock in its
 * finally block. Errors are swallowed, so a failure in one intent does not affect later ones.
 */
using System;
using Android.Content;
using Android.OS;
using Android.App;
using Android.Util;
using Android.Support.V4.App;
using Pelratia.AdvancedServices.DataClient;

namespace Pelratia.Base.Support.Services.Synchronisation
{
    [Service(Label = "Synchronisation Intent Service")]
    public class SynchronisationIntentService : IntentService
    {
        private static Android.OS.PowerManager.WakeLock wakeLock;
        private static int icon;
        /// <summary>
        /// Guards creation of the static wake lock and its release across threads.
        /// </summary>
        private static object locked = new object();

        public static void BeginIntent(Context context, Intent intent, int icon)
        {
            SynchronisationIntentService.icon = icon;

            lock (locked)
            {
                if (wakeLock == null)
                {
                    PowerManager power = PowerManager.FromContext(context);
                    // Wake locks are reference counted by default, so each Acquire in BeginIntent
                    // needs one Release, supplied by the finally block in OnHandleIntent.
                    wakeLock = power.NewWakeLock(WakeLockFlags.Partial, "WakeLock");
                }
            }

            wakeLock.Acquire();

            intent.SetClass(context, typeof(SynchronisationIntentService));
            context.StartService(intent);
        }

        protected override void OnHandleIntent(Intent intent)
        {
            try
            {
                var context = ApplicationContext;

                var action = intent.Action;

                // Any other action is ignored, but it still reaches the finally block that
                // releases the lock.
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
                        // The inner catch keeps a failure while processing a message from reaching
                        // the outer handler.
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
                // Pairs with the Acquire in BeginIntent, whatever happened above.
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
