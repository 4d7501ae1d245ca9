/*
 * Represents one row of the COMPANY_SyncronisationBatch queue and carries the writes made to it.
 * Data enters through QueueSyncEntry, which serialises an object and inserts an Outstanding row
 * keyed by its type name. It can also enter through QueueZipFile, which writes an archive to
 * device storage and queues its file name under Batch.AttachmentZip. Batch later reads rows back
 * into BatchItem objects. SetState, UpdateUploadCount and Delete then act on a single row by Id,
 * inside the BaseObject Transaction when one is attached. The static table and index commands
 * define the schema that these queries and Batch's queries rely on.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.IO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Xamarin.Forms;
using Pelratia.Base.IO;
using System.Threading.Tasks;
using System.Threading;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.Synchronisation
{
    /// <summary>
    /// The individual entry of data which needs to be communicated with CORE
    /// </summary>
    public class BatchItem : BaseObject
    {
        /// <summary>
        /// The BatchItem ID -> This directly corresponds to a row in the COMPANY_SyncronisationBatch database table
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// The Haulier Company ID the <see cref="BatchItem"/> belongs to
        /// </summary>
        public int HaulierCompanyId { get; set; }

        /// <summary>
        /// Gets or sets the state of the batch item.
        /// </summary>
        /// <value>The state of the batch item.</value>
        public ProcessedState State { get; set; }

        /// <summary>
        /// The full name of the BaseObject Type
        /// </summary>
        public string FullyQualifiedName { get; set; }

        /// <summary>
        /// The Serialised object stored as a string
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Number of upload attempts recorded by UpdateUploadCount. Newly queued rows start at 0.
        /// </summary>
        public int UploadCount { get; set; }

        /// <summary>
        /// The attempt count at which UpdateUploadCount stops retrying: the tenth recorded attempt
        /// moves the row to LimitReached.
        /// </summary>
        public const int UPLOAD_LIMIT = 10;

        /// <summary>
        /// These defaults match a freshly queued row. Items loaded by Batch keep this Outstanding
        /// State in memory, because the loaders do not read the State column.
        /// </summary>
        public BatchItem()
        {
            this.State = ProcessedState.Outstanding;
            this.FullyQualifiedName = "";
            this.Value = "";
        }

        /// <summary>
        /// Uses the current Application.HaulierId and no transaction, so the insert stands on its
        /// own.
        /// </summary>
        public static void QueueSyncEntry<T>(T instance) where T : BaseObject
        {
            QueueSyncEntry(instance, Application.HaulierId, null);
        }

        public static void QueueSyncEntry<T>(T instance, IDbTransaction transaction) where T : BaseObject
        {
            QueueSyncEntry(instance, Application.HaulierId, transaction);
        }

        /// <summary>
        /// The row's FullyQualifiedName is the full name of the compile-time type T, not the
        /// runtime type of instance. Passing a derived object through a base-typed variable
        /// therefore stores the base type's name.
        /// </summary>
        public static void QueueSyncEntry<T>(T instance, int haulierCompanyId, IDbTransaction transaction) where T : BaseObject
        {
            QueueSyncEntry(typeof(T).FullName, CompressionManager.SerializeTypeToString(instance), haulierCompanyId, transaction);
        }

        /// <summary>
        /// Inserts an Outstanding row with UploadCount 0. A failed insert is thrown to the caller,
        /// so a surrounding transaction rolls back.
        /// </summary>
        private static void QueueSyncEntry(string fullyQualifiedName, string value, int haulierCompanyId, IDbTransaction transaction)
        {
            try
            {
                using(System.Data.IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = "INSERT INTO COMPANY_SyncronisationBatch (CreationDate, HaulierCompanyID, State, FullyQualifiedName, [Value], UploadCount) VALUES (@CreationDate, @HaulierCompanyID, @State, @FullyQualifiedName, @Value, @UploadCount)";

                    DatabaseCommand.Add(cmd.Parameters, "@CreationDate", SqlDbType.DateTime).Value = DateTime.UtcNow;
                    DatabaseCommand.Add(cmd.Parameters, "@HaulierCompanyID", SqlDbType.Int).Value = haulierCompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@State", SqlDbType.Int).Value = ProcessedState.Outstanding;
                    DatabaseCommand.Add(cmd.Parameters, "@FullyQualifiedName", SqlDbType.NVarChar, 255).Value = fullyQualifiedName;
                    DatabaseCommand.Add(cmd.Parameters, "@Value", SqlDbType.NVarChar, Int32.MaxValue).Value = value;
                    DatabaseCommand.Add(cmd.Parameters, "@UploadCount", SqlDbType.Int).Value = 0;

                    DatabaseCommand.ExecuteNonQuery(cmd, transaction);
                }

                // Once the insert command has run, a background task waits two seconds and then
                // tells the platform environment that an entry was queued. It does not wait for a
                // surrounding transaction to commit. Any exception from the notification is
                // discarded, so it cannot reach the caller.
                Task.Run(() =>
                {
                    try
                    {
                        Thread.Sleep(2000);
                        DependencyService.Get<IPelratiaEnvironment>().EnQueuedSyncEntry();
                    }
                    catch (Exception)
                    {

                    }
                });
             }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Packs the manifest text and its evidence files into one archive, then queues that
        /// archive for upload. Calls on the IZipHelper must run in this order: CreateArchive on the
        /// target stream, the AddStream and AddFile calls, Close, then SaveFile. The archive and
        /// its manifest entry share one GUID, so a GUID G gives manifest 'G.xml' inside 'G.gz'. The
        /// queued row stores only that file name in Value, which Batch later uses to find and
        /// delete the file.
        /// </summary>
        public static void QueueZipFile(string manifestData, IEnumerable<FileInfoDetails> fileCollection, IDbTransaction transaction)
        {
            IZipHelper zipHelper = DependencyService.Get<IZipHelper>();

            string zipName = Guid.NewGuid().ToString();
            string localZipLocation = $"{zipName}.gz";

            // Create a new zip archive.
            using (MemoryStream zipMemoryStream = new MemoryStream())
            {
                zipHelper.CreateArchive(zipMemoryStream);

                using (MemoryStream manifestMemoryStream = new MemoryStream(Encoding.UTF8.GetBytes(manifestData)))
                {
                    // Add the manifest stream to the archive.
                    zipHelper.AddStream(manifestMemoryStream, $"{zipName}.xml");

                    // Add all the evidence files from the uidFile to the archive.
                    foreach (FileInfoDetails file in fileCollection)
                    {

                        if (file.ScaledImageStream != null)
                        {
                            // Can't check if stream contains data, so just reset position.
                            file.ScaledImageStream.Position = 0;
                            zipHelper.AddStream(file.ScaledImageStream, file.FileName);
                        }
                        else
                        {
                            // Files without a scaled stream are read from FileLocation and stored
                            // in the archive under FileName.
                            zipHelper.AddFile(file.FileLocation, file.FileName);
                        }
                    }

                    // Zip up the data (no need to close the memory streams because I use a using clause).
                    zipHelper.Close(false);
                    // SaveFile runs after Close, writing the archive built in zipMemoryStream to
                    // localZipLocation.
                    zipHelper.SaveFile(localZipLocation, zipMemoryStream);
                }
            }

            // Add the zip file to the sync queue.
            BatchItem.QueueSyncEntry($"{Batch.AttachmentZip}", localZipLocation, Application.HaulierId, transaction);
        }

        /// <summary>
        /// Removes this row by Id, inside the attached Transaction if there is one. Every exception
        /// is swallowed without logging, so callers cannot tell whether the row was removed.
        /// </summary>
        public void Delete()
        {
            try
            {
                using(System.Data.IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = "DELETE FROM COMPANY_SyncronisationBatch WHERE ID = @ID";

                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;

                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Marks a row Complete using its Id given as text, for example '42'. Text that does not
        /// parse as a long, or parses to 0, is ignored. The row is not deleted here;
        /// ClearOldSuccessfulMessages removes Complete rows once they are over seven days old.
        /// </summary>
        public static void RemoveItem(string batchItemId)
        {

            long tempId = 0;
            if (long.TryParse(batchItemId, out tempId) && tempId != 0) { new BatchItem { Id = tempId }.SetState(ProcessedState.Complete); }
        }

        /// <summary>
        /// The in-memory State changes before the update runs, so after a failed update the object
        /// and the row disagree. The error is only logged.
        /// </summary>
        public void SetState(ProcessedState newState)
        {
            try
            {
                this.State = newState;

                using(System.Data.IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = "UPDATE COMPANY_SyncronisationBatch SET State = @State WHERE ID = @ID";

                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;
                    DatabaseCommand.Add(cmd.Parameters, "@State", SqlDbType.Int).Value = this.State;

                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
                }

                
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Updates the upload count after an attempt to send a batch to CORE.
        /// </summary>
        public void UpdateUploadCount()
        {
            try
            {
                // Example: a row read with UploadCount 9 becomes 10 here, reaches UPLOAD_LIMIT, is
                // set to LimitReached and logged, and the update below writes both count and
                // state. A count of 8 becomes 9, and only the count is written, leaving the row's
                // state as it was.
                this.UploadCount++;

                if(this.UploadCount >= UPLOAD_LIMIT)
                {
                    this.State = ProcessedState.LimitReached;

                    ErrorLogger.WriteLog(new Exception($"File upload exceeded maximum number of attempts: {this.FullyQualifiedName}"));
                }

                using(System.Data.IDbCommand cmd = DatabaseCommand.Create())
                {
                    // The statement is assembled in pieces so the State column is only touched
                    // when the limit was reached. The parameters added match whichever text
                    // results.
                    cmd.CommandText = "UPDATE COMPANY_SyncronisationBatch SET UploadCount = @UploadCount ";

                    if(this.State == ProcessedState.LimitReached)
                    {
                        cmd.CommandText += ", State = @State ";
                        DatabaseCommand.Add(cmd.Parameters, "@State", SqlDbType.Int).Value = this.State;
                    }

                    cmd.CommandText += " WHERE ID = @ID;";

                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;
                    DatabaseCommand.Add(cmd.Parameters, "@UploadCount", SqlDbType.Int).Value = this.UploadCount;

                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
                }

                
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public static string CreateTableCommand()
        {
            return string.Format("CREATE TABLE COMPANY_SyncronisationBatch (ID INTEGER PRIMARY KEY NOT NULL,CreationDate DATETIME NOT NULL,HaulierCompanyID INTEGER NOT NULL,State INTEGER NOT NULL,FullyQualifiedName NVARCHAR(255),[Value] NVARCHAR({0}),UploadCount INT NOT NULL)", Int32.MaxValue);
        }

        /// <summary>
        /// The index columns follow the batch selection in Batch: filter on State and
        /// FullyQualifiedName, then order by CreationDate.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_COMPANY_SynchronisationBatch_State_FullyQualifiedName_CreationDate] ON [COMPANY_SyncronisationBatch] ([State] ASC, [FullyQualifiedName] ASC, [CreationDate] ASC);";
        }

        /// <summary>
        /// Like QueueSyncEntry, this insert supplies UploadCount, which is declared NOT NULL
        /// with no default.
        /// </summary>
        public override void Save()
        {
            try
            {
                using(System.Data.IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = "INSERT INTO COMPANY_SyncronisationBatch (CreationDate, HaulierCompanyID, State, FullyQualifiedName, [Value], UploadCount) VALUES (@CreationDate, @HaulierCompanyID, @State, @FullyQualifiedName, @Value, @UploadCount);";

                    // Save always inserts a new row stamped with the current UTC time, and this
                    // object's Id is neither written nor refreshed. Unlike QueueSyncEntry,
                    // failures are logged rather than rethrown, and no queue notification is
                    // raised.
                    DatabaseCommand.Add(cmd.Parameters, "@CreationDate", SqlDbType.DateTime).Value = DateTime.UtcNow;
                    DatabaseCommand.Add(cmd.Parameters, "@HaulierCompanyID", SqlDbType.Int).Value = this.HaulierCompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@State", SqlDbType.Int).Value = this.State;
                    DatabaseCommand.Add(cmd.Parameters, "@FullyQualifiedName", SqlDbType.NVarChar, 255).Value = this.FullyQualifiedName;
                    DatabaseCommand.Add(cmd.Parameters, "@Value", SqlDbType.NVarChar, Int32.MaxValue).Value = this.Value;
                    DatabaseCommand.Add(cmd.Parameters, "@UploadCount", SqlDbType.Int).Value = this.UploadCount;

                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
                }

                
            }
            catch (Exception ex)
            {
                Application.WriteLog(ex);
            }
        }
        
        /// <summary>
        /// Sets newState on every row in the table, whatever its current state or type, with no
        /// transaction and no error handling.
        /// </summary>
        public static void AmendAllBatchItemState(ProcessedState newState)
        {
            using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = cmd.CommandText = "UPDATE COMPANY_SyncronisationBatch SET State = @State";
                DatabaseCommand.Add(cmd.Parameters, "@State", SqlDbType.Int).Value = newState;
                DatabaseCommand.ExecuteNonQuery(cmd);
            }
        }
    }
}
