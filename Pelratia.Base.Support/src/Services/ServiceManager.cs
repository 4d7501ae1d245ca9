using System;
using Android.App;
using Android.Content;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Resource = Pelratia.Base.Support.Resource;
using Pelratia.Base.Support.Services.Analytics;
using Android.OS;
using Android.App.Job;
using Pelratia.AdvancedServices.Settings;

namespace Pelratia.Base.Support.Services
{
    /// <summary>
    /// This class is used for managing the various services on the Android platform.
    /// </summary>
    public static class ServiceManager
    {
        /// <summary>
        /// These values are reused as JobScheduler job ids. Scheduling again with the same id
        /// replaces the existing job instead of adding a second one.
        /// </summary>
        public const int SYNCHRONISATION_SERVICE_ID = 1;
        public const int ANALYTICS_SERVICE_ID = 2;

        private static Intent intentBackgroundSync;
        private static Intent intentAnalytics;
        /// <summary>
        /// Assigned only by StartJobService, so StopServices cancels jobs only if a job was
        /// scheduled earlier in this process.
        /// </summary>
        private static JobScheduler jobScheduler;

        /// <summary>
        /// Set to true if the services are manually stopped, to attempt to prevent then from starting up automatically.
        /// </summary>
        public static bool serviceManuallyStopped = false;

        public static bool ServiceManuallyStopped
        {
            get
            {
                return serviceManuallyStopped;
            }
        }

        /// <summary>
        /// Starts the various background services under Android.
        /// </summary>
        public static void StartServices(Context context, double refreshIntervalInSeconds)
        {
            // Work is queued through CurrentDispatcher, so this method returns before the services
            // are started. Exceptions are logged, not thrown to the caller.
            CurrentDispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    ServiceType synchronisationServiceType = ServiceType.JobService;
                    ServiceType analyticsServiceType = ServiceType.JobService;

                    // Some smaller smart phones do not support our job scheduler API
                    if ((int)Build.VERSION.SdkInt >= 21)
                    {
                        synchronisationServiceType = ServiceType.JobService;
                        analyticsServiceType = ServiceType.JobService;

                        // If MasApplication.Current is null, both service types remain JobService.
                        if (MasApplication.Current != null)
                        {
                            switch (MasApplication.Current.ApplicationIdentifier)
                            {
                                case "com.pelratia.advancedservices.behaviourhub":
                                    // Each app reads its own company-setting keys. The second
                                    // argument is the fallback type used when the setting is
                                    // absent.
                                    synchronisationServiceType = ClientDataCache.GetCompanySettingToType("SynchronisationServiceTypeBehaviour", ServiceType.JobService);
                                    analyticsServiceType = ClientDataCache.GetCompanySettingToType("AnalyticsServiceTypeBehaviour", ServiceType.JobService);
                                    break;
                                case "com.pelratia.advancedservices.manifesthub":
                                    synchronisationServiceType = ClientDataCache.GetCompanySettingToType("SynchronisationServiceTypeManifests", ServiceType.ContinuousService);
                                    analyticsServiceType = ClientDataCache.GetCompanySettingToType("AnalyticsServiceTypeManifests", ServiceType.JobService);
                                    break;
                                case "com.pelratia.advancedservices.drivertraininghub":
                                    synchronisationServiceType = ClientDataCache.GetCompanySettingToType("SynchronisationServiceTypeDriverTraining", ServiceType.JobService);
                                    analyticsServiceType = ClientDataCache.GetCompanySettingToType("AnalyticsServiceTypeDriverTraining", ServiceType.JobService);
                                    break;
                                case "com.pelratia.advancedservices.locationtracker":
                                    synchronisationServiceType = ClientDataCache.GetCompanySettingToType("SynchronisationServiceTypeMtSmart", ServiceType.ContinuousService);
                                    analyticsServiceType = ClientDataCache.GetCompanySettingToType("AnalyticsServiceTypeMtSmart", ServiceType.JobService);
                                    break;
                                case "com.pelratia.advancedservices.subcontractorhub":
                                    synchronisationServiceType = ClientDataCache.GetCompanySettingToType("SynchronisationServiceTypeSubcontractors", ServiceType.ContinuousService);
                                    analyticsServiceType = ClientDataCache.GetCompanySettingToType("AnalyticsServiceTypeSubcontractors", ServiceType.JobService);
                                    break;
                                case "com.pelratia.advancedservices.customerserviceshub":
                                    synchronisationServiceType = ClientDataCache.GetCompanySettingToType("SynchronisationServiceTypeTrackAndTrace", ServiceType.JobService);
                                    analyticsServiceType = ClientDataCache.GetCompanySettingToType("AnalyticsServiceTypeTrackAndTrace", ServiceType.JobService);
                                    break;
                                case "com.pelratia.advancedservices.applicationhub":
                                    synchronisationServiceType = ClientDataCache.GetCompanySettingToType("SynchronisationServiceTypeTracking", ServiceType.JobService);
                                    analyticsServiceType = ClientDataCache.GetCompanySettingToType("AnalyticsServiceTypeTracking", ServiceType.JobService);
                                    break;
                                case "com.pelratia.advancedservices.inspectionshub":
                                    synchronisationServiceType = ClientDataCache.GetCompanySettingToType("SynchronisationServiceTypeVehicleChecks", ServiceType.ContinuousService);
                                    analyticsServiceType = ClientDataCache.GetCompanySettingToType("AnalyticsServiceTypeVehicleChecks", ServiceType.JobService);
                                    break;
                                case "com.pelratia.advancedservices.humanresourceshub":
                                    synchronisationServiceType = ClientDataCache.GetCompanySettingToType("SynchronisationServiceTypeHumanResources", ServiceType.JobService);
                                    analyticsServiceType = ClientDataCache.GetCompanySettingToType("AnalyticsServiceTypeHumanResources", ServiceType.JobService);
                                    break;
                                case "com.pelratia.manpack3.warehousinghub":
                                    // These two apps never start background synchronisation, only
                                    // analytics.
                                    synchronisationServiceType = ServiceType.None;
                                    analyticsServiceType = ServiceType.JobService;
                                    break;
                                case "com.pelratia.advancedservices.crossdockinghub":
                                    synchronisationServiceType = ServiceType.None;
                                    analyticsServiceType = ServiceType.JobService;
                                    break;
                                default:
                                    synchronisationServiceType = PelratiaEnvironment.DefaultServiceType;
                                    analyticsServiceType = ServiceType.JobService;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Devices below API 21 have no job scheduler, so continuous services are used.
                        synchronisationServiceType = ServiceType.ContinuousService;
                        analyticsServiceType = ServiceType.ContinuousService;
                    }

                    // A ServiceType of None, or any other value, starts nothing for that service.
                    if (synchronisationServiceType == ServiceType.ContinuousService)
                    {
                        // The returned intent is stored so the same Intent can later be passed to
                        // StopService.
                        intentBackgroundSync = StartContinuousService<Pelratia.Base.Support.Services.Synchronisation.SynchronisationService>(context, refreshIntervalInSeconds, intentBackgroundSync);
                    }
                    else if (synchronisationServiceType == ServiceType.JobService)
                    {
                        StartJobService<Pelratia.Base.Support.Services.Synchronisation.SynchronisationJobService>(SYNCHRONISATION_SERVICE_ID, context, refreshIntervalInSeconds);
                    }

                    if (analyticsServiceType == ServiceType.ContinuousService)
                    {
                        intentAnalytics = StartContinuousService<AnalyticsService>(context, refreshIntervalInSeconds, intentAnalytics);
                    }
                    else if (analyticsServiceType == ServiceType.JobService)
                    {
                        StartJobService<AnalyticsJobService>(ANALYTICS_SERVICE_ID, context, refreshIntervalInSeconds);
                    }

                    PelratiaEnvironment.StartAppSpecificServices(context);

                    // This reset happens only after all starts succeed. If something throws
                    // earlier, the flag keeps its previous value.
                    serviceManuallyStopped = false;

                    UpdateActionManager.Current.EnablePushNotifications();
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }));
        }

        /// <summary>
        /// Stops the various background services under Android.
        /// </summary>
        public static void StopServices(Context context)
        {
            CurrentDispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    // Repeated calls do nothing until StartServices resets the flag. The flag is
                    // set only after everything succeeds, so a failure partway through allows a
                    // retry.
                    if (!serviceManuallyStopped)
                    {
                        // For the manifest hub only the continuous sync service is stopped here.
                        // Its jobs are still cancelled by the CancelAll below on API 21 and later.
                        if (MasApplication.Current != null && MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
                        {
                            if (intentBackgroundSync != null)
                            {
                                context.StopService(intentBackgroundSync);
                            }
                        }
                        else
                        {
                            if ((int)Build.VERSION.SdkInt >= 21)
                            {
                                if (jobScheduler != null)
                                {
                                    // CancelAll removes every job this app has scheduled,
                                    // analytics as well as sync.
                                    jobScheduler.CancelAll();
                                }

                                if (intentBackgroundSync != null)
                                {
                                    context.StopService(intentBackgroundSync);
                                }
                            }
                            else
                            {
                                if (intentBackgroundSync != null)
                                {
                                    context.StopService(intentBackgroundSync);
                                }
                            }
                        }

                        if ((int)Build.VERSION.SdkInt >= 21)
                        {
                            if (jobScheduler != null)
                            {
                                jobScheduler.CancelAll();
                            }
                        }
                        else
                        {
                            if (intentAnalytics != null)
                            {
                                context.StopService(intentAnalytics);
                            }
                        }

                        PelratiaEnvironment.StopAppSpecificServices(context);

                        serviceManuallyStopped = true;

                        UpdateActionManager.Current.DisablePushNotifications();
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }));
        }

        /// <summary>
        /// Processes a broadcast event.
        /// </summary>
        /// <param name="context">Calling application context.</param>
        /// <param name="intent">Intent containing the event data.</param>
        public static void OnBroadcastReceived(Context context, Intent intent, string applicationName, int icon)
        {
            ServiceManager.OnBroadcastReceived(context, intent, applicationName, icon, null);
        }
        public static void OnBroadcastReceived(Context context, Intent intent, string applicationName, int icon, System.Action action)
        {
            try
            {
                // Every broadcast is forwarded to the sync intent service, whatever its action.
                // The actions checked below only control whether the environment is loaded and
                // services restarted.
                if ((int)Build.VERSION.SdkInt >= 21)
                {
                    // An intent created when the device is booted, we need to queue up the synchronisation starting
                    Synchronisation.SynchronisationJobIntentService.BeginIntent(context, intent, icon);
                }
                else
                {
                    // An intent created when the device is booted, we need to queue up the synchronisation starting
                    Synchronisation.SynchronisationIntentService.BeginIntent(context, intent, icon);
                }

                // Make sure for any boot event or when we are being synced remotely that the process is created so services are bootstraped
                if (intent.Action == "android.intent.action.BOOT_COMPLETED" || intent.Action == "android.intent.action.REBOOT" || intent.Action == "com.pelratia.intent.SYNC")
                { 
                    // After a boot the process may be new with no identifier loaded. In that case
                    // a supplied action replaces the default environment load. This assumes
                    // MasApplication.Current is not null.
                    if (string.IsNullOrEmpty(MasApplication.Current.ApplicationIdentifier))
                    {
                        if (action == null)
                        { 
                            PelratiaEnvironment.LoadXamarinEnvironment(context, applicationName, ApplicationState.BackgroundService);
                        }
                        else
                        {
                            action();
                        }
                    }

                    // The value -1 means no interval is set, and the start methods then fall back
                    // to their own defaults. Apps not listed here always use -1.
                    double refreshIntervalInSeconds = -1;
                    switch (applicationName)
                    {
                        case "com.pelratia.advancedservices.manifesthub":
                            refreshIntervalInSeconds = ClientDataCache.GetCompanySettingToType("RefreshIntervalManifests", -1d);
                            break;
                        case "com.pelratia.advancedservices.locationtracker":
                            refreshIntervalInSeconds = ClientDataCache.GetCompanySettingToType("RefreshIntervalMTSmart", -1d);
                            break;
                        case "com.pelratia.advancedservices.subcontractorhub":
                            refreshIntervalInSeconds = ClientDataCache.GetCompanySettingToType("RefreshIntervalSubcontractors", -1d);
                            break;
                    }

                    StartServices(context, refreshIntervalInSeconds);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Starts a job service.
        /// </summary>
        /// <typeparam name="T">The job service implementation that will be executed.</typeparam>
        /// <param name="context">The application context.</param>
        private static bool StartJobService<T>(int id, Context context, double refreshIntervalInSeconds) where T : JobService
        {
            try
            {
                Java.Lang.Class serviceClass = Java.Lang.Class.FromType(typeof(T));
                ComponentName component = new ComponentName(context, serviceClass);

                // Default refresh time if nothing is set
                long refreshInterval = 180000;

                try
                {
                    if (refreshIntervalInSeconds > 0)
                    {
                        // Seconds are converted to milliseconds and rounded, so 90.5 s becomes
                        // 90500 ms. An overflow is logged and the default is kept.
                        refreshInterval = Convert.ToInt64(refreshIntervalInSeconds * 1000);
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                JobInfo.Builder builder = new JobInfo.Builder(id, component);
                // On 7.0+ NougatApi uses the jobs latency to improve battery life, where as older versions need a period
                if ((int)Build.VERSION.SdkInt >= 24)
                {
                    // On API 24 and later the job is one-shot, running after at least this delay.
                    // Repeating it depends on the job being rescheduled somewhere else.
                    builder = builder.SetMinimumLatency(refreshInterval);
                }
                else
                {
                    // On the platform, periodic intervals shorter than its minimum are raised to
                    // that minimum.
                    builder = builder.SetPeriodic(refreshInterval);
                } 
                builder = builder.SetRequiredNetworkType(NetworkType.Any);
                // A persisted job survives reboots, which requires the app to hold the
                // RECEIVE_BOOT_COMPLETED permission.
                builder = builder.SetPersisted(true);
                builder = builder.SetRequiresCharging(false);
                builder = builder.SetRequiresDeviceIdle(false);

                if (jobScheduler == null)
                {
                    jobScheduler = (JobScheduler)context.GetSystemService(Context.JobSchedulerService);
                }

                if (jobScheduler.Schedule(builder.Build()) == JobScheduler.ResultSuccess)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return false;
            }
        }

        private static Intent StartContinuousService<T>(Context context, double refreshIntervalInSeconds, Intent intent) where T : Service
        {
            try
            { 
                // An existing intent is reused so the caller keeps one stored instance. Extras
                // added on an earlier start stay on it.
                if (intent == null)
                {
                    intent = new Intent(context, typeof(T));
                }

                if (refreshIntervalInSeconds > 0)
                {
                    intent.PutExtra("RefreshIntervalInSeconds", refreshIntervalInSeconds);
                }

                if ((int)Build.VERSION.SdkInt >= 26)
                {
                    // On API 26 and later a service started this way must call StartForeground
                    // soon, which BaseService does in OnStartCommand.
                    context.StartForegroundService(intent);
                }
                else
                {
                    context.StartService(intent);
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // The intent is returned even when the start threw, so the caller still stores it for
            // a later stop.
            return intent;
        }

        public static void RunSync()
        {
            try
            {
                Synchronisation.SynchronisationShared.Service.PerformWork();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
