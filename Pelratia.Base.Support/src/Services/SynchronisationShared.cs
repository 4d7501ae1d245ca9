/*
 * Runs one round of data synchronisation per call and reports it in a status notification.
 * OnPrePerformWork clears the per-run counts. OnPerformWork then sends a ping, uploads queued
 * messages, downloads new ones, uploads zipped files and starts an hourly cleanup, checking for
 * abort between steps. The outcome, or a failure reported through OnError,
 * OnNetworkConnectionFailed, OnSessionUnauthenticated or OnStopped, is recorded in one static
 * SynchronisationResult. OnUpdateNotification turns that result's text, icon and colour into the
 * notification.
 */
using Android.Content.PM;
using Android.Graphics;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.PDA;
using Pelratia.AdvancedServices.Synchronisation;
using System;
using System.Threading.Tasks;

namespace Pelratia.Base.Support.Services
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage(" ", " ")]
    public class SynchronisationShared : PelratiaSharedService
    {
        private static SynchronisationShared service = null;
        /// <summary>
        /// Created on first access and reused afterwards, so every service wrapper that returns it
        /// shares the result and cleanup state.
        /// </summary>
        public static SynchronisationShared Service { get { if (service == null) { service = new SynchronisationShared(); } return service; } }

        /// <summary>
        /// Used as the notification ID; it differs from the analytics service's 2, so the two
        /// notifications do not replace each other.
        /// </summary>
        public override int Id { get { return 1; } }

        /// <summary>
        /// Tracks the state and counts of the current run, the counts of the last run that moved
        /// data, and running totals. It renders all of these as notification text, icon and colour.
        /// </summary>
        private class SynchronisationResult
        {
            public enum ResultType { Unknown, Failed, Successful, InProgress, NoNetworkConnection, NotAuthenticated, Stopped, NoMessages }

            /// <summary>
            /// Starts as Unknown until the first Start or End.
            /// </summary>
            private ResultType State { get; set; }

            /// <summary>
            /// Running totals since this object was created; only runs that end Successful with
            /// some data add to them.
            /// </summary>
            private int totalAttachmentsUploaded;
            private int totalMessagesUploaded;
            private int totalMessagesDownloaded;

            /// <summary>
            /// Counts from the most recent successful run that moved at least one item; runs with
            /// nothing to move leave them untouched.
            /// </summary>
            private int lastSuccessfulAttachmentsUploaded;
            private int lastSuccessfulMessagesUploaded;
            private int lastSuccessfulMessagesDownloaded;

            /// <summary>
            /// Counts for the current run, cleared by Start and written by OnPerformWork; a value
            /// of -1 marks a failed step.
            /// </summary>
            private int attachmentsUploaded;
            public int AttachmentsUploaded { get { return attachmentsUploaded; } set { attachmentsUploaded = value; } }
            private int messagesUploaded;
            public int MessagesUploaded { get { return messagesUploaded; } set { messagesUploaded = value; } }
            private int messagesDownloaded;
            public int MessagesDownloaded { get { return messagesDownloaded; } set { messagesDownloaded = value; } }

            /// <summary>
            /// Both times start at the moment the result object is created, so any text shown
            /// before the first End uses that time.
            /// </summary>
            private DateTime lastSyncTime = DateTime.Now;
            private DateTime lastSuccessfulSyncTime = DateTime.Now;

            /// <summary>
            /// Times from an earlier day carry the date, while same-day times show only the clock.
            /// A run yesterday at 14:05 shows its full date and 14:05; a run today shows only
            /// 14:05.
            /// </summary>
            private string GetDateTimeString(DateTime dateTime)
            {
                if (dateTime.Date < DateTime.Now.Date)
                {
                    return dateTime.ToString("dd/MM/yyyy HH:mm");
                }
                else
                {
                    return dateTime.ToString("HH:mm");
                }
            }

            /// <summary>
            /// Marks the run as in progress and zeroes the current counts; totals and
            /// last-successful values are kept.
            /// </summary>
            public void Start()
            {
                State = ResultType.InProgress;

                attachmentsUploaded = 0;
                messagesUploaded = 0;
                messagesDownloaded = 0;
            }

            /// <summary>
            /// Records the end time for every outcome, but only a Successful run with a positive
            /// count sum updates the last-successful values and adds to the totals. For example, 2
            /// messages up, 0 files and 3 messages down become the last successful counts and raise
            /// the totals by 2, 0 and 3.
            /// </summary>
            public void End(ResultType result)
            {
                lastSyncTime = DateTime.Now;

                State = result;

                if (State == ResultType.Successful && attachmentsUploaded + messagesUploaded + messagesDownloaded > 0)
                {
                    lastSuccessfulSyncTime = lastSyncTime;
                    lastSuccessfulAttachmentsUploaded = attachmentsUploaded;
                    lastSuccessfulMessagesUploaded = messagesUploaded;
                    lastSuccessfulMessagesDownloaded = messagesDownloaded;

                    totalAttachmentsUploaded += attachmentsUploaded;
                    totalMessagesUploaded += messagesUploaded;
                    totalMessagesDownloaded += messagesDownloaded;
                }
            }

            /// <summary>
            /// Builds the one-line status text. NoMessages reads the same as Successful, Stopped
            /// has no time, and Failed or any unlisted state uses the generic failure text.
            /// </summary>
            public string GenerateContent()
            {
                string content = "";

                switch (State)
                {
                    case ResultType.Successful:
                        content = string.Format("Successfully synchronised at {0}.", GetDateTimeString(lastSyncTime));
                        break;

                    case ResultType.NoMessages:
                        content = string.Format("Successfully synchronised at {0}.", GetDateTimeString(lastSyncTime));
                        break;

                    case ResultType.InProgress:
                        content = "Service is running now.";
                        break;

                    case ResultType.Stopped:
                        content = "The service has been stopped.";
                        break;

                    case ResultType.NoNetworkConnection:
                        content = string.Format("Last synchronisation attempt at {0} failed because there was no internet connection.", GetDateTimeString(lastSyncTime));
                        break;

                    case ResultType.NotAuthenticated:
                        content = string.Format("Last synchronisation attempt at {0} failed because the service is not authenticated.", GetDateTimeString(lastSyncTime));
                        break;

                    case ResultType.Unknown:
                    default:
                        content = string.Format("Last synchronisation attempt at {0} failed.", GetDateTimeString(lastSyncTime));
                        break;
                }

                return content;
            }

            /// <summary>
            /// Adds up to two lines to the status text: the breakdown of the last successful run if
            /// it moved anything, and the running totals if they exceed that run. Each branch names
            /// only the positive counts, and a noun takes an s when its count is above 1.
            /// </summary>
            public string GenerateLargeContent()
            {
                string content = GenerateContent();

                if (lastSuccessfulMessagesUploaded + lastSuccessfulAttachmentsUploaded + lastSuccessfulMessagesDownloaded > 0)
                {
                    content += string.Format("{0}During the last required data exchange at {1}, the service ", Environment.NewLine, GetDateTimeString(lastSuccessfulSyncTime));

                    if (lastSuccessfulMessagesUploaded > 0 && lastSuccessfulAttachmentsUploaded > 0 && lastSuccessfulMessagesDownloaded > 0)
                    {
                        content += string.Format("uploaded {0} message{1} and {2} file{3}, and downloaded {4} message{5}.",
                            lastSuccessfulMessagesUploaded, lastSuccessfulMessagesUploaded > 1 ? "s" : "",
                            lastSuccessfulAttachmentsUploaded, lastSuccessfulAttachmentsUploaded > 1 ? "s" : "",
                            lastSuccessfulMessagesDownloaded, lastSuccessfulMessagesDownloaded > 1 ? "s" : ""
                            );
                    }
                    else if (lastSuccessfulMessagesUploaded > 0 && lastSuccessfulAttachmentsUploaded > 0)
                    {
                        content += string.Format("uploaded {0} message{1} and {2} file{3}.",
                            lastSuccessfulMessagesUploaded, lastSuccessfulMessagesUploaded > 1 ? "s" : "",
                            lastSuccessfulAttachmentsUploaded, lastSuccessfulAttachmentsUploaded > 1 ? "s" : ""
                            );
                    }
                    else if (lastSuccessfulMessagesUploaded > 0 && lastSuccessfulMessagesDownloaded > 0)
                    {
                        content += string.Format("uploaded {0} message{1} and downloaded {2} message{3}.",
                            lastSuccessfulMessagesUploaded, lastSuccessfulMessagesUploaded > 1 ? "s" : "",
                            lastSuccessfulMessagesDownloaded, lastSuccessfulMessagesDownloaded > 1 ? "s" : ""
                            );
                    }
                    else if (lastSuccessfulAttachmentsUploaded > 0 && lastSuccessfulMessagesDownloaded > 0)
                    {
                        content += string.Format("uploaded {0} file{1} and downloaded {2} message{3}.",
                            lastSuccessfulAttachmentsUploaded, lastSuccessfulAttachmentsUploaded > 1 ? "s" : "",
                            lastSuccessfulMessagesDownloaded, lastSuccessfulMessagesDownloaded > 1 ? "s" : ""
                            );
                    }
                    else if (lastSuccessfulMessagesUploaded > 0)
                    {
                        content += string.Format("uploaded {0} message{1}.",
                            lastSuccessfulMessagesUploaded, lastSuccessfulMessagesUploaded > 1 ? "s" : ""
                            );
                    }
                    else if (lastSuccessfulAttachmentsUploaded > 0)
                    {
                        content += string.Format("uploaded {0} file{1}.",
                            lastSuccessfulAttachmentsUploaded, lastSuccessfulAttachmentsUploaded > 1 ? "s" : ""
                            );
                    }
                    else if (lastSuccessfulMessagesDownloaded > 0)
                    {
                        content += string.Format("downloaded {0} message{1}.",
                            lastSuccessfulMessagesDownloaded, lastSuccessfulMessagesDownloaded > 1 ? "s" : ""
                            );
                    }
                }

                // Totals exceed the last run only after more than one successful run with data.
                // For example, a run uploading 2 messages gives totals equal to the last run, so
                // nothing is added. If a later run downloads 1 message, totals of 3 against 1 add:
                // 2 messages have been uploaded and 1 message has been downloaded.
                if (totalMessagesUploaded + totalAttachmentsUploaded + totalMessagesDownloaded > lastSuccessfulMessagesUploaded + lastSuccessfulAttachmentsUploaded + lastSuccessfulMessagesDownloaded)
                {
                    content += string.Format("{0}While the service has been running, ", Environment.NewLine);

                    if (totalMessagesUploaded > 0 && totalAttachmentsUploaded > 0 && totalMessagesDownloaded > 0)
                    {
                        content += string.Format("{0} message{1} and {2} file{3} been uploaded, and {4} message{5} been downloaded.",
                            totalMessagesUploaded, totalMessagesUploaded > 1 ? "s" : "",
                            totalAttachmentsUploaded, totalAttachmentsUploaded > 1 ? "s have" : " has",
                            totalMessagesDownloaded, totalMessagesDownloaded > 1 ? "s have" : " has"
                            );
                    }
                    else if (totalMessagesUploaded > 0 && totalAttachmentsUploaded > 0)
                    {
                        content += string.Format("{0} message{1} and {2} file{3} been uploaded.",
                            totalMessagesUploaded, totalMessagesUploaded > 1 ? "s" : "",
                            totalAttachmentsUploaded, totalAttachmentsUploaded > 1 ? "s have" : " has"
                            );
                    }
                    else if (totalMessagesUploaded > 0 && totalMessagesDownloaded > 0)
                    {
                        content += string.Format("{0} message{1} been uploaded and {2} message{3} been downloaded.",
                            totalMessagesUploaded, totalMessagesUploaded > 1 ? "s have" : " has",
                            totalMessagesDownloaded, totalMessagesDownloaded > 1 ? "s have" : " has"
                            );
                    }
                    else if (totalAttachmentsUploaded > 0 && totalMessagesDownloaded > 0)
                    {
                        content += string.Format("{0} file{1} been uploaded and {2} message{3} been downloaded.",
                            totalAttachmentsUploaded, totalAttachmentsUploaded > 1 ? "s have" : " has",
                            totalMessagesDownloaded, totalMessagesDownloaded > 1 ? "s have" : " has"
                            );
                    }
                    else if (totalMessagesUploaded > 0)
                    {
                        content += string.Format("{0} message{1} been uploaded.",
                            totalMessagesUploaded, totalMessagesUploaded > 1 ? "s have" : " has"
                            );
                    }
                    else if (totalAttachmentsUploaded > 0)
                    {
                        content += string.Format("{0} file{1} been uploaded.",
                            totalAttachmentsUploaded, totalAttachmentsUploaded > 1 ? "s have" : " has"
                            );
                    }
                    else if (totalMessagesDownloaded > 0)
                    {
                        content += string.Format("{0} message{1} been downloaded.",
                            totalMessagesDownloaded, totalMessagesDownloaded > 1 ? "s have" : " has"
                            );
                    }
                }

                return content;
            }

            /// <summary>
            /// Returns the busy icon while in progress and the error icon for Failed,
            /// NoNetworkConnection and NotAuthenticated. Every other state, including Stopped and
            /// Unknown, gets the success icon.
            /// </summary>
            public int GenerateIconId()
            {
                int icon = Resource.Drawable.service_error;

                switch (State)
                {
                    case ResultType.Successful:
                    case ResultType.NoMessages:
                        icon = Resource.Drawable.service_success;
                        break;
                    case ResultType.InProgress:
                        icon = Resource.Drawable.service_busy;
                        break;
                    case ResultType.Failed:
                    case ResultType.NoNetworkConnection:
                    case ResultType.NotAuthenticated:
                        icon = Resource.Drawable.service_error;
                        break;
                    case ResultType.Unknown:
                    default:
                        icon = Resource.Drawable.service_success;
                        break;
                }

                return icon;
            }

            /// <summary>
            /// Picks the accent colour with the same grouping as the icons: orange while in
            /// progress, red for the three failure states and green otherwise.
            /// </summary>
            public int GenerateColor()
            {
                int color = Resource.Drawable.service_error;

                switch (State)
                {
                    case ResultType.Successful:
                    case ResultType.NoMessages:
                        color = Color.Green.ToArgb();
                        break;
                    case ResultType.InProgress:
                        color = Color.Orange.ToArgb();
                        break;
                    case ResultType.Failed:
                    case ResultType.NoNetworkConnection:
                    case ResultType.NotAuthenticated:
                        color = Color.Red.ToArgb();
                        break;
                    case ResultType.Unknown:
                    default:
                        color = Color.Green.ToArgb();
                        break;
                }

                return color;
            }

            /// <summary>
            /// Only the three failure states ask for a coloured background.
            /// </summary>
            public bool GenerateColorBackgroundRequired()
            {
                bool required = false;

                switch (State)
                {
                    case ResultType.Successful:
                    case ResultType.NoMessages:
                        required = false;
                        break;
                    case ResultType.InProgress:
                        required = false;
                        break;
                    case ResultType.Failed:
                    case ResultType.NoNetworkConnection:
                    case ResultType.NotAuthenticated:
                        required = true;
                        break;
                    case ResultType.Unknown:
                    default:
                        required = false;
                        break;
                }

                return required;
            }
        }

        public SynchronisationShared() : base()
        {
            serviceName = "Pelratia - Synchronisation Service";
        }

        /// <summary>
        /// Reads the refresh interval from a company setting chosen by package name and multiplies
        /// it by 1000. A setting of 30 becomes 30000, while a missing setting stays -1. Other
        /// package names leave refreshInterval as it was.
        /// </summary>
        protected override void OnTimerCanRun()
        {
            switch (context.ApplicationInfo.PackageName)
            {
                case "com.pelratia.advancedservices.manifesthub":
                    refreshInterval = ClientDataCache.GetCompanySettingToType("RefreshIntervalManifests", -1.0);
                    if (refreshInterval != -1)
                    { refreshInterval = refreshInterval * 1000; }
                    break;
                case "com.pelratia.advancedservices.subcontractorhub":
                    refreshInterval = ClientDataCache.GetCompanySettingToType("RefreshIntervalSubcontractors", -1.0);
                    if (refreshInterval != -1)
                    { refreshInterval = refreshInterval * 1000; }
                    break;
                case "com.pelratia.advancedservices.locationtracker":
                    refreshInterval = ClientDataCache.GetCompanySettingToType("RefreshIntervalMTSmart", -1.0);
                    if (refreshInterval != -1)
                    { refreshInterval = refreshInterval * 1000; }
                    break;
            }
        }

        /// <summary>
        /// Clears the counts for this run and sets the busy state, so any notification rebuilt now
        /// shows the run as in progress.
        /// </summary>
        protected override void OnPrePerformWork()
        {
            synchronisationResult.Start();
        }

        /// <summary>
        /// Static, so the result and its totals outlive any single run.
        /// </summary>
        private static SynchronisationResult synchronisationResult = new SynchronisationResult();

        /// <summary>
        /// Each await hands control back, and the abort checks between steps stop the run before
        /// its next step. A run stopped this way calls neither End nor OnUpdateNotification itself.
        /// </summary>
        protected override async void OnPerformWork()
        {
            // A ping is sent only when the environment produces one.
            VehiclePing vehiclePing = PelratiaEnvironment.GeneratePing();
            if (vehiclePing != null)
            {
                await OfflineUpload.SendPing(vehiclePing);
            }

            if (isAborted) { return; }

            synchronisationResult.MessagesUploaded = await OfflineUpload.SendAsync();

            if (isAborted) { return; }

            synchronisationResult.MessagesDownloaded = await PullNotificationDownload.DownloadAsync();

            if (isAborted) { return; }

            synchronisationResult.AttachmentsUploaded = await OfflineUpload.SendZippedFiles();

            if (isAborted) { return; }

            // Cleanup starts in the background at most once an hour and is not awaited.
            CleanupRoutine();

            if (isAborted) { return; }

            // A step returning -1 fails the whole run, and all zeros means nothing was exchanged.
            // For example, counts of 3, 0 and 1 end Successful, while 3, -1 and 1 end Failed.
            if (synchronisationResult.MessagesUploaded == -1 || synchronisationResult.MessagesDownloaded == -1 || synchronisationResult.AttachmentsUploaded == -1)
            {
                synchronisationResult.End(SynchronisationResult.ResultType.Failed);
            }
            else if (synchronisationResult.MessagesUploaded == 0 && synchronisationResult.MessagesDownloaded == 0 && synchronisationResult.AttachmentsUploaded == 0)
            {
                synchronisationResult.End(SynchronisationResult.ResultType.NoMessages);
            }
            else
            {
                synchronisationResult.End(SynchronisationResult.ResultType.Successful);
            }

            OnUpdateNotification();
        }

        /// <summary>
        /// Each failure path records its own outcome and refreshes the notification at once, so the
        /// notification text names the reason the run ended.
        /// </summary>
        protected override void OnError(Exception ex)
        {
            synchronisationResult.End(SynchronisationResult.ResultType.Failed);

            OnUpdateNotification();
        }

        protected override void OnNetworkConnectionFailed()
        {
            synchronisationResult.End(SynchronisationResult.ResultType.NoNetworkConnection);

            OnUpdateNotification();
        }

        protected override void OnSessionUnauthenticated()
        {
            synchronisationResult.End(SynchronisationResult.ResultType.NotAuthenticated);

            OnUpdateNotification();
        }

        protected override void OnStopped()
        {
            synchronisationResult.End(SynchronisationResult.ResultType.Stopped);

            OnUpdateNotification();
        }

        /// <summary>
        /// Rebuilds every part of the notification from the single shared result.
        /// </summary>
        protected override void OnUpdateNotification()
        {
            UpdateNotification(
                synchronisationResult.GenerateContent(),
                synchronisationResult.GenerateLargeContent(),
                synchronisationResult.GenerateIconId(),
                synchronisationResult.GenerateColor(),
                synchronisationResult.GenerateColorBackgroundRequired()
                );
        }

        /// <summary>
        /// Cleanup state: the flag stops a second background task from starting while one runs, the
        /// lock keeps task bodies from overlapping, and the time keeps runs an hour apart.
        /// </summary>
        private bool cleanupRunning;
        private object cleanupLock = new object();
        /// <summary>
        /// Starts two hours in the past, so the first call passes the one-hour check.
        /// </summary>
        private DateTime lastCleanupTime = DateTime.Now.Subtract(new TimeSpan(2, 0, 0));
        private void CleanupRoutine()
        {
            // Skips when the last cleanup finished less than an hour ago. After a finish at 10:00,
            // a call at 10:30 returns and a call at 11:01 proceeds.
            if (lastCleanupTime > DateTime.Now.Subtract(new TimeSpan(1, 0, 0)))
            { return; }

            if (!cleanupRunning)
            {
                cleanupRunning = true;

                // Runs off the calling thread, so OnPerformWork goes on to report its result
                // without waiting.
                Task.Run(() =>
                {
                    lock (cleanupLock)
                    {
                        try
                        {
                            Batch.ClearOldSuccessfulMessages();

                            // An abort ends cleanup between steps, but finally still records the
                            // time, so the skipped steps wait up to an hour.
                            if (isAborted) { return; }

                            FileHelper fileHelper = new FileHelper();
                            fileHelper.CleanThumbnailFolder();

                            if (isAborted) { return; }

                            // Picture cleanup stays off unless the application identifier matches
                            // one of the four listed and that identifier's company setting is
                            // true.
                            bool cleanImagesFolder = false;
                            switch (MasApplication.Current.ApplicationIdentifier)
                            {
                                case "com.pelratia.advancedservices.manifesthub":
                                    cleanImagesFolder = ClientDataCache.GetCompanySettingToType("CleanImagesFolderManifests", false);
                                    break;
                                case "com.pelratia.advancedservices.subcontractorhub":
                                    cleanImagesFolder = ClientDataCache.GetCompanySettingToType("CleanImagesFolderSubcontractors", false);
                                    break;
                                case "com.pelratia.advancedservices.customerserviceshub":
                                    cleanImagesFolder = ClientDataCache.GetCompanySettingToType("CleanImagesFolderTrackAndTrace", false);
                                    break;
                                case "com.pelratia.advancedservices.inspectionshub":
                                    cleanImagesFolder = ClientDataCache.GetCompanySettingToType("CleanImagesFolderVehicleChecks", false);
                                    break;
                            }

                            if (cleanImagesFolder)
                            {
                                fileHelper.CleanPictureFolder();

                                if (isAborted) { return; }
                            }

                            LogWriter logWriter = new LogWriter();
                            logWriter.CleanLogFolder();

                            if (isAborted) { return; }
                        }
                        catch (Exception ex)
                        {
                            // Exceptions go to the shared handler instead of escaping the
                            // background task.
                            HandleException(ex);
                        }
                        finally
                        {
                            // Runs after every exit, including aborts and exceptions, so the hour
                            // counts from the end of the last attempt and the flag is always
                            // cleared.
                            lastCleanupTime = DateTime.Now;

                            cleanupRunning = false;
                        }
                    }
                });
            }
        }
    }
}
