/*
 * Loads, clears and counts rows of STP_ExpenseClaims as ExpenseClaim objects. Fill returns all
 * claims, newest date first. ClearCache empties the table except for claims still uploading, and
 * TotalClaimsForDay counts one day's claims that were not rejected.
 */
using System;
using System.Data;

using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.HumanResources
{
	/// <summary>
	/// Client expense claim collection.
	/// </summary>
	public class ExpenseClaimCollection : BaseObjectCollection<ExpenseClaim>
	{
		#region Methods

		/// <summary>
		/// Load expense claims.
		/// </summary>
		/// <returns>The expense claims.</returns>
		public static ExpenseClaimCollection Fill ()
		{
			using (IDbCommand dbCommand = DatabaseCommand.Create ())
			{
				dbCommand.CommandText = "SELECT * FROM STP_ExpenseClaims ORDER BY [Date] DESC";
				return Fill<ExpenseClaimCollection > (dbCommand);
			}
		}

		/// <summary>
		/// Clear cached data.
		/// </summary>
		public override void ClearCache ()
		{
			using (IDbCommand dbCommand = DatabaseCommand.Create())
			{
				// Rows whose Status is Uploading are kept; rows with any other status are deleted.
				dbCommand.CommandText = "DELETE FROM STP_ExpenseClaims WHERE Status != @Status;";
				DatabaseCommand.Add(dbCommand.Parameters, "@Status", SqlDbType.Int).Value = ExpenseStatus.Uploading;
				DatabaseCommand.ExecuteNonQuery(dbCommand, Transaction);
			}
		}

		/// <summary>
		/// Day total expense claims counter.
		/// </summary>
		/// <returns>The expense claims.</returns>
		public static int TotalClaimsForDay (DateTime date)
		{
			int claimCount = 0;
				
			try
			{
				using (IDbCommand dbCommand = DatabaseCommand.Create ())
				{
                    // date() compares calendar days only, so a claim at 17:30 matches a @Date of
                    // 09:00 on the same day. Rejected claims are not counted, and on any error the
                    // error is logged and 0 is returned.
                    dbCommand.CommandText = "SELECT COUNT(ID) FROM STP_ExpenseClaims WHERE date([Date]) = date(@Date) AND Status != @Status; ";
                    DatabaseCommand.Add (dbCommand.Parameters, "@Date", SqlDbType.DateTime).Value = date;
                    DatabaseCommand.Add(dbCommand.Parameters, "@Status", SqlDbType.Int).Value = ExpenseStatus.Rejected;

                    claimCount = DataField.GetValue<int> (DatabaseCommand.ExecuteScalar (dbCommand, null));
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog (ex);
			}
			return claimCount;
		}

		#endregion
	}
}
