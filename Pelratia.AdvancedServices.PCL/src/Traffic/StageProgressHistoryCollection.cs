/*
 * Loads and deletes a stage's progress history rows in TMS_JobStageProgressHistory, matching on
 * the JobStageGuid column.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using System.Data;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StageProgressHistoryCollection : BaseObjectCollection<StageProgressHistory>
    {
		public static StageProgressHistoryCollection Fill(string stageId)
        {
            using (var cmd = DatabaseCommand.Create())
            {
                // Rows come back oldest DateStamp first, since ORDER BY defaults to ascending.
                cmd.CommandText = "SELECT * FROM TMS_JobStageProgressHistory WHERE JobStageGuid=@JobStageGuid ORDER BY DateStamp";
                // Typed as VarChar(50), the width of the JobStageGuid column.
                DatabaseCommand.Add(cmd.Parameters, "@JobStageGuid", SqlDbType.VarChar, 50).Value = stageId;
                return Fill<StageProgressHistoryCollection>(cmd);
            }
        }

		public static void DeleteStageHistory(string stageId)
		{
			// Runs the delete with no transaction.
			DeleteStageHistory(stageId, null);
		}

		public static void DeleteStageHistory(string stageId, IDbTransaction transaction)
		{
            using (var cmd = DatabaseCommand.Create())
            {
                // Deletes every row with this JobStageGuid; the filter uses no other column.
                cmd.CommandText = "DELETE FROM TMS_JobStageProgressHistory WHERE JobStageGuid = @JobStageGuid";
                DatabaseCommand.Add(cmd.Parameters, "@JobStageGuid", SqlDbType.VarChar, 50).Value = stageId;
                
                // A supplied transaction lets the delete commit or roll back together with the
                // caller's other work.
                if (transaction != null)
					DatabaseCommand.ExecuteNonQuery(cmd, transaction);
				else
					DatabaseCommand.ExecuteNonQuery(cmd, null);
			}
		}
    }
}
