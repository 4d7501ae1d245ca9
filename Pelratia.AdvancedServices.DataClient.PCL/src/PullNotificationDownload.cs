/*
 * Fetches the pull notifications queued on the server for this application and device and passes
 * each one to UpdateActionManager.Current as soon as the reply is decoded. As in the upload code,
 * the request is started, the completion handler sets hasCompleted and a ManualResetEvent, and the
 * task waits up to TIMEOUT_DURATION. The task yields the number of notifications processed, 0 when
 * offline, or -1 on a service error, an exception or a timeout.
 */
using Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.Net;
using System;
using System.Threading;
using System.Threading.Tasks;

using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.DataClient
{
    public class PullNotificationDownload
    {
        private const int TIMEOUT_DURATION = 300 * 1000; //~5 mins

        public static Task<int> DownloadAsync()
        {
            return Task.Factory.StartNew(() =>
            {
                int result = 0;
                ManualResetEvent resetEvent = new ManualResetEvent(false);
                bool hasCompleted = false;
                try
                {
                    NetworkStatus netStatus = Network.FetchStatus();

                    if (netStatus != NetworkStatus.None)
                    {
                        SyncronisationServiceClient client = ServiceReference.ServiceFactory.CreateSyncronisationServiceClient();
                        client.FetchPullNotificationsCompleted += new EventHandler<FetchPullNotificationsCompletedEventArgs>((sender, e) =>
                        {
                            // If decoding or any Process call throws, the error is logged and the
                            // event set without hasCompleted, so the wait ends, the
                            // TimeoutException below follows and the caller gets -1 even if some
                            // notifications were already processed.
                            try
                            {
                                if (e.Error == null)
                                {
                                    PullNotificationCollection pullNotificationCollection = CompressionManager.ObjectCollectionFromCompressedXml<PullNotificationCollection>(e.Result);

                                    //process as they are received for a fluid workflow.
                                    foreach (PullNotification pull in pullNotificationCollection)
                                    {
                                        UpdateActionManager.Current.Process(pull);
                                    }
                                    result = pullNotificationCollection.Count;
                                }
                                else
                                {
                                    ErrorLogger.WriteLog(e.Error);
                                    result = -1;
                                }

                                hasCompleted = true;
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }

                            resetEvent.Set();
                        });
                        // The request names the application identifier and the serial number from
                        // the device information stored for that identifier.
                        client.FetchPullNotificationsAsync(MasApplication.Current.ApplicationIdentifier, DeviceInformation.Fetch(MasApplication.Current.ApplicationIdentifier).SerialNumber);
                    }
                    else
                    {
                        //There is no connection
                        hasCompleted = true;
                        resetEvent.Set();
                    }

                    resetEvent.WaitOne(TIMEOUT_DURATION);
                    if (!hasCompleted)
                    {
                        throw new TimeoutException("DownloadAsync has timed out");
                    }

                    return result;
                }
                catch (Exception)
                {
                    // Exceptions, the timeout included, are not logged here; the result is simply
                    // -1.
                    result = -1;
                    hasCompleted = true;
                    resetEvent.Set();
                    return result;
                }
            });
        }
    }
}
