/*
 * Pulls queued sync rows from the COMPANY_SyncronisationBatch table into in-memory batches for
 * upload, and manages those rows afterwards. CreateBatch and CreateZippedBatch pick a row limit
 * from the current network status and pass it to GenerateBatchFromDeviceDatabase. That method
 * reads the oldest Outstanding rows, wraps them as BatchItem objects and marks them Pending, so a
 * later call does not pick them up again. After an upload attempt, callers use UpdateBatchState or
 * UpdateBatchUploadCounts to write per-item results in one transaction. The static housekeeping
 * methods reset stuck Pending rows, count or list waiting rows, and purge week-old Complete rows
 * along with their zip files.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Net;
using Pelratia.Base.ObjectModel;
using System;
using System.IO;
using System.Collections.Generic;
using Xamarin.Forms;
using Pelratia.Base.IO;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.Synchronisation
{
    /// <summary>
    /// Represents a batch of items that need to be uploaded off-device to the CORE product.
    /// </summary>
    public class Batch : BaseObject
    {
        /// <summary>
        /// Builds a batch of serialised-object rows, meaning every row except attachment zips,
        /// sized by the connection: 20 rows on WiFi and 10 on mobile. When offline or the status is
        /// unrecognised it uses a LIMIT of 0, which in SQLite returns no rows, so the Batch is
        /// still created but holds no items.
        /// </summary>
        public static Batch CreateBatch(string applicationIdentifier)
        {
            switch (Network.FetchStatus())
            {
                case NetworkStatus.OffLine:
                    return GenerateBatchFromDeviceDatabase(applicationIdentifier, true, 0);
                case NetworkStatus.Mobile:
                    return GenerateBatchFromDeviceDatabase(applicationIdentifier, true, 10);
                case NetworkStatus.WiFi:
                    return GenerateBatchFromDeviceDatabase(applicationIdentifier, true, 20);
                default:
                    return GenerateBatchFromDeviceDatabase(applicationIdentifier, true, 0);
            }
        }

        /// <summary>
        /// Builds a batch of attachment-zip rows only. WiFi allows 5 zips per batch, and offline or
        /// an unknown status allows none. On mobile the matching per-application company setting
        /// decides. Application identifiers not listed fall to false, and so also send one zip at a
        /// time on mobile.
        /// </summary>
        public static Batch CreateZippedBatch(string applicationIdentifier)
        {

            switch (Network.FetchStatus())
            {
                case NetworkStatus.OffLine:
                    return GenerateBatchFromDeviceDatabase(applicationIdentifier, false, 0);
                case NetworkStatus.Mobile:

                    bool uploadZipsEnabled = false;

                    switch (applicationIdentifier)
                    {
                        case "com.pelratia.advancedservices.manifesthub":
                            uploadZipsEnabled = ClientDataCache.GetCompanySettingToType<bool>("UploadZipsOnWifiManifests");
                            break;
                        case "com.pelratia.advancedservices.inspectionshub":
                            uploadZipsEnabled = ClientDataCache.GetCompanySettingToType<bool>("UploadZipsOnWifiInspections");
                            break;
                        case "com.pelratia.advancedservices.subcontractorhub":
                            uploadZipsEnabled = ClientDataCache.GetCompanySettingToType<bool>("UploadZipsOnWifiSubcontractors");
                            break;
                        case "com.pelratia.advancedservices.customerserviceshub":
                            uploadZipsEnabled = ClientDataCache.GetCompanySettingToType<bool>("UploadZipsOnWifiTrackAndTrace");
                            break;
                        default:
                            uploadZipsEnabled = false;
                            break;
                    }

                    // Example: for the inspections hub with UploadZipsOnWifiInspections set to
                    // true, the else branch runs with limit 0 and the batch comes back empty. With
                    // false, limit 1 takes only the single oldest waiting zip.
                    if (uploadZipsEnabled == false)
                    {
                        return GenerateBatchFromDeviceDatabase(applicationIdentifier, false, 1);
                    }
                    else
                    {
                        return GenerateBatchFromDeviceDatabase(applicationIdentifier, false, 0);
                    }
                case NetworkStatus.WiFi:
                    return GenerateBatchFromDeviceDatabase(applicationIdentifier, false, 5);
                default:
                    return GenerateBatchFromDeviceDatabase(applicationIdentifier, false, 0);
            }
        }

        /// <summary>
        /// processingXmlBatch picks the filter operator: true gives FullyQualifiedName &lt;&gt;
        /// 'Attachment.zip' (object rows), and false gives = (zip rows). Rows are taken oldest
        /// first, with ID breaking ties on equal CreationDate, so uploads follow queue order. Any
        /// exception is logged and swallowed. The result is then null if the Batch could not be
        /// built, or a Batch holding the items read before the failure, whose rows were not marked
        /// Pending.
        /// </summary>
        private static Batch GenerateBatchFromDeviceDatabase(string applicationIdentifier, bool processingXmlBatch, int limit)
        {
            Batch result = null;

            try
            {
                // Id, CreationDate and the serial number describe this in-memory batch; this
                // method does not write them to any table row.
                result = new Batch
                {
                    Id = PelratiaGuid.Generate(),
                    CreationDate = DateTime.UtcNow,
                    ApplicationIdentifier = applicationIdentifier,
                    DeviceSerialNumber = DeviceInformation.Fetch(applicationIdentifier).SerialNumber,
                };

                using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
                {
                    
                    // select rows and mark them as pending
                    cmd.CommandText = string.Format("SELECT * FROM COMPANY_SyncronisationBatch WHERE State = 0 AND FullyQualifiedName {2} '{1}' ORDER BY CreationDate ASC, ID ASC LIMIT {0}", limit, Batch.AttachmentZip, processingXmlBatch ? "<>" : "=");
                    using (System.Data.IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
                    {
                        while (reader.Read())
                        {
                            // Only these five columns are mapped. CreationDate is not read, and
                            // State stays at the BatchItem constructor default.
                            BatchItem item = new BatchItem
                            {
                                Id = DataField.GetValue<long>(reader["ID"]),
                                HaulierCompanyId = DataField.GetValue<int>(reader["HaulierCompanyID"]),
                                FullyQualifiedName = DataField.GetValue<string>(reader["FullyQualifiedName"]),
                                Value = DataField.GetValue<string>(reader["Value"]),
                                UploadCount = DataField.GetValue<int>(reader["UploadCount"])
                            };

                            result.ItemCollection.Add(item);
                        }

                        reader.Close();
                    }
                }

                // Marking the rows Pending (state 1) stops the next batch call, which selects only
                // State = 0, from taking the same rows while this upload is in flight. Rows left
                // Pending are later returned to Outstanding by CorrectPendingMessages.
                result.UpdateBatchState(ProcessedState.Pending);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return result;
        }

        /// <summary>
        /// Reports whether any Outstanding row has waited at least 15 minutes, judged against
        /// SQLite's datetime('now'). That value is UTC, like the DateTime.UtcNow values written
        /// when rows are queued. Any database error is logged and reported as not stale.
        /// </summary>
        public static bool IsQueueStale()
        {
            try
            {
                using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = string.Format("SELECT * FROM COMPANY_SyncronisationBatch WHERE State = 0 AND CreationDate <= datetime('now', '-15 minutes')");

                    if(DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(cmd)) > 0)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                Application.WriteLog(ex);
                return false;
            }
        }

        /// <summary>
        /// Writes newState to every item's row inside one transaction. Each item is attached to the
        /// transaction only for its own update and detached again before the next item. SetState
        /// logs and swallows its own errors, so the rollback here only runs for failures outside
        /// it, such as beginning or committing the transaction. A null or empty item list does
        /// nothing.
        /// </summary>
        public void UpdateBatchState(ProcessedState newState)
        {
            if(this.itemCollection != null && this.itemCollection.Count > 0)
            {
                using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        tc.BeginTransaction();

                        foreach (BatchItem item in this.itemCollection)
                        {
                            item.AddToTransaction(tc.Transaction);
                            item.SetState(newState);
                            item.ClearTransaction();
                        }
                        tc.Commit();
                    }
                    catch
                    {
                        tc.Rollback();
                    }
                    finally
                    {
                        tc.Finish();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same transaction pattern as UpdateBatchState, but each item increments its
        /// UploadCount instead. An item reaching BatchItem.UPLOAD_LIMIT moves to LimitReached, a
        /// state that none of the batch queries here select again.
        /// </summary>
        public void UpdateBatchUploadCounts()
        {
            if (this.itemCollection != null && this.itemCollection.Count > 0)
            {
                using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        tc.BeginTransaction();

                        foreach (BatchItem item in this.itemCollection)
                        {
                            item.AddToTransaction(tc.Transaction);
                            item.UpdateUploadCount();
                            item.ClearTransaction();
                        }
                        tc.Commit();
                    }
                    catch
                    {
                        tc.Rollback();
                    }
                    finally
                    {
                        tc.Finish();
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the pending messages.
        /// </summary>
        /// <returns>A collection of pending messages</returns>
        public static Batch RetrieveAllPendingMessages()
        {
            // The returned Batch is only a container for items. Id, serial number and application
            // identifier stay unset.
            Batch result = new Batch();

            using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
            {
                // Unlike the upload batches, this includes Pending as well as Outstanding rows,
                // both object and zip rows, with no limit or ordering. Database errors are not
                // caught here.
                cmd.CommandText = "SELECT * FROM COMPANY_SyncronisationBatch WHERE State IN (0, 1);";

                using(System.Data.IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
                {
                    while (reader.Read())
                    {
                        BatchItem item = new BatchItem
                        {
                            Id = DataField.GetValue<long>(reader["ID"]),
                            HaulierCompanyId = DataField.GetValue<int>(reader["HaulierCompanyID"]),
                            FullyQualifiedName = DataField.GetValue<string>(reader["FullyQualifiedName"]),
                            Value = DataField.GetValue<string>(reader["Value"]),
                            UploadCount = DataField.GetValue<int>(reader["UploadCount"])
                        };

                        result.ItemCollection.Add(item);
                    }

                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Counts only Outstanding rows, so rows already marked Pending in an in-flight batch are
        /// excluded, unlike RetrieveAllPendingMessages. Errors propagate to the caller.
        /// </summary>
        public static int FetchPendingMessagesCount()
        {
            int count = 0;

            using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT COUNT(Id) FROM COMPANY_SyncronisationBatch WHERE State = 0;";

                count = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(cmd));
            }

            return count;
        }

        /// <summary>
        /// Purges Complete rows older than seven days in two passes. Ordinary rows are removed with
        /// one DELETE. Zip rows are loaded first because each refers to a file on the device, and a
        /// row is deleted only after IZipHelper reports its file removed. A file that could not be
        /// deleted therefore keeps its row and is tried again on the next call. Errors are logged
        /// and swallowed.
        /// </summary>
        public static void ClearOldSuccessfulMessages()
        {
            try
            {
                using(System.Data.IDbCommand cmd = DatabaseCommand.Create())
                {
                    // SQL state 2 = Complete.
                    cmd.CommandText = string.Format("DELETE FROM COMPANY_SyncronisationBatch WHERE State = 2 AND CreationDate < @Date AND FullyQualifiedName <> '{0}'", Batch.AttachmentZip);

                    // The cutoff is the current UTC time minus seven days, matching the UTC
                    // CreationDate that BatchItem writes. For example, a run at 12:00 removes rows
                    // created before 12:00 seven days earlier.
                    DatabaseCommand.Add(cmd.Parameters, "@Date", System.Data.SqlDbType.DateTime).Value = DateTime.UtcNow.Subtract(new TimeSpan(7, 0, 0, 0, 0));
                    DatabaseCommand.ExecuteNonQuery(cmd);
                }

                Batch batch = new Batch();

                using(System.Data.IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = string.Format("SELECT * FROM COMPANY_SyncronisationBatch WHERE State = 2 AND CreationDate < @Date AND FullyQualifiedName = '{0}'", Batch.AttachmentZip);

                    DatabaseCommand.Add(cmd.Parameters, "@Date", System.Data.SqlDbType.DateTime).Value = DateTime.UtcNow.Subtract(new TimeSpan(7, 0, 0, 0, 0));
                    
                    using (System.Data.IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
                    {
                        while (reader.Read())
                        {
                            BatchItem item = new BatchItem
                            {
                                Id = DataField.GetValue<long>(reader["ID"]),
                                HaulierCompanyId = DataField.GetValue<int>(reader["HaulierCompanyID"]),
                                FullyQualifiedName = DataField.GetValue<string>(reader["FullyQualifiedName"]),
                                Value = DataField.GetValue<string>(reader["Value"]),
                                UploadCount = DataField.GetValue<int>(reader["UploadCount"])
                            };
                            batch.ItemCollection.Add(item);
                        }

                        reader.Close();
                    }
                }

                if (batch.ItemCollection.Count > 0)
                {
                    IZipHelper zipHelper = DependencyService.Get<IZipHelper>();
                    foreach (BatchItem item in batch.ItemCollection)
                    {
                        // For zip rows, Value holds the zip name saved by BatchItem.QueueZipFile,
                        // such as '<guid>.gz'. GetFileName strips any directory part before the
                        // helper is asked to delete the file.
                        if (zipHelper.DeleteFile(Path.GetFileName(item.Value)))
                        {
                            item.Delete();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Application.WriteLog(ex);
            }
        }

        /// <summary>
        /// Corrects the pending messages. Commands ignore batch items which are pending - correcting the pending state allows these items to be resent
        /// </summary>
        public static void CorrectPendingMessages()
        {
            // Only rows created more than one day ago (UTC) are reset. Age is measured from
            // CreationDate, not from when the row became Pending, so a row queued two days ago and
            // batched a minute ago already qualifies. Errors are logged and swallowed.
            try
            {
                using(System.Data.IDbCommand cmd = DatabaseCommand.Create())
                {
                    // SQL state 1 = Pending.
                    // SQL state 0 = Outstanding.
                    cmd.CommandText = "UPDATE COMPANY_SyncronisationBatch SET State = 0 WHERE State = 1 AND CreationDate < @Date;";

                    DatabaseCommand.Add(cmd.Parameters, "@Date", System.Data.SqlDbType.DateTime).Value = DateTime.UtcNow.Subtract(new TimeSpan(1, 0, 0, 0));
                    DatabaseCommand.ExecuteNonQuery(cmd);
                }

                
            }
            catch (Exception ex)
            {
                Application.WriteLog(ex);
            }
        }

        /// <summary>
        /// Deletes each item's row one at a time. BatchItem.Delete discards its own errors, so a
        /// row that fails to delete is skipped without notice.
        /// </summary>
        public void Delete()
        {
            foreach (BatchItem item in this.ItemCollection)
            {
                item.Delete();
            }
        }

        /// <summary>
        /// Set from PelratiaGuid for batches built by GenerateBatchFromDeviceDatabase. It stays
        /// null in batches built by the listing and housekeeping methods.
        /// </summary>
        public string Id { get; set; }

        public string DeviceSerialNumber { get; set; }

        public string ApplicationIdentifier { get; set; }

        public DateTime CreationDate { get; set; }

        /// <summary>
        /// FullyQualifiedName marker that separates zip rows from serialised-object rows, both in
        /// the queries here and in BatchItem.QueueZipFile.
        /// </summary>
        public const string AttachmentZip = "Attachment.zip";

        /// <summary>
        /// Starts as an empty list. The setter accepts null, which the two Update methods check for
        /// before looping.
        /// </summary>
        private List<BatchItem> itemCollection = new List<BatchItem>();
        public List<BatchItem> ItemCollection
        {
            get
            {
                return this.itemCollection;
            }
            set
            {
                this.itemCollection = value;
            }
        }
    }
}
