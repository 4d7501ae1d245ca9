using System;

namespace Pelratia.AdvancedServices.Synchronisation
{
    /// <summary>
    /// The outcome of the synchronisation service's runs, shown in its notification: the counts
    /// of the current run (-1 for a part that failed), the last run that moved data and the totals
    /// while the service has been running.
    /// </summary>
    public class SynchronisationResult
    {
        private static SynchronisationResult result;
        public static SynchronisationResult Result
        {
            get
            {
                if (result == null)
                {
                    result = new SynchronisationResult();
                }
                return result;
            }
        }

        public ResultType State { get; set; }

        /// <summary>Raised when a run starts and when it ends, for the menus that show the state.</summary>
        public event EventHandler Updated;

        public void ClearEventHandlers()
        {
            Updated = null;
        }

        private int totalAttachmentsUploaded;
        private int totalMessagesUploaded;
        private int totalMessagesDownloaded;

        private int lastSuccessfulAttachmentsUploaded;
        private int lastSuccessfulMessagesUploaded;
        private int lastSuccessfulMessagesDownloaded;

        public int AttachmentsUploaded { get; set; }
        public int MessagesUploaded { get; set; }
        public int MessagesDownloaded { get; set; }

        private DateTime lastSyncTime = DateTime.Now;
        private DateTime lastSuccessfulSyncTime = DateTime.Now;

        private string GetDateTimeString(DateTime dateTime)
        {
            // Times from earlier days get the date as well.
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
        /// Clears the counts of the run; the last successful values and the totals stay.
        /// </summary>
        public void Start()
        {
            State = ResultType.InProgress;

            AttachmentsUploaded = 0;
            MessagesUploaded = 0;
            MessagesDownloaded = 0;

            Updated?.Invoke(this, EventArgs.Empty);
        }

        public void End(ResultType result)
        {
            lastSyncTime = DateTime.Now;

            State = result;

            // Only a successful run that moved something becomes the last exchange and adds to the totals.
            if (State == ResultType.Success && AttachmentsUploaded + MessagesUploaded + MessagesDownloaded > 0)
            {
                lastSuccessfulSyncTime = lastSyncTime;
                lastSuccessfulAttachmentsUploaded = AttachmentsUploaded;
                lastSuccessfulMessagesUploaded = MessagesUploaded;
                lastSuccessfulMessagesDownloaded = MessagesDownloaded;

                totalAttachmentsUploaded += AttachmentsUploaded;
                totalMessagesUploaded += MessagesUploaded;
                totalMessagesDownloaded += MessagesDownloaded;
            }

            Updated?.Invoke(this, EventArgs.Empty);
        }

        public string GenerateContent()
        {
            string content = "";

            switch (State)
            {
                case ResultType.Success:
                case ResultType.Cancelled:
                    content = string.Format("Successfully synchronised at {0}.", GetDateTimeString(lastSyncTime));
                    break;

                case ResultType.InProgress:
                    content = "Service is running now.";
                    break;

                case ResultType.Stopped:
                    content = "The service has been stopped.";
                    break;

                case ResultType.NoInternet:
                    content = string.Format("Last synchronisation attempt at {0} failed because there was no internet connection.", GetDateTimeString(lastSyncTime));
                    break;

                case ResultType.Unauthenticated:
                    content = string.Format("Last synchronisation attempt at {0} failed because the service is not authenticated.", GetDateTimeString(lastSyncTime));
                    break;

                default:
                    content = string.Format("Last synchronisation attempt at {0} failed.", GetDateTimeString(lastSyncTime));
                    break;
            }

            return content;
        }

        public string GenerateLargeContent()
        {
            string content = GenerateContent();

            if (lastSuccessfulMessagesUploaded + lastSuccessfulAttachmentsUploaded + lastSuccessfulMessagesDownloaded > 0)
            {
                content += string.Format("{0}During the last required data exchange at {1}, the service {2}.", Environment.NewLine, GetDateTimeString(lastSuccessfulSyncTime),
                    DescribeCounts(lastSuccessfulMessagesUploaded, lastSuccessfulAttachmentsUploaded, lastSuccessfulMessagesDownloaded));
            }

            // The totals are shown once they exceed the last exchange, i.e. after more than one run that moved data.
            if (totalMessagesUploaded + totalAttachmentsUploaded + totalMessagesDownloaded > lastSuccessfulMessagesUploaded + lastSuccessfulAttachmentsUploaded + lastSuccessfulMessagesDownloaded)
            {
                content += string.Format("{0}While the service has been running, {1}.", Environment.NewLine,
                    DescribeTotals(totalMessagesUploaded, totalAttachmentsUploaded, totalMessagesDownloaded));
            }

            return content;
        }

        /// <summary>
        /// "uploaded 1 message and 3 files, and downloaded 2 messages", naming only the counts above zero.
        /// </summary>
        private static string DescribeCounts(int messagesUploaded, int attachmentsUploaded, int messagesDownloaded)
        {
            string uploaded = "";
            if (messagesUploaded > 0 && attachmentsUploaded > 0)
                uploaded = string.Format("uploaded {0} message{1} and {2} file{3}", messagesUploaded, messagesUploaded > 1 ? "s" : "", attachmentsUploaded, attachmentsUploaded > 1 ? "s" : "");
            else if (messagesUploaded > 0)
                uploaded = string.Format("uploaded {0} message{1}", messagesUploaded, messagesUploaded > 1 ? "s" : "");
            else if (attachmentsUploaded > 0)
                uploaded = string.Format("uploaded {0} file{1}", attachmentsUploaded, attachmentsUploaded > 1 ? "s" : "");

            string downloaded = messagesDownloaded > 0 ? string.Format("downloaded {0} message{1}", messagesDownloaded, messagesDownloaded > 1 ? "s" : "") : "";

            if (uploaded.Length == 0)
                return downloaded;
            if (downloaded.Length == 0)
                return uploaded;
            return (messagesUploaded > 0 && attachmentsUploaded > 0) ? uploaded + ", and " + downloaded : uploaded + " and " + downloaded;
        }

        /// <summary>
        /// "2 messages and 1 file have been uploaded, and 3 messages have been downloaded".
        /// </summary>
        private static string DescribeTotals(int messagesUploaded, int attachmentsUploaded, int messagesDownloaded)
        {
            string uploaded = "";
            if (messagesUploaded > 0 && attachmentsUploaded > 0)
                uploaded = string.Format("{0} message{1} and {2} file{3} been uploaded", messagesUploaded, messagesUploaded > 1 ? "s" : "", attachmentsUploaded, attachmentsUploaded > 1 ? "s have" : " has");
            else if (messagesUploaded > 0)
                uploaded = string.Format("{0} message{1} been uploaded", messagesUploaded, messagesUploaded > 1 ? "s have" : " has");
            else if (attachmentsUploaded > 0)
                uploaded = string.Format("{0} file{1} been uploaded", attachmentsUploaded, attachmentsUploaded > 1 ? "s have" : " has");

            string downloaded = messagesDownloaded > 0 ? string.Format("{0} message{1} been downloaded", messagesDownloaded, messagesDownloaded > 1 ? "s have" : " has") : "";

            if (uploaded.Length == 0)
                return downloaded;
            if (downloaded.Length == 0)
                return uploaded;
            return (messagesUploaded > 0 && attachmentsUploaded > 0) ? uploaded + ", and " + downloaded : uploaded + " and " + downloaded;
        }

        /// <summary>
        /// Green when the run succeeded or is at rest, orange while it runs, red when it failed.
        /// </summary>
        public int GenerateColorArgb()
        {
            switch (State)
            {
                case ResultType.InProgress:
                    return System.Drawing.Color.Orange.ToArgb();
                case ResultType.Failed:
                case ResultType.NoInternet:
                case ResultType.Unauthenticated:
                    return System.Drawing.Color.Red.ToArgb();
                default:
                    return System.Drawing.Color.Green.ToArgb();
            }
        }

        /// <summary>
        /// The image of the state, named as the platform's service icons are.
        /// </summary>
        public string GenerateIcon()
        {
            switch (State)
            {
                case ResultType.InProgress:
                    return "service_busy.png";
                case ResultType.Failed:
                case ResultType.NoInternet:
                case ResultType.Unauthenticated:
                    return "service_error.png";
                default:
                    return "service_success.png";
            }
        }

        /// <summary>
        /// Only failures ask for a coloured background.
        /// </summary>
        public bool GenerateColorBackgroundRequired()
        {
            switch (State)
            {
                case ResultType.Failed:
                case ResultType.NoInternet:
                case ResultType.Unauthenticated:
                    return true;
                default:
                    return false;
            }
        }
    }
}
