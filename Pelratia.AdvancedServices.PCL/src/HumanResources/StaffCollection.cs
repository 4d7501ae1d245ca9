/*
 * Loads all rows of STP_Staff, in no stated order, through the base Fill, and ClearCache deletes
 * every staff row inside the collection's Transaction, keeping none by status as the leave request
 * cache does.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Data;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class StaffCollection : BaseObjectCollection<Staff>
	{
		public static StaffCollection Fill()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM STP_Staff;";
				// Staff has only the full LoadFromReader.
				return Fill<StaffCollection>(command);
			}
		}
		public override void ClearCache()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "DELETE FROM STP_Staff;";
				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}
	}
}
