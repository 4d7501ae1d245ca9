/*
 * Runs a repeating background job on Android and reports its state through a status notification.
 * StartTimer arms a one-shot timer that first fires after two seconds. Each tick stops the timer,
 * takes a partial wake lock and runs PerformWork on a pool thread; PerformWork restarts the timer
 * with RefreshInterval when it ends, so timer-driven runs don't overlap. PerformWork checks
 * permissions, network and login before the OnPerformWork hook, and sends success, no network, no
 * login and errors to virtual hooks that by default post green or red notifications. The shared
 * isAborted flag stops the loop: DisposeTimer, a cancelled UploadTask or missing permissions set
 * it, and each restart path checks it.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Net;
using Pelratia.Base.Support.Controls.Interfaces;
using Android.App;
using Android.App.Job;
using Android.Content;
using Android.Support.V4.App;
using Android.Util;
using System;
using Android.OS;
using Android.Locations;
using Android.Graphics;
using System.Threading.Tasks;
using System.Timers;
using Pelratia.AdvancedServices.PCL.Common.Interfaces.Services;
using Pelratia.AdvancedServices.DataClient.Services.Authentication;

namespace Pelratia.Base.Support.Services
{
    public abstract class PelratiaSharedService
    {
        /// <summary>
        /// 1000 * 60 * 3 = 180,000 milliseconds, three minutes; the unit is milliseconds because
        /// the value is assigned to Timer.Interval.
        /// </summary>
        public const long DEFAULT_REFRESH_INTERVAL = 1000 * 60 * 3;

        /// <summary>
        /// Milliseconds between runs; zero or negative means unset and falls back to the default,
        /// so the initial -1 yields 180,000.
        /// </summary>
        public double RefreshInterval
        {
            get
            {
                if (refreshInterval <= 0)
                    return DEFAULT_REFRESH_INTERVAL;

                return refreshInterval;
            }
            set
            {
                refreshInterval = value;
            }
        }

        /// <summary>
        /// When false, UpdateNotification posts nothing, so every status hook becomes silent;
        /// CreateNotification still builds notifications for callers that post them themselves.
        /// </summary>
        public bool ShowNotifications
        {
            get
            {
                return showNotifications;
            }
            set
            {
                showNotifications = value;
            }
        }

        /// <summary>
        /// Checked before each step of PerformWork and before each timer restart; once true the
        /// loop stops until StartTimer or PerformWorkOnTask(jobService, jobParameters) clears it.
        /// </summary>
        protected bool isAborted = false;
        protected System.Timers.Timer timer;
        /// <summary>
        /// Created lazily and held across ticks; only DisposeTimer releases it.
        /// </summary>
        protected PowerManager.WakeLock wakeLock;
        /// <summary>
        /// Set by StartTimer and used by CreateWakeLock, so the timer path needs StartTimer first;
        /// notifications use PelratiaEnvironment.Context instead.
        /// </summary>
        protected Context context;
        /// <summary>
        /// Never assigned here; it is the Android log tag, the notification title and part of the
        /// notification channel id.
        /// </summary>
        protected string serviceName;
        protected bool showNotifications;

        /// <summary>
        /// Logs the error and lets OnError update the notification; if either throws, both messages
        /// go to the Android log so an error in reporting can't escape a worker thread.
        /// </summary>
        protected void HandleException(Exception ex)
        {
            try
            {
                ErrorLogger.WriteLog(ex);
                OnError(ex);
            }
            catch (Exception ex2)
            {
                Log.Error(serviceName, ex.Message);
                Log.Error(serviceName, ex2.Message);
            }
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            bool queued = false;
            try
            {
                timer.Stop();

                // The work runs on a pool thread, so this handler returns at once. Once the work
                // is queued, only the work itself restarts the timer; the Enabled checks below
                // keep a running timer from being restarted twice.
                Task.Run(() =>
                {
                    try
                    {
                        // DisposeTimer may have run between the tick and the task starting;
                        // returning here lets the finally block see isAborted and leave the timer
                        // stopped.
                        if (isAborted)
                            return;

                        // Recreated here because DisposeTimer nulls it and a later StartTimer only
                        // creates it after the first tick is queued.
                        CreateWakeLock();
                        AcquireWakeLock();

                        PerformWork();
                    }
                    catch (Exception exRunner)
                    {
                        HandleException(exRunner);
                    }
                    finally
                    {                       
                        if (!isAborted && !timer.Enabled)
                        {
                            timer.Interval = RefreshInterval;
                            timer.Start();
                        }
                    }
                });
                queued = true;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {                
                // This restarts the timer only if the work was not queued, such as when Task.Run
                // itself throws, so the polling loop keeps going after a failure.
                if (!queued && !isAborted && !timer.Enabled)
                {
                    timer.Interval = RefreshInterval;
                    timer.Start();
                }
            }
        }

        /// <summary>
        /// Turning off reference counting means one Release frees the lock however many times
        /// Acquire ran, so repeated ticks don't stack holds.
        /// </summary>
        void CreateWakeLock()
        {
            try
            {
                if (wakeLock == null)
                {
                    var pm = (PowerManager)context.GetSystemService(Context.PowerService); // "power"
                    wakeLock = pm.NewWakeLock(WakeLockFlags.Partial, "BackgroundSyncService"); // WakeLockFlags.Partial
                    wakeLock.SetReferenceCounted(false);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Acquired with no timeout, so the device stays awake until ReleaseWakeLock; if creation
        /// failed, wakeLock is null and the exception goes to HandleException.
        /// </summary>
        void AcquireWakeLock()
        {
            try
            {
                if (!wakeLock.IsHeld)
                {
                    wakeLock.Acquire();
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Disposes and nulls the lock so the next CreateWakeLock builds a fresh one; called only
        /// from DisposeTimer.
        /// </summary>
        void ReleaseWakeLock()
        {
            try
            {
                if (wakeLock != null)
                {
                    if (wakeLock.IsHeld)
                    {
                        wakeLock.Release();
                    }

                    wakeLock.Dispose();
                    wakeLock = null;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Used as the notification id, so each status update replaces the previous one; subclasses
        /// must override it before notifications are shown, or UpdateNotification throws.
        /// </summary>
        public virtual int Id
        {
            get { throw new NotImplementedException("No ID set for this application"); }
        }

        /// <summary>
        /// Called by StartTimer only after a cold start has loaded the environment successfully.
        /// </summary>
        protected virtual void OnTimerCanRun()
        {
        }

        /// <summary>
        /// Runs after the first abort check and before the permission check, so the busy
        /// notification appears even on a run that then aborts for missing permissions.
        /// </summary>
        protected virtual void OnPrePerformWork()
        {
            UpdateBusyNotification("Service is running now.", "");
        }

        /// <summary>
        /// The actual work; reached only with a reachable network, an authenticated session and a
        /// non-empty web server, and any exception it throws ends up in OnError through
        /// HandleException.
        /// </summary>
        protected virtual void OnPerformWork()
        {

        }

        protected virtual void OnUpdateNotification()
        {
            UpdatePositiveNotification(string.Format("Last updated at {0}", DateTime.Now.ToString("dd/MM/yyyy HH:mm")), "");
        }

        /// <summary>
        /// Called from HandleException; an override that throws is caught there and logged instead.
        /// </summary>
        protected virtual void OnError(Exception ex)
        {
            UpdateNegativeNotification(string.Format("Last attempt at {0} failed", DateTime.Now.ToString("dd/MM/yyyy HH:mm")), "");
        }

        protected virtual void OnNetworkConnectionFailed()
        {
            UpdateNegativeNotification(string.Format("Last attempt at {0} failed because there was no internet connection", DateTime.Now.ToString("dd/MM/yyyy HH:mm")), "");
        }

        protected virtual void OnSessionUnauthenticated()
        {
            UpdateNegativeNotification(string.Format("Last updated at {0} because the service is not authenticated", DateTime.Now.ToString("dd/MM/yyyy HH:mm")), "");
        }

        protected virtual void OnStopped()
        {
        }

        /// <summary>
        /// -1 marks the interval as unset so RefreshInterval returns the default.
        /// </summary>
        protected double refreshInterval = -1;

        protected PelratiaSharedService()
        {
        }

        /// <summary>
        /// Wraps one PerformWork run for a JobService so it runs off the main thread; the job is
        /// reported finished when the work returns.
        /// </summary>
        public class UploadTask : AsyncTask
        {
            public PelratiaSharedService Service { get; set; }
            public JobService JobService { get; set; }
            public JobParameters JobParameters { get; set; }

            public UploadTask(PelratiaSharedService service, JobService jobService, JobParameters jobParameters)
            {
                Service = service;
                JobService = jobService;
                JobParameters = jobParameters;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();
            }

            protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
            {
                if (Service != null)
                    Service.PerformWork(JobService, JobParameters);
                return true;
            }

            protected override void OnPostExecute(Java.Lang.Object result)
            {
                base.OnPostExecute(result);
            }

            protected override void OnCancelled()
            {
                // Setting the shared flag makes an in-flight PerformWork return at its next check
                // and keeps the timer from restarting.
                Service.isAborted = true;
                base.OnCancelled();
            }
        }

        /// <summary>
        /// Clears the abort flag left by an earlier cancel or DisposeTimer, then returns the task
        /// unstarted; the caller must execute it.
        /// </summary>
        public PelratiaSharedService.UploadTask PerformWorkOnTask(JobService jobService, JobParameters jobParameters)
        {
            isAborted = false;

            return new PelratiaSharedService.UploadTask(this, jobService, jobParameters);
        }

        /// <summary>
        /// Returns true as soon as the work is queued; failures inside PerformWork are handled
        /// there and never change this result.
        /// </summary>
        public bool PerformWorkOnTask()
        {
            bool result = false;
            try
            {
                Task.Run(() =>
                {
                    PerformWork();
                });
                result = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Blocks until the work ends, then passes true as wantsReschedule, asking the job
        /// scheduler to reschedule the job.
        /// </summary>
        public void PerformWork(JobService jobService, JobParameters jobParameters)
        {
            PerformWork();

            jobService.JobFinished(jobParameters, true);
        }

        /// <summary>
        /// The abort checks between steps let a cancel take effect without starting the next stage.
        /// </summary>
        public virtual void PerformWork()
        {
            try
            {
                if (isAborted)
                    return;

                OnPrePerformWork();

                if (isAborted)
                    return;

                // Missing permissions abort the run and also stop the timer loop, since the
                // finally block checks the same flag.
                if (!PelratiaEnvironment.HasReadWritePermissions())
                {
                    isAborted = true;
                }

                if (isAborted)
                    return;

                if (Network.FetchStatus() != NetworkStatus.NotReachable)
                {
                    if (MasApplication.Current == null)
                        throw new NullReferenceException("MasApplication is null");

                    if (!MasApplication.Current.IsAuthenticated) // Tablets won't work unsupervised unless a user has logged in already
                        MasApplication.Current.LoginService();

                    if (MasApplication.Current.IsAuthenticated)
                    {
                        if (MasApplication.Current.UserDetails == null)
                            throw new NullReferenceException("User details is null");

                        // Stores the user's server in a static, so every later request in the
                        // process uses it.
                        UriHelper.WebServer = MasApplication.Current.UserDetails.Webserver;

                        if (!string.IsNullOrEmpty(UriHelper.WebServer))
                        {
                            OnPerformWork();
                            OnUpdateNotification();
                        }
                        else
                            throw new NullReferenceException("Web server is null or empty");
                    }
                    else
                        OnSessionUnauthenticated();
                }
                else
                    OnNetworkConnectionFailed();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                // Restarts the timer after each run; on the job path the timer may be null and
                // nothing restarts, and Timer_Elapsed sees Enabled true afterwards and doesn't
                // start it a second time.
                if (timer != null && !isAborted)
                {
                    timer.Interval = RefreshInterval;
                    timer.Start();
                }
            }
        }

        /// <summary>
        /// RefreshIntervalInSeconds wins when positive, for example 30 becomes 30,000 ms; otherwise
        /// a positive RefreshInterval is taken as milliseconds, and missing or non-positive extras
        /// keep the current value.
        /// </summary>
        public void InitialiseFromStartCommand(Intent intent)
        {
            try
            {
                if (intent != null)
                {
                    double seconds = intent.GetDoubleExtra("RefreshIntervalInSeconds", -1);
                    if (seconds > 0)
                        refreshInterval = seconds * 1000;
                    else
                    {
                        double interval = intent.GetDoubleExtra("RefreshInterval", -1);
                        if (interval > 0)
                            refreshInterval = interval;
                    }
                }
            }
            catch
            {
                // Any failure reading the extras resets to unset, so RefreshInterval falls back to
                // three minutes.
                refreshInterval = -1;
            }
        }

        public Notification CreateNotification(string content)
        {
            return CreateNotification(content, "", Resource.Drawable.service_success, Color.Green.ToArgb(), false);
        }

        public Notification CreateNotification(string content, int iconId, int color, bool colorBackground)
        {
            return CreateNotification(content, "", iconId, color, colorBackground);
        }

        public Notification CreateNotification(string content, string largeContent)
        {
            return CreateNotification(content, largeContent, Resource.Drawable.service_success, Color.Green.ToArgb(), false);
        }

        /// <summary>
        /// Each known application identifier reads its own company setting; any other identifier
        /// leaves the LED enabled. It is read on every CreateNotification call.
        /// </summary>
        public static bool DisableLEDNotification
        {
            get
            {
                switch (MasApplication.Current.ApplicationIdentifier)
                {
                    case "com.pelratia.advancedservices.behaviourhub":
                        return ClientDataCache.GetCompanySettingToType("DisableServiceLEDNotificationBehaviour", false);
                    case "com.pelratia.advancedservices.manifesthub":
                        return ClientDataCache.GetCompanySettingToType("DisableServiceLEDNotificationManifest", false);
                    case "com.pelratia.advancedservices.drivertraininghub":
                        return ClientDataCache.GetCompanySettingToType("DisableServiceLEDNotificationDriverTraining", false);
                    case "com.pelratia.advancedservices.locationtracker":
                        return ClientDataCache.GetCompanySettingToType("DisableServiceLEDNotificationMtSmart", false);
                    case "com.pelratia.advancedservices.subcontractorhub":
                        return ClientDataCache.GetCompanySettingToType("DisableServiceLEDNotificationSubcontractors", false);
                    case "com.pelratia.advancedservices.customerserviceshub":
                        return ClientDataCache.GetCompanySettingToType("DisableServiceLEDNotificationTrackAndTrace", false);
                    case "com.pelratia.advancedservices.applicationhub":
                        return ClientDataCache.GetCompanySettingToType("DisableServiceLEDNotificationTracking", false);
                    case "com.pelratia.advancedservices.inspectionshub":
                        return ClientDataCache.GetCompanySettingToType("DisableServiceLEDNotificationVehicleChecks", false);
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Builds an ongoing, low-priority notification titled with serviceName; the expanded
        /// big-text style is added only when largeContent is non-empty.
        /// </summary>
        public Notification CreateNotification(string content, string largeContent, int iconId, int color, bool colorBackground)
        {
            NotificationCompat.Builder builder = new NotificationCompat.Builder(PelratiaEnvironment.Context);

            builder.SetOngoing(true);
            builder.SetAutoCancel(true);
            builder.SetPriority((int)NotificationPriority.Low);
            builder.SetContentTitle(serviceName);
            builder.SetContentText(content);
            if (!string.IsNullOrEmpty(largeContent))
            {
                NotificationCompat.BigTextStyle bigtext = new NotificationCompat.BigTextStyle();
                bigtext.BigText(largeContent);
                builder.SetStyle(bigtext);
            }
            builder.SetSmallIcon(iconId);
            builder.SetColor(color);
            builder.SetColorized(colorBackground);
            // Lights flash only for colorized notifications, which in this class come only from
            // UpdateNegativeNotification, and only when the company setting allows it.
            if (!DisableLEDNotification)
            {
                if (colorBackground)
                    builder.SetLights(color, 500, 500);
            }

            // API 26 and later require a channel; older versions skip this block.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
            {
                NotificationManager notificationManager = PelratiaEnvironment.Context.GetSystemService(Context.NotificationService) as NotificationManager;

                // For example identifier "com.example.app" and serviceName "Sync" give
                // "com.example.app.Syncchannel", so each service in each app gets its own channel.
                string channelId = string.Format("{0}.{1}channel", MasApplication.Current.ApplicationIdentifier, serviceName);
                NotificationChannel notificationChannel = notificationManager.GetNotificationChannel(channelId);

                // Created only once; after that the existing channel is reused and the settings
                // below are not applied again.
                if (notificationChannel == null)
                {
                    notificationChannel = new NotificationChannel(channelId, serviceName, NotificationImportance.Low)
                    {
                        Description = "Notifications for this service",
                        LightColor = Resource.Color.accent,
                        LockscreenVisibility = NotificationVisibility.Public,
                    };
                    notificationChannel.SetShowBadge(true);

                    notificationManager.CreateNotificationChannel(notificationChannel);
                }

                builder.SetNumber(1);
                builder.SetChannelId(channelId);
            }

            return builder.Build();
        }

        public void UpdatePositiveNotification(string content, string largeContent)
        {
            UpdateNotification(content, largeContent, Resource.Drawable.service_success, Color.Green.ToArgb(), false);
        }

        public void UpdateNegativeNotification(string content, string largeContent)
        {
            // Passes true for colorBackground, which colorizes the notification and allows the
            // LED.
            UpdateNotification(content, largeContent, Resource.Drawable.service_error, Color.Red.ToArgb(), true);
        }

        public void UpdateBusyNotification(string content, string largeContent)
        {
            UpdateNotification(content, largeContent, Resource.Drawable.service_busy, Color.Orange.ToArgb(), false);
        }

        public void UpdateNotification(string content, string largeContent, int iconId, int color, bool colorBackground)
        {
            if (ShowNotifications)
            {
                NotificationManager notificationManager = PelratiaEnvironment.Context.GetSystemService(Context.NotificationService) as NotificationManager;
                notificationManager.Notify(Id, CreateNotification(content, largeContent, iconId, color, colorBackground));
            }
        }

        /// <summary>
        /// Returns false when the environment or permissions are unavailable, and then no timer or
        /// wake lock is started.
        /// </summary>
        public bool StartTimer(Context context)
        {
            // Starts true, so if a call throws before hasContext is assigned, the timer is still
            // started.
            bool hasContext = true;
            try
            {
                this.context = context;

                // An empty identifier means the application environment isn't loaded yet, as when
                // the service starts without the app.
                if (string.IsNullOrEmpty(MasApplication.Current.ApplicationIdentifier))
                {
                    hasContext = PelratiaEnvironment.LoadXamarinEnvironment(context, context.ApplicationInfo.PackageName, ApplicationState.SharedTask);

                    if (hasContext)
                        OnTimerCanRun();
                }
                else
                    hasContext = PelratiaEnvironment.HasReadWritePermissions();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
 
            if (hasContext)
            {
                isAborted = false;

                // Drops any previous timer so two tick handlers never run side by side.
                if (timer != null)
                {
                    timer.Elapsed -= Timer_Elapsed;
                    timer.Stop();
                    timer.Dispose();
                    timer = null;
                }

                // The first tick comes two seconds after start; AutoReset false makes it fire
                // once, and later ticks are rearmed with RefreshInterval.
                timer = new Timer(2000);
                timer.AutoReset = false;
                // Unsubscribing first keeps the handler attached exactly once.
                timer.Elapsed -= Timer_Elapsed;
                timer.Elapsed += Timer_Elapsed;
                timer.Start();

                CreateWakeLock();
                AcquireWakeLock();
            }

            return hasContext;
        }

        public void DisposeTimer()
        {
            // Set first so any run still in flight sees the flag and doesn't restart the timer.
            isAborted = true;
            if (timer != null)
            {
                timer.Elapsed -= Timer_Elapsed;
                timer.Stop();
                timer.Dispose();
                timer = null;
            }

            ReleaseWakeLock();
            OnStopped();
        }
    }
}
