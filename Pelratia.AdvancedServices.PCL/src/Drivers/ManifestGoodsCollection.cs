using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// Provides methods for creating and managing a collection of ManifestGoods objects.
    /// </summary>
    /// <remarks>
    /// <para>A collection of ManifestGoods objects.</para>
    /// </remarks>
    public class ManifestGoodsCollection : BaseObjectCollection<ManifestGoods>
    {
        /// <summary>
        /// Deletes existing Manifest Goods for a Job.
        /// </summary>
        /// <param name="stageId">The Stage ID.</param>
        /// <remarks>
        /// A call to this method will always delete any existing Manifest Goods for the Job.
        /// </remarks>
        public static void DeleteJobGoods(string stageId)
        {
            // Passing a null transaction lets the delete run outside any caller transaction.
            DeleteJobGoods(stageId, null);
        }

        /// <summary>
        /// Deletes existing Manifest Goods for a Job.
        /// </summary>
        /// <param name="stageId">The Stage ID.</param>
        /// <param name="transaction">The database transaction to use for this update.</param>
        /// <remarks>
        /// A call to this method will always delete any existing Manifest Goods for the Job.
        /// </remarks>
        public static void DeleteJobGoods(string stageId, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The delete is keyed on JobID only, so every goods line for the job goes, and a
                // job with no lines simply deletes nothing.
                command.CommandText = "DELETE FROM [ManifestGoods] WHERE JobID = @JobID";
                // The stage ID is bound as a VarChar(50) parameter rather than concatenated into
                // the SQL text.
                DatabaseCommand.Add(command.Parameters, "@JobID", SqlDbType.VarChar, 50).Value = stageId;
                DatabaseCommand.ExecuteNonQuery(command, transaction);
            }
        }

        /// <summary>
        /// Creates a ManifestGoodsCollection object for a Job.
        /// </summary>
        /// <param name="stageId">The Stage ID</param>
        /// <returns>ManifestGoodsCollection object</returns>
        public static ManifestGoodsCollection Fill(string stageId)
        {
            // A null transaction makes the fill take the overload that passes no transaction.
            return Fill(stageId, null);
        }

        /// <summary>
        /// Creates a ManifestGoodsCollection object for a Job.
        /// </summary>
        /// <param name="stageId">The Stage ID</param>
        /// <param name="transaction">The database transaction to use for this fill.</param>
        /// <returns>ManifestGoodsCollection object</returns>
        public static ManifestGoodsCollection Fill(string stageId, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Lines numbered 0 sort after all numbered lines; the rest follow in ascending
                // line order, e.g. 0, 3, 1 are read as 1, 3, 0.
                command.CommandText = "SELECT * FROM ManifestGoods WHERE JobId = @StageId ORDER BY CASE LineNumber WHEN 0 THEN 2 ELSE 1 END, LineNumber";
                DatabaseCommand.Add(command.Parameters, "@StageId", SqlDbType.VarChar, 50).Value = stageId;

                // With no transaction the plain Fill overload is used; otherwise the overload that
                // also takes false and the transaction.
                return transaction == null
                    ? BaseObjectCollection<ManifestGoods>.Fill<ManifestGoodsCollection>(command)
                    : BaseObjectCollection<ManifestGoods>.Fill<ManifestGoodsCollection>(command, false, transaction);
            }
        }
    }
}
