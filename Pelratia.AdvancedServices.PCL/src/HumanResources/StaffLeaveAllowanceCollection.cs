/*
 * Loads and clears STP_StaffLeaveAllowances rows as StaffLeaveAllowance objects through the base
 * collection's Fill.
 */
using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class StaffLeaveAllowanceCollection : BaseObjectCollection<StaffLeaveAllowance>
	{
		/// <summary>
		/// Returns one staff member's rows ordered by FromDate, earliest first.
		/// </summary>
		public static StaffLeaveAllowanceCollection Fill(Int64 staffId)
		{
			using (var command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM STP_StaffLeaveAllowances WHERE StaffId = @StaffId ORDER BY FromDate ASC";

				DatabaseCommand.Add(command.Parameters, "@StaffId", System.Data.SqlDbType.BigInt).Value = staffId;

				return Fill<StaffLeaveAllowanceCollection>(command);
			}
		}

		/// <summary>
		/// Deletes all rows of the table, not only one staff member's, inside the collection's
		/// Transaction.
		/// </summary>
		public override void ClearCache()
		{
			using (var command = DatabaseCommand.Create())
			{
				command.CommandText = "DELETE FROM STP_StaffLeaveAllowances;";

				DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
			}
		}
	}
}
