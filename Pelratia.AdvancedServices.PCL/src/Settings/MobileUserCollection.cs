/*
 * Loads every COMPANY_MobileUser row into a collection sorted by Name. ClearCache deletes every
 * row in that table, with no company filter, inside the collection's Transaction.
 */
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class MobileUserCollection : BaseObjectCollection<MobileUser>
	{
		public static MobileUserCollection Fill()
		{
			using (var command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM COMPANY_MobileUser ORDER BY Name";
				return Fill<MobileUserCollection>(command);
			}
		}

		public override void ClearCache()
		{
			using (var command = DatabaseCommand.Create())
			{
				command.CommandText = "DELETE FROM COMPANY_MobileUser;";
				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}
	}
}
