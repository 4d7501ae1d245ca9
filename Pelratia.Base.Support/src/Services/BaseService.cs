/*
 * Base for started services that delegate their work to a shared service object. Android calls
 * OnCreate first, which starts the shared timer or stops the service if it cannot. OnStartCommand
 * then hands the intent over and shows the running notification, and OnDestroy disposes the timer.
 * Derived classes must override Service, because the base getter throws.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using System;

namespace Pelratia.Base.Support.Services
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage(" ", " ")]
    public abstract class BaseService : Service
    {
        public virtual PelratiaSharedService Service { get { throw new NotImplementedException(); } }

        [return: GeneratedEnum]
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            base.OnStartCommand(intent, flags, startId);

            Service.InitialiseFromStartCommand(intent);

            // From Android O a started background service must move to the foreground, so
            // notifications are forced on and the service is promoted; older versions only post a
            // plain notification when the shared object asks for one.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                Service.ShowNotifications = true;
                OnForegroundStart(intent);
            }
            else
            {
                if (Service.ShowNotifications)
                {
                    OnBackgroundStart(intent);
                }
            }

            // Sticky lets the system restart the service after killing it.
            return StartCommandResult.Sticky;
        }

        public virtual void OnForegroundStart(Intent intent)
        {
            StartForeground(Service.Id, Service.CreateNotification("Service is running now.", Resource.Drawable.service_busy, Color.Orange.ToArgb(), false));
        }

        public virtual void OnBackgroundStart(Intent intent)
        {
            NotificationManager manager = (NotificationManager)PelratiaEnvironment.Context.GetSystemService(Context.NotificationService);
            manager.Notify(Service.Id, Service.CreateNotification("Service is running now.", Resource.Drawable.service_busy, Color.Orange.ToArgb(), false));
        }

        public override void OnCreate()
        {
            base.OnCreate();

            if (!Service.StartTimer(this))
            {
                StopSelf();
            }
        }

        public override void OnDestroy()
        {
            Service.DisposeTimer();

            base.OnDestroy();
        }

        public override IBinder OnBind(Intent intent)
        {
            // This is a started service, not a bound service, so we just return null.
            return null;
        }
    }
}
