/*
 * Background synchronisation built on the shared timer and job machinery. Each run records
 * progress in the shared SynchronisationResult. In order, it sends a location ping, uploads queued
 * messages, downloads notifications, uploads zipped attachments and may start an hourly cleanup,
 * checking the abort flag between steps. Every outcome hook ends the result with a matching state
 * and redraws the notification from it, so the notification text, icon and colour all come from
 * that one object.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.PDA;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base.Analytics;
using Pelratia.Base.DataAccess;
using Resource = Pelratia.Base.Support.Resource;
using System;
using System.Threading.Tasks;
using Android.Graphics;
using Pelratia.Base.Support.Services.Base;

namespace Pelratia.Base.Support.Services.Synchronisation
{
    public class SynchronisationShared : PelratiaSharedService
    {
        private static SynchronisationShared service;
        public static SynchronisationShared Service
        {
            get
            {
                if (service == null)
                {
                    service = new SynchronisationShared();
                }

                return service;
            }
        }

        public override int Id
        {
            // This value is the notification id, and it differs from the analytics service's 2.
            get { return 1; }
        }

        object cleanupLock = new object();
        /// <summary>
        /// Starts two hours in the past, so the first run after creation passes the one-hour check
        /// and cleans up straight away.
        /// </summary>
        DateTime lastCleanupTime = DateTime.Now.Subtract(new TimeSpan(2, 0, 0));
        /// <summary>
        /// Set while a background cleanup is queued or running, so a later sync does not start a
        /// second one.
        /// </summary>
        bool cleanupRunning;

        public SynchronisationShared()
        {
            service = this;
            serviceName = "Pelratia - Synchronisation Service";
        }

        /// <summary>
        /// For three apps, the refresh interval comes from a company setting given in seconds, so
        /// 300 becomes 300000 ms. A missing setting stays -1, and RefreshInterval then falls back
        /// to 180000. Other packages keep their current interval.
        /// </summary>
        protected override void OnTimerCanRun()
        {
            switch (context.ApplicationInfo.PackageName)
            {
                case "com.pelratia.advancedservices.manifesthub":
                    {
                        refreshInterval = ClientDataCache.GetCompanySettingToType<double>("RefreshIntervalManifests", -1);

                        if (refreshInterval != -1)
                        {
                            refreshInterval = refreshInterval * 1000;
                        }
                    }
                    break;
                case "com.pelratia.advancedservices.subcontractorhub":
                    {
                        refreshInterval = ClientDataCache.GetCompanySettingToType<double>("RefreshIntervalSubcontractors", -1);

                        if (refreshInterval != -1)
                        {
                            refreshInterval = refreshInterval * 1000;
                        }
                    }
                    break;
                case "com.pelratia.advancedservices.locationtracker":
                    {
                        refreshInterval = ClientDataCache.GetCompanySettingToType<double>("RefreshIntervalMTSmart", -1);

                        if (refreshInterval != -1)
                        {
                            refreshInterval = refreshInterval * 1000;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Replaces the base busy notification with starting the shared result, which later drives
        /// the notification content.
        /// </summary>
        protected override void OnPrePerformWork()
        {
            SynchronisationResult.Result.Start();
        }

        /// <summary>
        /// Each abort check returns early without ending the result or updating the notification.
        /// </summary>
        protected override async Task OnPerformWork()
        {
            // The ping is sent only when one can be generated.
            VehiclePing ping = PelratiaEnvironment.GeneratePing();

            if (ping != null)
            {
                await OfflineUpload.SendPing(ping);
            }

            if (isAborted)
            {
                return;
            }

            // Each transfer step stores a count in the result, and -1 marks a failed step in the
            // check below.
            SynchronisationResult.Result.MessagesUploaded = await OfflineUpload.SendAsync();
            
            if (isAborted)
            {
                return;
            }
            
            SynchronisationResult.Result.MessagesDownloaded = await PullNotificationDownload.DownloadAsync();

            if (isAborted)
            {
                return;
            }

            SynchronisationResult.Result.AttachmentsUploaded = await OfflineUpload.SendZippedFiles();

            if (isAborted)
            {
                return;
            }

            CleanupRoutine();

            if (isAborted)
            {
                return;
            }

            // Successfully performed sync
            if (SynchronisationResult.Result.MessagesUploaded == -1 || SynchronisationResult.Result.MessagesDownloaded == -1 || SynchronisationResult.Result.AttachmentsUploaded == -1)
            {
                // Any step that returned -1 fails the whole run, for example 5 uploaded, -1
                // downloaded and 0 attachments gives Failed.
                SynchronisationResult.Result.End(ResultType.Failed);
            }
            else if (SynchronisationResult.Result.MessagesUploaded == 0 && SynchronisationResult.Result.MessagesDownloaded == 0 && SynchronisationResult.Result.AttachmentsUploaded == 0)
            {
                // When all three counts are 0 nothing was transferred, which ends as Cancelled and
                // still shows the success icon. Any other mix, such as 3, 0, 0, gives Success.
                SynchronisationResult.Result.End(ResultType.Cancelled);
            }
            else
            {
                SynchronisationResult.Result.End(ResultType.Success);
            }

            OnUpdateNotification();
        }

        /// <summary>
        /// Each outcome hook ends the shared result with its own state before redrawing, so the
        /// notification reflects why the run stopped.
        /// </summary>
        protected override void OnError(Exception ex)
        {
            SynchronisationResult.Result.End(ResultType.Failed);
            OnUpdateNotification();
        }

        protected override void OnNetworkConnectionFailed()
        {
            SynchronisationResult.Result.End(ResultType.NoInternet);
            OnUpdateNotification();
        }

        protected override void OnSessionUnauthenticated()
        {
            SynchronisationResult.Result.End(ResultType.Unauthenticated);
            OnUpdateNotification();
        }

        protected override void OnStopped()
        {
            SynchronisationResult.Result.End(ResultType.Stopped);
            OnUpdateNotification();
        }

        /// <summary>
        /// All five notification values are derived from the shared result.
        /// </summary>
        protected override void OnUpdateNotification()
        {
            UpdateNotification(
                SynchronisationResult.Result.GenerateContent(),
                SynchronisationResult.Result.GenerateLargeContent(),
                SynchronisationResult.Result.GenerateIconId(),
                SynchronisationResult.Result.GenerateColorArgb(),
                SynchronisationResult.Result.GenerateColorBackgroundRequired());
        }

        /// <summary>
        /// Starts the cleanup in the background without awaiting it, so the sync finishes without
        /// waiting for it. With a last cleanup at 10:00, a call at 10:40 returns at once and a call
        /// at 11:05 starts one.
        /// </summary>
        void CleanupRoutine()
        {
            // Run cleanup at most once per hour
            if (lastCleanupTime > DateTime.Now.Subtract(new TimeSpan(1, 0, 0)))
            {
                // Returns early when the last cleanup finished less than an hour ago.
                return;
            }

            if (!cleanupRunning)
            {
                // The flag is set before the task is queued, so a quick second call does not queue
                // another cleanup.
                cleanupRunning = true;

                Task.Run(() =>
                {
                    lock (cleanupLock)
                    {
                        try
                        {
                            // Cleans old successful messages, then thumbnails, then optionally
                            // pictures, then logs, stopping between steps once the service is
                            // aborted.
                            Batch.ClearOldSuccessfulMessages();

                            if (isAborted)
                            {
                                return;
                            }

                            FileHelper helper = new FileHelper();
                            helper.CleanThumbnailFolder();

                            if (isAborted)
                            {
                                return;
                            }

                            bool cleanPictureFolder = false;

                            // Picture cleaning is opt-in through a setting for four apps, and
                            // stays off for every other app.
                            switch (MasApplication.Current.ApplicationIdentifier)
                            {
                                case "com.pelratia.advancedservices.manifesthub":
                                    cleanPictureFolder = ClientDataCache.GetCompanySettingToType<bool>("CleanImagesFolderManifests", false);
                                    break;
                                case "com.pelratia.advancedservices.subcontractorhub":
                                    cleanPictureFolder = ClientDataCache.GetCompanySettingToType<bool>("CleanImagesFolderSubcontractors", false);
                                    break;
                                case "com.pelratia.advancedservices.customerserviceshub":
                                    cleanPictureFolder = ClientDataCache.GetCompanySettingToType<bool>("CleanImagesFolderTrackAndTrace", false);
                                    break;
                                case "com.pelratia.advancedservices.inspectionshub":
                                    cleanPictureFolder = ClientDataCache.GetCompanySettingToType<bool>("CleanImagesFolderVehicleChecks", false);
                                    break;
                            }

                            if (cleanPictureFolder)
                            {
                                helper.CleanPictureFolder();

                                if (isAborted)
                                {
                                    return;
                                }
                            }

                            LogWriter writer = new LogWriter();
                            writer.CleanLogFolder();
                        }
                        catch (Exception ex)
                        {
                            HandleException(ex);
                        }
                        finally
                        {
                            // The time is recorded even after a failure or an abort, so the next
                            // cleanup attempt waits another hour.
                            lastCleanupTime = DateTime.Now;
                            cleanupRunning = false;
                        }
                    }
                });
            }
        }
    }
}
