/*
 * Fetches the device's notification summary from the synchronisation service on a background task,
 * turning the service's event-based completion into one task result. The worker starts the call,
 * then blocks on a ManualResetEvent that the completion handler sets after decompressing and
 * initialising the summary. No network, a service error, an exception or a timeout all yield null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.Net;

namespace Pelratia.AdvancedServices.DataClient
{
    public class NotificationSummaryDownload
    {
        /// <summary>
        /// Wait limit in milliseconds, which is 25 seconds.
        /// </summary>
        private const int TIMEOUT_DURATION = 25000;
        public static Task<NotificationSummary> DownloadSummaryAsync()
        {
            return Task.Factory.StartNew(() =>
            {
                NotificationSummary result = null;

                ManualResetEvent resetEvent = new ManualResetEvent(false);
                // Tells a signalled finish apart from a timeout once WaitOne returns.
                bool hasCompleted = false;

                try
                {
                    if (Network.FetchStatus() != NetworkStatus.NotAvailable)
                    {
                        DataClient.SyncronisationServiceReference.SyncronisationServiceClient client = ServiceReference.ServiceFactory.CreateSyncronisationServiceClient();
                        client.FetchNotificationSummaryForDeviceCompleted += (sender, e) =>
                        {
                            try
                            {
                                if (e.Error == null)
                                {
                                    NotificationSummary notifications = CompressionManager.ObjectFromCompressedXml<NotificationSummary>(e.Result);
                                    notifications.Initialize(false);
                                    result = notifications;
                                }
                                else
                                {
                                    ErrorLogger.WriteLog(e.Error);
                                    result = null;
                                }
                                // Skipped if decompression or Initialize throws, so that case is
                                // treated as a timeout and yields null.
                                hasCompleted = true;
                            }
                            catch(Exception e2)
                            {
                                ErrorLogger.WriteLog(e2); 
                            }
                            // Set even after an exception, so the worker wakes at once rather than
                            // waiting the full 25 seconds.
                            resetEvent.Set();
                        };

                        client.FetchNotificationSummaryForDeviceAsync(Application.CompanyId, Application.UserId, MasApplication.Current.ApplicationIdentifier);
                    }
                    else
                    {
                        hasCompleted = true;
                        resetEvent.Set();
                    }

                    // Returns when the handler signals or after 25000 ms; its return value is
                    // ignored and hasCompleted decides the outcome.
                    resetEvent.WaitOne(TIMEOUT_DURATION);
                    if(!hasCompleted)
                    {
                        // Caught below, so callers get null rather than a faulted task.
                        throw new TimeoutException("DownloadSummaryAsync has timed out");
                    }

                    return result;
                }
                catch(Exception)
                {
                    result = null;
                    hasCompleted = true;
                    resetEvent.Set();
                    return result;
                }
            });
        }
    }
}
