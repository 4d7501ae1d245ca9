/*
 * Loads all STP_TimesheetActivities rows into TimesheetActivity objects, and can empty that table.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class TimesheetActivityCollection : BaseObjectCollection<TimesheetActivity>
	{
		/// <summary>
		/// Selects every row with no company filter and no ORDER BY, so the database decides the
		/// row order.
		/// </summary>
		public static TimesheetActivityCollection Fill()
		{
			using (var command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM STP_TimesheetActivities;";

				return Fill<TimesheetActivityCollection>(command);
			}
		}

		/// <summary>
		/// Deletes all activity rows inside the collection's Transaction.
		/// </summary>
		public override void ClearCache()
		{
			using (var command = DatabaseCommand.Create())
			{
				command.CommandText = "DELETE FROM STP_TimesheetActivities;";

				DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
			}
		}
	}
}
