/*
 * Loads every hint row without filtering. ClearCache empties the database table itself, not just
 * the loaded list, and runs within the collection's Transaction.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Data;
namespace Pelratia.AdvancedServices.Core.UI
{
	/// <summary>
	/// This is a object collection for ApplicationPageHint.
	/// </summary>
	public class ApplicationPageHintCollection : BaseObjectCollection<ApplicationPageHint>
	{
		public static ApplicationPageHintCollection Fill()
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				// No WHERE clause, so rows of every company and platform are returned.
				cm.CommandText = @"SELECT * FROM [UI_ApplicationPageHint]";
				return Fill<ApplicationPageHintCollection>(cm);
			}
		}
		public override void ClearCache()
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				// Deletes all rows in UI_ApplicationPageHint, so it affects data beyond this
				// collection's contents.
				cm.CommandText = "DELETE FROM [UI_ApplicationPageHint];";
				DatabaseCommand.ExecuteNonQuery(cm, Transaction);
			}
		}
	}
}
