using System.Data;

using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
	/// <summary>
	/// Client expense description collection.
	/// </summary>
	public class ExpenseDescriptionCollection : BaseObjectCollection<ExpenseDescription>
	{
		#region Methods

		/// <summary>
		/// Load expense descriptions.
		/// </summary>
		/// <returns>The expense descriptions.</returns>
		public static ExpenseDescriptionCollection Fill ()
		{
			using (IDbCommand dbCommand = DatabaseCommand.Create())
			{
				// Sorted by description text so lists show in alphabetical order.
				dbCommand.CommandText = "SELECT * FROM STP_ExpenseDescriptions ORDER BY Description;";
				return Fill<ExpenseDescriptionCollection>(dbCommand);
			}

		}

		/// <summary>
		/// Clear cached data.
		/// </summary>
		public override void ClearCache()
		{
			using (IDbCommand dbCommand = DatabaseCommand.Create())
			{
				// Unlike expense claims, every description is removed with nothing kept back.
				dbCommand.CommandText = "DELETE FROM STP_ExpenseDescriptions;";
				DatabaseCommand.ExecuteNonQuery(dbCommand, Transaction);
			}
		}
		#endregion
	}
}
