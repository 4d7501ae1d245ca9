/*
 * Loads and clears status-change rows of the JB_JobStatusChange table through the inherited Fill
 * and the shared DatabaseCommand helpers. Fill reads either every row or only the rows of one job,
 * and ClearCache removes every row in the table.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Data;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobStatusChangeCollection : BaseObjectCollection<JobStatusChange>
    {
        public static JobStatusChangeCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM JB_JobStatusChange ";
                return Fill<JobStatusChangeCollection>(command);
            }
        }

        public static JobStatusChangeCollection Fill(string jobID)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM JB_JobStatusChange WHERE JobID = @JobID";
                // The job ID goes in as a VarChar(50) parameter, so its text is sent as a value
                // and not as part of the SQL statement.
                DatabaseCommand.Add(command.Parameters, "@JobID", SqlDbType.VarChar, 50).Value = jobID;
                return Fill<JobStatusChangeCollection>(command);
            }
        }

        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM JB_JobStatusChange ";
                // Deletes from the database table itself, not just from this collection's items,
                // and runs inside the collection's Transaction.
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }
    }
}
