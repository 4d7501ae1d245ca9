using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Resource = Pelratia.Base.Support.Resource;

namespace Pelratia.Base.Support.Services.Base
{
    /// <summary>
    /// Base service to be extended by other services.
    /// </summary>
    public abstract class BaseService : Service
    {
        /// <summary>
        /// Subclasses must override this, because the base getter throws and every lifecycle method
        /// here uses it.
        /// </summary>
        public virtual PelratiaSharedService Service
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        [return: GeneratedEnum]
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            try
            {
                base.OnStartCommand(intent, flags, startId);

                // Runs on every start command, not only the first. Any exception is logged and the
                // method still returns Sticky.
                Service.InitialiseFromStartCommand(intent);

                if ((int)Build.VERSION.SdkInt >= 26)
                {
                    // On API 26 and later the notification is forced on, because a service started
                    // with StartForegroundService must call StartForeground.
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
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // By default there is a service will immediately be stopped if it returns from onStartCommand().
            // StartCommandResult.Sticky: causes the system will try to re-create the service after enough memory is available.
            return StartCommandResult.Sticky;
        }

        public virtual void OnForegroundStart(Intent intent)
        {
            // Service.Id serves both as the foreground notification id and as the id in
            // OnBackgroundStart, so the two update the same notification.
            StartForeground(Service.Id, Service.CreateNotification("Service is running now.", Resource.Drawable.service_busy, Color.Orange.ToArgb(), false));
        }

        public virtual void OnBackgroundStart(Intent intent)
        {
            NotificationManager notificationManager = PelratiaEnvironment.Context.GetSystemService(Android.Content.Context.NotificationService) as NotificationManager;
            notificationManager.Notify(Service.Id, Service.CreateNotification("Service is running now.", Resource.Drawable.service_busy, Color.Orange.ToArgb(), false)); 
        }

        /// <summary>
        /// Main function when the service is started for the first time, consequtive calls to this method are not guarenteed.
        /// </summary>
        public override void OnCreate()
        {
            try
            {
                base.OnCreate();

                // A timer that fails to start stops the service straight away.
                if (!Service.StartTimer(this))
                {
                    StopSelf();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void OnDestroy()
        {
            try
            { 
                // If DisposeTimer throws, base.OnDestroy is skipped.
                Service.DisposeTimer();

                base.OnDestroy();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Not used.
        /// </summary>
        public override IBinder OnBind(Intent intent)
        {
            // Returning null means this service cannot be bound and only runs through start
            // commands.
            return null;
        }
    }
}
