/*
 * Base class for background services that run a unit of work on a repeating timer or from an
 * Android job, and report the outcome in a status notification. StartTimer prepares the
 * environment and starts a one-shot timer after 2 seconds. Timer_Elapsed takes a wake lock and
 * calls PerformWork, and the finally block of PerformWork restarts the timer at RefreshInterval,
 * so each run schedules the next. PerformWork checks the abort flag, permissions, network, login
 * and web server before awaiting the subclass's OnPerformWork, and virtual hooks turn each outcome
 * into a notification. DisposeTimer sets the abort flag, drops the timer and releases the wake
 * lock.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.App.Job;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Net;
using Resource = Pelratia.Base.Support.Resource;
using Timer = System.Timers.Timer;

namespace Pelratia.Base.Support.Services.Base
{
    public abstract class PelratiaSharedService
    {
        /// <summary>
        /// AsyncTask wrapper for the job path, created by PerformWorkOnTask(jobService,
        /// jobParameters). The caller must execute it for any work to start.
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
                // Starts PerformWork on the thread pool and returns true at once. The AsyncTask
                // finishing therefore says nothing about the work, and the job is finished inside
                // the finally block of PerformWork.
                Task.Run(() =>
                {
                    try
                    {
                        if (Service != null)
                        {
                            Service.PerformWork(JobService, JobParameters);
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                });

                return true;
            }

            protected override void OnPostExecute(Java.Lang.Object result)
            {
                base.OnPostExecute(result);
            }

            protected override void OnCancelled()
            {
                // Cancelling the task sets the service's abort flag. PerformWork then stops at its
                // next check, and the timer is not restarted.
                Service.isAborted = true;
                base.OnCancelled();
            }
        }

        /// <summary>
        /// Default interval in milliseconds: 180000 ms is 3 minutes.
        /// </summary>
        public const long DEFAULT_REFRESH_INTERVAL = 180000L;

        protected bool isAborted;
        protected Timer timer;
        protected PowerManager.WakeLock wakeLock;
        protected Context context;
        protected string serviceName;

        /// <summary>
        /// The value -1 means unset. The getter returns the default for any value of 0 or below, so
        /// 0 and -1 both give 180000.
        /// </summary>
        protected double refreshInterval = -1;
        public double RefreshInterval
        {
            get
            {
                if (refreshInterval <= 0)
                {
                    return DEFAULT_REFRESH_INTERVAL;
                }

                return refreshInterval;
            }
            set
            {
                refreshInterval = value;
            }
        }

        protected bool showNotifications;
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
        /// Logs the error, then lets the subclass report it through OnError. If either of those
        /// throws, both messages go to the Android log under the service name, so a notification
        /// failure does not escape the handler.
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

        /// <summary>
        /// The timer has AutoReset set to false, so each tick fires once. The next start comes from
        /// the finally block of PerformWork, or from the catch blocks here when an exception is
        /// thrown before PerformWork is reached.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // The handler returns immediately, and the run continues on the thread pool.
                Task.Run(() =>
                {
                    try
                    {
                        // A tick that arrives after DisposeTimer does nothing and does not restart
                        // the timer.
                        if (isAborted)
                        {
                            return;
                        }

                        CreateWakeLock();
                        AcquireWakeLock();

                        PerformWork();
                    }
                    catch (Exception ex)
                    {
                        HandleException(ex);

                        // The timer is restarted only while the service is live and the timer is
                        // not already running, so it is never started twice.
                        if (!isAborted)
                        {
                            if (timer != null)
                            {
                                if (!timer.Enabled)
                                {
                                    timer.Interval = RefreshInterval;
                                    timer.Start();
                                }
                            }
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                HandleException(ex);

                if (!isAborted)
                {
                    if (timer != null)
                    {
                        if (!timer.Enabled)
                        {
                            timer.Interval = RefreshInterval;
                            timer.Start();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the partial wake lock once, using the context stored by StartTimer, so the CPU
        /// keeps running while the screen is off.
        /// </summary>
        private void CreateWakeLock()
        {
            try
            {
                if (wakeLock == null)
                {
                    PowerManager power = (PowerManager)context.GetSystemService(Context.PowerService);
                    wakeLock = power.NewWakeLock(WakeLockFlags.Partial, "BackgroundSyncService");
                    // The lock is not reference counted, so a single Release frees it no matter
                    // how many times Acquire was called.
                    wakeLock.SetReferenceCounted(false);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// If creation failed, wakeLock is still null here, and the resulting exception is passed
        /// to HandleException instead of stopping the run.
        /// </summary>
        private void AcquireWakeLock()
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

        private void ReleaseWakeLock()
        {
            try
            {
                if (wakeLock != null)
                {
                    if (wakeLock.IsHeld)
                    {
                        wakeLock.Release();
                    }

                    // The field is set to null so that the next CreateWakeLock builds a new lock
                    // instead of reusing a disposed one.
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
        /// Used as the notification id in UpdateNotification. Subclasses override it, and without
        /// an override UpdateNotification throws whenever ShowNotifications is on.
        /// </summary>
        public virtual int Id
        {
            get { throw new NotImplementedException("No ID set for this application"); }
        }

        protected PelratiaSharedService()
        {
        }

        protected virtual void OnTimerCanRun()
        {
        }

        /// <summary>
        /// Default pre-run step that shows the orange busy notification; SynchronisationShared
        /// replaces it.
        /// </summary>
        protected virtual void OnPrePerformWork()
        {
            UpdateBusyNotification("Service is running now.", "");
        }

        protected virtual Task OnPerformWork()
        {
            return new Task(() =>
            {

            });
        }

        /// <summary>
        /// Static, with a capacity of 1, so a single semaphore is shared by every subclass: runs of
        /// different services, and overlapping runs of the same service, wait for each other.
        /// </summary>
        protected static SemaphoreSlim workLock = new SemaphoreSlim(1, 1);

        protected virtual void OnUpdateNotification()
        {
            UpdatePositiveNotification(String.Format("Last updated at {0}", DateTime.Now.ToString("dd/MM/yyyy HH:mm")), "");
        }

        protected virtual void OnError(Exception ex)
        {
            UpdateNegativeNotification(String.Format("Last attempt at {0} failed", DateTime.Now.ToString("dd/MM/yyyy HH:mm")), "");
        }

        protected virtual void OnNetworkConnectionFailed()
        {
            UpdateNegativeNotification(String.Format("Last attempt at {0} failed because there was no internet connection", DateTime.Now.ToString("dd/MM/yyyy HH:mm")), "");
        }

        protected virtual void OnSessionUnauthenticated()
        {
            UpdateNegativeNotification(String.Format("Last updated at {0} because the service is not authenticated", DateTime.Now.ToString("dd/MM/yyyy HH:mm")), "");
        }

        protected virtual void OnStopped()
        {
        }

        /// <summary>
        /// Clears the abort flag so a job can run after an earlier DisposeTimer.
        /// </summary>
        public UploadTask PerformWorkOnTask(JobService jobService, JobParameters jobParameters)
        {
            isAborted = false;
            return new UploadTask(this, jobService, jobParameters);
        }

        /// <summary>
        /// Returns true once the run is queued, not when it finishes. Exceptions thrown inside the
        /// queued run are not seen here.
        /// </summary>
        public bool PerformWorkOnTask()
        {
            bool success = false;

            try
            {
                Task.Run(() =>
                {
                    PerformWork();
                });

                success = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                success = false;
            }

            return success;
        }

        public void PerformWork()
        {
            PerformWork(null, null);
        }

        /// <summary>
        /// The method is async void, so callers cannot await it or observe its errors. Every
        /// failure inside is routed to HandleException, and the semaphore is released in the inner
        /// finally block.
        /// </summary>
        public virtual async void PerformWork(JobService jobService, JobParameters jobParameters)
        {
            try
            {
                // Waits for any run of any service to finish before this one starts.
                await workLock.WaitAsync();

                if (isAborted)
                {
                    return;
                }

                OnPrePerformWork();

                if (isAborted)
                {
                    return;
                }

                // A missing permission sets the abort flag. That flag also stops the finally block
                // from restarting the timer, until StartTimer or the job path clears it.
                if (!PelratiaEnvironment.HasReadWritePermissions())
                {
                    isAborted = true;
                }

                if (isAborted)
                {
                    return;
                }

                // Any status other than Disconnected counts as online.
                if (Network.FetchStatus() != NetworkStatus.Disconnected)
                {
                    if (OnAuthenticate())
                    {
                        if (OnSetWebServer())
                        {
                            await OnPerformWork();
                            OnUpdateNotification();
                        }
                        else
                        {
                            // An empty web server becomes an exception, which goes to
                            // HandleException and then OnError, so the subclass reports it as a
                            // failed run.
                            throw new NullReferenceException("Web server is null or empty");
                        }
                    }
                    else
                    {
                        OnSessionUnauthenticated();
                    }
                }
                else
                {
                    OnNetworkConnectionFailed();
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                try
                {
                    // A JobFinished value of true asks the job scheduler to reschedule the job.
                    // This happens on every outcome, including aborts and errors.
                    if (jobService != null && jobParameters != null)
                    {
                        jobService.JobFinished(jobParameters, true);
                    }

                    // Copying the field to a local means a concurrent DisposeTimer that sets timer
                    // to null between the check and its use cannot cause a null dereference.
                    var currentTimer = timer;
                    if (currentTimer != null)
                    {
                        if (!isAborted)
                        {
                            currentTimer.Interval = RefreshInterval;
                            currentTimer.Start();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only logged: the run's own result is already recorded.
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    // Runs even when finishing the job or restarting the timer throws, so the
                    // semaphore is released after every run.
                    workLock.Release();
                }
            }
        }

        /// <summary>
        /// Attempts one login if the session is not authenticated, and returns the state after that
        /// attempt.
        /// </summary>
        public virtual bool OnAuthenticate()
        {
            if (MasApplication.Current == null)
            {
                throw new NullReferenceException("MasApplication is null");
            }

            if (!MasApplication.Current.IsAuthenticated)
            {
                MasApplication.Current.LoginService();
            }

            return MasApplication.Current.IsAuthenticated;
        }

        /// <summary>
        /// Has a side effect: it sets the global UriHelper.WebServer from the user's details. It
        /// throws if those details are missing.
        /// </summary>
        public virtual bool OnSetWebServer()
        {
            if (MasApplication.Current.UserDetails == null)
            {
                throw new NullReferenceException("User details is null");
            }

            UriHelper.WebServer = MasApplication.Current.UserDetails.Webserver;
            return !String.IsNullOrEmpty(UriHelper.WebServer);
        }

        /// <summary>
        /// Reads the interval from the start intent.
        /// </summary>
        public void InitialiseFromStartCommand(Intent intent)
        {
            try
            {
                if (intent != null)
                {
                    // The seconds extra takes priority, so 60 becomes 60000 ms. Otherwise a
                    // positive "RefreshInterval" extra is taken as milliseconds. If neither is
                    // positive, the current value is kept.
                    var refreshIntervalInSeconds = intent.GetDoubleExtra("RefreshIntervalInSeconds", -1);

                    if (refreshIntervalInSeconds > 0)
                    {
                        // Set to the milliseconds
                        refreshInterval = refreshIntervalInSeconds * 1000;
                    }
                    else
                    {
                        var refreshIntervalInMilliseconds = intent.GetDoubleExtra("RefreshInterval", -1);

                        if (refreshIntervalInMilliseconds > 0)
                        {
                            refreshInterval = refreshIntervalInMilliseconds;
                        }
                    }
                }
            }
            catch
            {
                // Any failure while reading the extras resets the interval to -1, so
                // RefreshInterval falls back to 180000.
                refreshInterval = -1;
            }
        }

        /// <summary>
        /// The shorter overloads default to the success icon and green, with no coloured
        /// background.
        /// </summary>
        public Android.App.Notification CreateNotification(string content)
        {
            return CreateNotification(content, "", Resource.Drawable.service_success, Color.Green.ToArgb(), false);
        }

        public Android.App.Notification CreateNotification(string content, int iconId, int color, bool colorBackground)
        {
            return CreateNotification(content, "", iconId, color, colorBackground);
        }

        public Android.App.Notification CreateNotification(string content, string largeContent)
        {
            return CreateNotification(content, largeContent, Resource.Drawable.service_success, Color.Green.ToArgb(), false);
        }

        /// <summary>
        /// Reads a per-app company setting that turns off the blinking light.
        /// </summary>
        public static bool DisableLEDNotification
        {
            get
            {
                switch (MasApplication.Current.ApplicationIdentifier)
                {
                    case "com.pelratia.advancedservices.behaviourhub":
                        return ClientDataCache.GetCompanySettingToType<bool>("DisableServiceLEDNotificationBehaviour", false);
                    case "com.pelratia.advancedservices.manifesthub":
                        return ClientDataCache.GetCompanySettingToType<bool>("DisableServiceLEDNotificationManifest", false);
                    case "com.pelratia.advancedservices.drivertraininghub":
                        return ClientDataCache.GetCompanySettingToType<bool>("DisableServiceLEDNotificationDriverTraining", false);
                    case "com.pelratia.advancedservices.locationtracker":
                        return ClientDataCache.GetCompanySettingToType<bool>("DisableServiceLEDNotificationMtSmart", false);
                    case "com.pelratia.advancedservices.subcontractorhub":
                        return ClientDataCache.GetCompanySettingToType<bool>("DisableServiceLEDNotificationSubcontractors", false);
                    case "com.pelratia.advancedservices.customerserviceshub":
                        return ClientDataCache.GetCompanySettingToType<bool>("DisableServiceLEDNotificationTrackAndTrace", false);
                    case "com.pelratia.advancedservices.applicationhub":
                        return ClientDataCache.GetCompanySettingToType<bool>("DisableServiceLEDNotificationTracking", false);
                    case "com.pelratia.advancedservices.inspectionshub":
                        return ClientDataCache.GetCompanySettingToType<bool>("DisableServiceLEDNotificationVehicleChecks", false);
                    // Unknown app identifiers leave the light enabled.
                    default:
                        return false;
                }
            }
        }

        public Android.App.Notification CreateNotification(string content, string largeContent, int iconId, int color, bool colorBackground)
        {
            // One channel per app and service, e.g. "<appId>.Pelratia - Synchronisation
            // Servicechannel".
            string channelId = $"{MasApplication.Current.ApplicationIdentifier}.{serviceName}channel";

            NotificationCompat.Builder builder = new NotificationCompat.Builder(PelratiaEnvironment.Context, channelId);
            // An ongoing, low-priority notification stays in the shade as the service's status
            // instead of alerting the user.
            builder.SetOngoing(true);
            builder.SetAutoCancel(true);
            builder.SetPriority((int) NotificationPriority.Low);

            builder.SetContentTitle(serviceName);
            builder.SetContentText(content);

            if (!string.IsNullOrEmpty(largeContent))
            {
                NotificationCompat.BigTextStyle style = new NotificationCompat.BigTextStyle();
                style.BigText(largeContent);
                builder.SetStyle(style);
            }

            builder.SetSmallIcon(iconId);
            builder.SetColor(color);
            builder.SetColorized(colorBackground);

            // The light blinks 500 ms on and 500 ms off, and only when colorBackground is true,
            // which among the helpers here is only UpdateNegativeNotification, and only if the
            // setting does not disable it.
            if (!PelratiaSharedService.DisableLEDNotification)
            {
                if (colorBackground)
                {
                    builder.SetLights(color, 500, 500);
                }
            }
            
            // On API 26 and later a notification must belong to a channel. The channel is created
            // on first use and then reused, and the settings of an existing channel are not
            // changed.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                NotificationManager manager = PelratiaEnvironment.Context.GetSystemService(Context.NotificationService) as NotificationManager;
                NotificationChannel chan = manager.GetNotificationChannel(channelId);

                if (chan == null)
                {
                    chan = new NotificationChannel(channelId, serviceName, NotificationImportance.Low) { Description = "Notifications for this service", LightColor = Resource.Color.accent, LockscreenVisibility = Android.App.NotificationVisibility.Public };
                    chan.SetShowBadge(true);
                    manager.CreateNotificationChannel(chan);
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

        /// <summary>
        /// The only helper that asks for a coloured background, so failure notifications are red
        /// and can also blink the light.
        /// </summary>
        public void UpdateNegativeNotification(string content, string largeContent)
        {
            UpdateNotification(content, largeContent, Resource.Drawable.service_error, Color.Red.ToArgb(), true);
        }

        public void UpdateBusyNotification(string content, string largeContent)
        {
            UpdateNotification(content, largeContent, Resource.Drawable.service_busy, Color.Orange.ToArgb(), false);
        }

        public void UpdateNotification(string content, string largeContent, int iconId, int color, bool colorBackground)
        {
            // Does nothing unless ShowNotifications is on. Posting under Id replaces this
            // service's previous notification instead of adding another.
            if (ShowNotifications)
            {
                NotificationManager manager = PelratiaEnvironment.Context.GetSystemService(Context.NotificationService) as NotificationManager;

                // 1. Get notification into a variable like below.
                var notification = CreateNotification(content, largeContent, iconId, color, colorBackground);

                // 2. Notify the notification manager that you wanted to add an Ongoing Notification
                manager.Notify(Id, notification);
            }
        }

        /// <summary>
        /// Stores the context that the wake lock and OnTimerCanRun rely on, so it must be called
        /// before the timer path can run.
        /// </summary>
        public bool StartTimer(Context context)
        {
            bool success = true;

            try
            {
                this.context = context;

                // An empty identifier means the app environment is not loaded yet, for example
                // when the process was started for the service alone. It is loaded here, and
                // subclasses then read settings in OnTimerCanRun. Otherwise only the permissions
                // are checked.
                if (String.IsNullOrEmpty(MasApplication.Current.ApplicationIdentifier))
                {
                    success = PelratiaEnvironment.LoadXamarinEnvironment(context, context.ApplicationInfo.PackageName, ApplicationState.Background);

                    if (success)
                    {
                        OnTimerCanRun();
                    }
                }
                else
                {
                    success = PelratiaEnvironment.HasReadWritePermissions();
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            if (success)
            {
                isAborted = false;

                // Any earlier timer is unhooked and disposed, so calling StartTimer again leaves
                // one timer driving the runs.
                if (timer != null)
                {
                    timer.Elapsed -= Timer_Elapsed;
                    timer.Stop();
                    timer.Dispose();
                    timer = null;
                }

                // The first run fires 2 seconds after start, and every later interval comes from
                // RefreshInterval.
                timer = new Timer(2000);
                timer.AutoReset = false;
                timer.Elapsed -= Timer_Elapsed;
                timer.Elapsed += Timer_Elapsed;
                timer.Start();

                // The wake lock taken here is held across runs. DisposeTimer releases it, not the
                // end of each run.
                CreateWakeLock();
                AcquireWakeLock();
            }

            return success;
        }

        /// <summary>
        /// The abort flag is set first, so a run in progress stops at its next check and does not
        /// restart the timer after it has been dropped.
        /// </summary>
        public void DisposeTimer()
        {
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
