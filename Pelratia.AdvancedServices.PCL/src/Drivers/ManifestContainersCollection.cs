/*
 * Loads the ManifestContainers rows for one job and stage into a collection, optionally inside a
 * transaction.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
    public class ManifestContainersCollection : BaseObjectCollection<ManifestContainers>
    {
        #region Methods

        public static ManifestContainersCollection Fill(string jobGuid, string stageGuid)
        {
            // Runs without a transaction by passing null to the three-argument overload.
            return Fill(jobGuid, stageGuid, null);
        }

        public static ManifestContainersCollection Fill(string jobGuid, string stageGuid, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM ManifestContainers WHERE JobGUID=@JobGUID AND StageGUID=@StageGUID;";
                DatabaseCommand.Add(command.Parameters, "@JobGUID", SqlDbType.NVarChar, 50).Value = jobGuid;
                DatabaseCommand.Add(command.Parameters, "@StageGUID", SqlDbType.NVarChar, 50).Value = stageGuid;

                // With no transaction the plain Fill overload is used; otherwise the transaction
                // goes to the overload that also takes a false flag.
                if (transaction == null)
                {
                    return Fill<ManifestContainersCollection>(command);
                }
                return Fill<ManifestContainersCollection>(command, false, transaction);
            }
        }
        #endregion
    }
}
