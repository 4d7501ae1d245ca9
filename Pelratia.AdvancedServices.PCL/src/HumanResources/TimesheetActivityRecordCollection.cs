/*
 * Reads timesheet activity records from the STP_TimesheetActivityRecords table: the full list for
 * one shift, whether any record exists on a given day, and the total minutes for a day. The day
 * queries apply date() to both the column and the parameter, so rows match by day regardless of
 * time. Those two methods catch every exception, log it through ErrorLogger and return false or
 * the total reached so far, so no database error reaches their callers.
 */
using System;
using System.Data;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.HumanResources
{
    public class TimesheetActivityRecordCollection : BaseObjectCollection<TimesheetActivityRecord>
    {
        /// <summary>
        /// Returns the shift's records ordered by LoadNumber, then StageWebGuid, then Id; the base
        /// Fill&lt;T&gt; turns the rows into the collection.
        /// </summary>
        public static TimesheetActivityRecordCollection Fill(
            string shiftGuid)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM STP_TimesheetActivityRecords WHERE " +
                    "ShiftGuid = @ShiftGuid " +
                    "ORDER BY LoadNumber, StageWebGuid, Id";
                DatabaseCommand.Add(command.Parameters, "@ShiftGuid", SqlDbType.VarChar, 50).Value = shiftGuid;
                return Fill<TimesheetActivityRecordCollection>(command);
            }
        }

        public static bool DateHasTimesheet(DateTime date)
        {
            try
            {
                string shiftGuid = "";
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = @"SELECT ShiftGuid FROM STP_TimesheetActivityRecords WHERE date([Date]) = date(@Date)";
                    DatabaseCommand.Add(command.Parameters, "@Date", SqlDbType.DateTime).Value = date;
                    // ExecuteScalar yields only one ShiftGuid. That is enough, because the method
                    // only needs to know whether any row matched that day.
                    shiftGuid = DataField.GetValue<string>(DatabaseCommand.ExecuteScalar(command));
                }

                if (string.IsNullOrEmpty(shiftGuid)) return false;

                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return false;
            }
        }

        /// <summary>
        /// Adds the elapsed minutes of any timers still running that day to the summed TimeRecorded
        /// values.
        /// </summary>
        public static double TotalMinutesForDay(DateTime date)
        {
            double total = 0;
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "SELECT SUM(TimeRecorded) FROM STP_TimesheetActivityRecords WHERE date([Date]) = date(@Date)";
                    DatabaseCommand.Add(command.Parameters, "@Date", SqlDbType.DateTime).Value = date;
                    total = DataField.GetValue<double>(DatabaseCommand.ExecuteScalar(command));
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // This query has its own try block. If the sum fails, the total stays 0 but running
            // timers are still added; if this query fails, the sum already read is kept.
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "SELECT TimerStarted FROM STP_TimesheetActivityRecords WHERE TimerRunning = @TimerRunning AND date([Date]) = date(@Date)";
                    DatabaseCommand.Add(command.Parameters, "@TimerRunning", SqlDbType.Bit).Value = true;
                    DatabaseCommand.Add(command.Parameters, "@Date", SqlDbType.DateTime).Value = date;
                    using (IDataReader reader = DatabaseCommand.ExecuteReader(command))
                    {
                        while (reader.Read())
                        {
                            DateTime timerStarted = DataField.GetValue<DateTime>(reader[0]);
                            // Example: stored records summing to 90 and one timer started 30
                            // minutes ago give 120. Elapsed time is measured against local
                            // DateTime.Now, so TimerStarted is compared as local time.
                            total += (DateTime.Now - timerStarted).TotalMinutes;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return total;
        }
    }
}
