/*
 * Loads and saves driver manifest status changes as a batch. Fill reads the rows for one stage id,
 * newest timestamp first. Save replaces the stored rows inside one transaction. It first deletes
 * the existing rows for each distinct StageGuid in the collection, then enlists every item in the
 * same transaction and saves it. It commits only if all steps succeed; otherwise it logs, rolls
 * back and rethrows, and Finish runs either way.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Data;
using System.Linq;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// Collection of status change objects.
    /// </summary>
    public class StatusChangeCollection : BaseObjectCollection<StatusChange>
    {
        /// <summary>
        /// Fills this collection based on a stage id.
        /// </summary>
        /// <param name="stageId">The stage id.</param>
        /// <returns></returns>
        public static StatusChangeCollection Fill(string stageId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = @"SELECT * FROM JB_DriverManifestStatusChange WHERE StageId=@stageId ORDER BY TimeStamp DESC";

                DatabaseCommand.Add(command.Parameters, "@stageId", SqlDbType.VarChar, 50).Value = stageId;
                return Fill<StatusChangeCollection>(command);
            }
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            // An empty collection returns before any transaction opens, so no stored rows are
            // deleted.
            if (Count <= 0)
            {
                return;
            }

            using (TransactionCoordinator transaction = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    transaction.BeginTransaction();

                    // Grouping by StageGuid issues one DELETE per distinct stage: five items
                    // across two stages give two deletes. The deletes must run before the saves,
                    // or the newly saved rows would be removed.
                    foreach (StatusChange statusChange in this.GroupBy(o => o.StageGuid).Select(g => g.First()))
                    {
                        using (IDbCommand command = DatabaseCommand.Create())
                        {
                            command.CommandText = "DELETE FROM [JB_DriverManifestStatusChange] WHERE StageID = @StageID;";

                            DatabaseCommand.Add(command.Parameters, "@StageID", SqlDbType.VarChar, 50).Value = statusChange.StageGuid;

                            DatabaseCommand.ExecuteNonQuery(command, transaction.Transaction);
                        }
                    }

                    foreach (StatusChange statusChange in this)
                    {
                        // Enlisting before Save puts each write under the same commit or rollback
                        // as the deletes.
                        statusChange.AddToTransaction(transaction.Transaction);
                        statusChange.Save();
                    }

                    transaction.Commit();
                }
                catch (Exception exception)
                {
                    // Failures are logged and rolled back, then rethrown so callers know
                    // that the save failed.
                    Application.WriteLog(exception);

                    transaction.Rollback();
                    throw;
                }
                finally
                {
                    transaction.Finish();
                }
            }
        }
    }
}
