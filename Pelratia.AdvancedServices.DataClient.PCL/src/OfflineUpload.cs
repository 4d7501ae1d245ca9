/*
 * Sends locally stored data to the server in the background: a compressed batch through the
 * synchronisation service, pending zipped files through an upload helper, and single vehicle
 * pings. Each method runs on a task and checks the network first, returning at once with nothing
 * sent when there is no connection. The service-based methods make the event-based client blocking
 * by waiting on a ManualResetEvent for up to TIMEOUT_DURATION, while completion handlers set a
 * hasCompleted flag and the event. The counting methods return the number of items sent, 0 when
 * nothing was sent, and -1 on failure, and they set items that failed to send back to Pending.
 */
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.PDA;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.Net;
using Pelratia.Base.DataAccess;
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.DataClient
{
    public static class OfflineUpload
    {
        /// <summary>
        /// Passed to WaitOne in milliseconds (300,000); if the event is not set in time and
        /// hasCompleted is still false, the method throws a TimeoutException that its own catch
        /// turns into a failure result.
        /// </summary>
        private const int TIMEOUT_DURATION = 300 * 1000; //~5 mins

        /// <summary>
        /// Yields the batch item count on success, 0 when offline or when the batch is null or
        /// empty, and -1 on a service error, an exception or a timeout. Completion is signalled
        /// only from CloseCompleted, so the result comes back after the client is closed, not just
        /// after the save.
        /// </summary>
        public static Task<int> SendAsync()
        {
            return Task.Factory.StartNew(() =>
            {
                int result = 0;
                SyncronisationServiceClient client = null;
                ManualResetEvent resetEvent = new ManualResetEvent(false);
                Batch currentBatch = null;
                // Set only where the work really finished; a timed-out wait, or a path that sets
                // the event alone, leaves it false and leads to the TimeoutException below.
                bool hasCompleted = false;
                try
                {
                    NetworkStatus netStatus = Network.FetchStatus();

                    if (netStatus != NetworkStatus.None)
                    {
                        currentBatch = Batch.CreateBatch(MasApplication.Current.ApplicationIdentifier);

                        if (currentBatch != null && currentBatch.ItemCollection.Count > 0)
                        {
                            client = ServiceReference.ServiceFactory.CreateSyncronisationServiceClient();
                            // A service error sets -1 and returns the whole batch to Pending,
                            // success sets the item count; either way the handler then starts
                            // closing the client, which leads to CloseCompleted and the final
                            // signal.
                            client.SaveBatchCompleted += new EventHandler<SaveBatchCompletedEventArgs>((sender, e) =>
                            {
                                try
                                {
                                    if (e.Error != null)
                                    {
                                        result = -1;
                                        ErrorLogger.WriteLog(e.Error);
                                        currentBatch.UpdateBatchState(ProcessedState.Pending);
                                    }
                                    else
                                    {
                                        result = currentBatch.ItemCollection.Count;
                                    }
                                }
                                catch (Exception saveBatchEx)
                                {
                                    ErrorLogger.WriteLog(saveBatchEx);
                                }

                                try
                                {
                                    if (client != null)
                                    {
                                        client.CloseAsync();
                                    }
                                    else
                                    {
                                        //fallback
                                        resetEvent.Set();
                                    }
                                }
                                catch(Exception closeEx)
                                {
                                    ErrorLogger.WriteLog(closeEx);
                                    // The event is set here without hasCompleted, so a close that
                                    // throws makes the waiting code raise TimeoutException, and
                                    // the catch below returns -1 and sets the batch to Pending
                                    // even when the save itself succeeded.
                                    resetEvent.Set();
                                }
                            });

                            // A close error is logged and the client aborted, but hasCompleted is
                            // still set, so a failed close after a successful save leaves result
                            // unchanged.
                            client.CloseCompleted += new EventHandler<AsyncCompletedEventArgs>((sender, e) =>
                                {
                                    try
                                    {
                                        if (e.Error != null)
                                        {
                                            ErrorLogger.WriteLog(e.Error);
                                            if (client != null)
                                            {
                                                client.Abort();
                                            }
                                        }

                                        hasCompleted = true;
                                    }
                                    catch (Exception closeBatchEx)
                                    {
                                        ErrorLogger.WriteLog(closeBatchEx);
                                    }
                                    resetEvent.Set();
                                }
                            );
                            client.SaveBatchAsync(CompressionManager.ToCompressedString<Batch>(currentBatch));
                                
                            // Runs as soon as the send is started, without waiting for
                            // SaveBatchCompleted, so the upload counts are updated on every
                            // attempt whatever the outcome.
                            currentBatch.UpdateBatchUploadCounts();
                        }
                        else
                        {
                            hasCompleted = true;
                            resetEvent.Set();
                        }
                    }
                    else
                    {
                        hasCompleted = true;
                        resetEvent.Set();
                    }

                    resetEvent.WaitOne(TIMEOUT_DURATION);

                    if (!hasCompleted)
                    {
                        throw new TimeoutException("SendAsync has timed out");
                    }

                    return result;
                }
                catch (Exception ex)
                {
                    // Any exception, the timeout included, ends here: the batch, if one was
                    // created, is set back to Pending and -1 is returned.
                    result = -1;

                    ErrorLogger.WriteLog(ex);
                    try
                    {
                        if (currentBatch != null)
                        {
                            currentBatch.UpdateBatchState(ProcessedState.Pending);
                        }
                    }
                    catch(Exception stateEx)
                    {
                        ErrorLogger.WriteLog(stateEx);
                    }

                    hasCompleted = true;
                    resetEvent.Set();
                    return result;
                }
                finally
                {
                    if (client != null)
                    {
                        // The handlers capture this same variable, so a SaveBatchCompleted that
                        // fires after the method has returned sees null and takes the fallback
                        // branch, only setting the event.
                        client = null;
                    }
                }
            }
            );
        }

        /// <summary>
        /// Uploads the files named by the items of Batch.CreateZippedBatch one after another and
        /// yields the number uploaded, 0 when offline or when there is no batch, or -1 once any
        /// item fails; a missing file is set to Error and does not change the count. Because the
        /// lambda is async, the outer task's Result is the inner Task&lt;int&gt;, which finishes
        /// after the last item.
        /// </summary>
        public static Task<int> SendZippedFiles()
        {
            return Task.Factory.StartNew(async() =>
            {
                int result = 0;
                ManualResetEvent resetEvent = new ManualResetEvent(false);
                Batch currentBatch = null;
                bool hasCompleted = false;
                try
                {
                    // Check if there is a network conenction
                    NetworkStatus netStatus = Network.FetchStatus();

                    if (netStatus != NetworkStatus.None)
                    {
                        // Create a batch of zipped file items
                        currentBatch = Batch.CreateZippedBatch(MasApplication.Current.ApplicationIdentifier);

                        if (currentBatch != null)
                        {
                            foreach(BatchItem batchItem in currentBatch.ItemCollection)
                            {
                                try
                                {
                                    IZipHelper helper = DependencyService.Get<IZipHelper>();
                                    // A file that is no longer on disk is marked Error rather
                                    // than Pending, so it is not retried.
                                    if(helper.ZipExists(batchItem.Value))
                                    {
                                        // The position is reset so the upload starts from the
                                        // first byte of the stream.
                                        MemoryStream fs = helper.OpenFile(batchItem.Value);
                                        fs.Position = 0;
                                        
                                        UriBuilder uriBuilder = new UriBuilder(UriHelper.FileUploadServiceString);
                                        // Only the file name, not the full value, is sent: a value
                                        // of folder/a.zip gives the query Filename=a.zip, and the
                                        // delete below also uses just the name.
                                        uriBuilder.Query = string.Format("Filename={0}", System.IO.Path.GetFileName(batchItem.Value));

                                        if (await helper.Upload(uriBuilder.Uri, fs))
                                        {
                                            batchItem.SetState(ProcessedState.Complete);
                                            helper.DeleteFile(System.IO.Path.GetFileName(batchItem.Value));
                                            
                                            // Once result is -1 it stays -1, so a later success
                                            // cannot hide an earlier failure: success, failure,
                                            // success gives 1, -1, -1.
                                            if (result >= 0)
                                            {
                                                result++;
                                            }
                                        }
                                        else
                                        {
                                            // A rejected upload fails the whole call, returns the
                                            // item to Pending and increments its upload count, but
                                            // the loop goes on to the remaining items.
                                            result = -1;
                                            batchItem.SetState(ProcessedState.Pending);
                                            batchItem.UpdateUploadCount();
                                        }
                                    }
                                    else
                                    {
                                        batchItem.SetState(ProcessedState.Error);
                                    }
                                }
                                catch(Exception ex)
                                {
                                    result = -1;
                                    try
                                    {
                                        // An item already marked Complete keeps that state even
                                        // if a later step, such as the delete, throws.
                                        if (batchItem != null && batchItem.State != ProcessedState.Complete)
                                        {
                                            batchItem.SetState(ProcessedState.Pending);
                                            batchItem.UpdateUploadCount();
                                        }
                                    }
                                    catch(Exception stateEx)
                                    {
                                        ErrorLogger.WriteLog(stateEx);
                                    }
                                    ErrorLogger.WriteLog(ex);
                                }
                            }
                        }

                        hasCompleted = true;
                        resetEvent.Set();
                    }
                    else
                    {
                        hasCompleted = true;
                        resetEvent.Set();
                    }

                    //resetEvent should be set when the batch items have completed, or if there are no batches
                    resetEvent.WaitOne(TIMEOUT_DURATION);

                    if (!hasCompleted)
                    {
                        throw new TimeoutException("SendZippedFiles has timed out");
                    }
                    return result;
                }
                catch (Exception ex)
                {
                    // Reached by failures outside the per-item handling, such as creating the
                    // batch; for each item not yet Complete the batch state is set to Pending and
                    // the upload counts are updated.
                    result = -1;
                    try
                    {
                        if(currentBatch != null)
                        {
                            foreach (BatchItem batchItem in currentBatch.ItemCollection)
                            {
                                if (batchItem.State != ProcessedState.Complete)
                                {
                                    currentBatch.UpdateBatchState(ProcessedState.Pending);
                                    currentBatch.UpdateBatchUploadCounts();
                                }
                            }
                        }
                    }
                    catch(Exception stateEx)
                    {
                        ErrorLogger.WriteLog(stateEx);
                    }
                    ErrorLogger.WriteLog(ex);

                    hasCompleted = true;
                    resetEvent.Set();
                    return result;
                }
            }).Result;
        }

        /// <summary>
        /// Sends one compressed vehicle ping and waits for the reply or the timeout. The reply's
        /// Error is not checked, and every exception in the try, the timeout included, is caught
        /// without logging, so the caller is not told whether the ping was saved.
        /// </summary>
        public static Task SendPing(VehiclePing ping)
        {
            return Task.Factory.StartNew(() =>
            {
                ManualResetEvent resetEvent = new ManualResetEvent(false);
                bool hasCompleted = false;
                try
                {
                    NetworkStatus netStatus = Network.FetchStatus();

                    if (netStatus != NetworkStatus.None)
                    {
                        SyncronisationServiceClient client = ServiceReference.ServiceFactory.CreateSyncronisationServiceClient();
                        client.SaveVehiclePingCompleted += new EventHandler<AsyncCompletedEventArgs>((sender, e) =>
                        {
                            // Completion is signalled before the close starts, so the waiting task
                            // can finish while the client is still closing; a close that throws is
                            // logged and the client aborted.
                            hasCompleted = true;
                            resetEvent.Set();
                            try
                            {
                                client.CloseAsync();
                            }
                            catch (Exception closeEx)
                            {
                                ErrorLogger.WriteLog(closeEx);
                                client.Abort();
                            }
                        });
                        client.SaveVehiclePingAsync(CompressionManager.ToCompressedString<VehiclePing>(ping));
                    }
                    else
                    {
                        hasCompleted = true;
                        resetEvent.Set();
                    }

                    resetEvent.WaitOne(TIMEOUT_DURATION);

                    if (!hasCompleted)
                    {
                        throw new TimeoutException("SendPing has timed out");
                    }

                }
                catch (Exception)
                {
                    hasCompleted = true;
                    resetEvent.Set();
                }
            });
        }
    }
}
