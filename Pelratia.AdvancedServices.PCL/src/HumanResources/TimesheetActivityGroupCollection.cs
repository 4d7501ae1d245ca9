/*
 * Loads and empties STP_TimesheetActivityGroups as TimesheetActivityGroup objects, in the same way
 * as TimesheetActivityCollection.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class TimesheetActivityGroupCollection : BaseObjectCollection<TimesheetActivityGroup>
	{
		/// <summary>
		/// Unlike TimesheetActivityCollection.Fill, passes true as the base Fill's second argument.
		/// The rows come back unfiltered and unordered.
		/// </summary>
		public static TimesheetActivityGroupCollection Fill()
		{
			using (var command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM STP_TimesheetActivityGroups;";

				return Fill<TimesheetActivityGroupCollection>(command, true);
			}
		}

		/// <summary>
		/// Deletes every group row inside the collection's Transaction.
		/// </summary>
		public override void ClearCache()
		{
			using (var command = DatabaseCommand.Create())
			{
				command.CommandText = "DELETE FROM STP_TimesheetActivityGroups;";

				DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
			}
		}
	}
}
