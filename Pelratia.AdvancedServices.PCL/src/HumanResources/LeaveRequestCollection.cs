/*
 * Reads, prunes and totals the leave requests held in the STP_LeaveRequests table. Fill loads
 * every row, ClearCache deletes every row except those still uploading inside the collection's
 * Transaction, and TotalUsageForDay sums weighted leave days for one date.
 */
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class LeaveRequestCollection : BaseObjectCollection<LeaveRequest>
	{
		public static LeaveRequestCollection Fill()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// Requests ending latest come first, with ties broken by the later start.
				command.CommandText = "SELECT * FROM STP_LeaveRequests ORDER BY ToTime DESC, FromTime DESC;";
				return Fill<LeaveRequestCollection>(command);
			}
		}

		public override void ClearCache()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "DELETE FROM STP_LeaveRequests WHERE Status != @Status;";
				// Only rows whose Status equals Uploading survive; every other status is deleted.
				DatabaseCommand.Add(command.Parameters, "@Status", SqlDbType.Int).Value = LeaveStatus.Uploading;
				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

		/// <summary>
		/// Any database or conversion error is logged and the running result, 0 unless already set,
		/// is returned instead of throwing.
		/// </summary>
		public static double TotalUsageForDay(DateTime date)
		{
			double result = 0;
			try
			{
				using (IDbCommand command = DatabaseCommand.Create())
				{
					// Get all leave requests that span the supplied date, add up the total days (ignoring rejected)
					command.CommandText = "SELECT SUM(R.Days * D.ReductionInAllowance) FROM STP_LeaveRequests AS R LEFT OUTER JOIN STP_LeaveDescriptions AS D ON R.LeaveDescriptionId = D.Id WHERE date(@Date) BETWEEN date(R.FromTime) AND date(R.ToTime) AND R.Status != @Status";
					// Both sides go through date(), so times are ignored and BETWEEN includes the
					// first and last day; a 3-day request with ReductionInAllowance 0.5 adds its
					// whole 1.5 to each date it spans, and a request with no matching description
					// adds nothing to the SUM.
					DatabaseCommand.Add(command.Parameters, "@Date", SqlDbType.NVarChar, 10).Value = date.Date.ToString("yyyy-MM-dd");
					DatabaseCommand.Add(command.Parameters, "@Status", SqlDbType.Int).Value = LeaveStatus.Rejected;
					result = DataField.GetValue<double>(DatabaseCommand.ExecuteScalar(command));
				}
			} catch (Exception ex) { ErrorLogger.WriteLog(ex); }
			return result;
		}
	}
}
