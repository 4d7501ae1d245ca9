/*
 * Stores one unit's time in a status for one week in the TR_WeeklyStatusDurations table, and reads
 * such rows back. WeeklyStatusDuration adds a week number to the inherited status-duration values.
 * Save inserts one row from those values, and LoadFromReader fills an instance from one result
 * row. The static methods only return SQL text for creating the table and its index and for
 * emptying it, so callers must run that text themselves. WeeklyStatusDurationCollection.Fill
 * selects the rows for one unit and week, and ToBaseTypeCollection hands those items on as
 * StatusDuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class WeeklyStatusDuration : StatusDuration
    {
        private int weekNumber;
        public int WeekNumber
        {
            get { return weekNumber; }
            set
            {
                // The field is stored, validated and announced only when OnPropertyChanging
                // returns true; otherwise the old week number stays and no event is raised.
                if (OnPropertyChanging(this.weekNumber, value))
                {
                    this.weekNumber = value;
                    this.OnValidateProperty("WeekNumber");
                    this.OnPropertyChanged("WeekNumber");
                }
            }
        }

        public WeeklyStatusDuration() : base() { }

        /// <summary>
        /// Always inserts a new row and never updates one. ID is not in the column list, so its
        /// value comes from the database. The command runs on the inherited Transaction. Any
        /// exception is logged and then thrown again, so callers still see the failure.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText =
                        "INSERT INTO TR_WeeklyStatusDurations (CompanyID, UnitID, WeekNumber, StatusNumber, Duration, FirstLocationHistoryId, LastLocationHistoryId) " +
                        "VALUES (@CompanyID, @UnitID, @WeekNumber, @StatusNumber, @Duration, @FirstLocationHistoryId, @LastLocationHistoryId);";

                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.Int).Value = this.UnitId;
                    DatabaseCommand.Add(cmd.Parameters, "@WeekNumber", SqlDbType.Int).Value = this.WeekNumber;
                    DatabaseCommand.Add(cmd.Parameters, "@StatusNumber", SqlDbType.Int).Value = this.StatusNumber;
                    DatabaseCommand.Add(cmd.Parameters, "@Duration", SqlDbType.Int).Value = this.Duration;
                    DatabaseCommand.Add(cmd.Parameters, "@FirstLocationHistoryId", SqlDbType.BigInt).Value = this.FirstLocationHistoryId;
                    DatabaseCommand.Add(cmd.Parameters, "@LastLocationHistoryId", SqlDbType.BigInt).Value = this.LastLocationHistoryId;

                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                    // This is reached only after ExecuteNonQuery returns, so a failed insert
                    // leaves IsNew as it was.
                    this.IsNew = false;
                }
            }
            catch (Exception ex)
            {
                Application.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// CompanyID, UnitID, StatusNumber and WeekNumber are required; Duration and both location
        /// history ids may be NULL. The column order differs from the INSERT, which names its
        /// columns, so the order has no effect there.
        /// </summary>
        public static string CreateTableCommand()
        {
            return
                "CREATE TABLE TR_WeeklyStatusDurations " +
                "([ID] INTEGER PRIMARY KEY NOT NULL, " +
                "[CompanyID] [int] NOT NULL, " +
                "[UnitID] [int] NOT NULL, " +
                "[StatusNumber] [int] NOT NULL, " +
                "[WeekNumber] [int] NOT NULL, " +
                "[Duration] [int] NULL, " +
                "[FirstLocationHistoryId] [bigint] NULL, " +
                "[LastLocationHistoryId] [bigint] NULL " +
                " )";
        }

        /// <summary>
        /// The index covers UnitID and then WeekNumber, the same pair that Fill filters on.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return
                "CREATE INDEX [IX_TR_WeeklyStatusDurations_UnitId_WeekNumber] ON [TR_WeeklyStatusDurations] ([UnitID] ASC, [WeekNumber] ASC);";
        }

        /// <summary>
        /// There is no WHERE clause, so the command removes every row for all companies and units.
        /// </summary>
        public static string ClearTableCommand()
        {
            return
                "DELETE FROM TR_WeeklyStatusDurations";
        }

        /// <summary>
        /// The base reads the shared columns first. The week number is written to the field, not
        /// the property, so loading raises no validation or change events. The reader must have a
        /// WeekNumber column.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            base.LoadBaseValuesFromReader(reader);
            this.weekNumber = DataField.GetValue<int>(reader["WeekNumber"]);
        }

    }

    public class WeeklyStatusDurationCollection : BaseObjectCollection<WeeklyStatusDuration>
    {
        /// <summary>
        /// Returns one item for each row that matches both the unit and the week, built by the
        /// inherited Fill. The command is disposed when the method returns.
        /// </summary>
        public static WeeklyStatusDurationCollection Fill(long unitId, int weekNumber)
        {
            using (var cmd = DatabaseCommand.Create())
            {
                cmd.CommandText =
                    "SELECT * FROM TR_WeeklyStatusDurations WHERE UnitId = @UnitId AND WeekNumber = @WeekNumber";

                DatabaseCommand.Add(cmd.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(cmd.Parameters, "@WeekNumber", SqlDbType.Int).Value = weekNumber;

                return Fill<WeeklyStatusDurationCollection>(cmd);
            }
        }

        /// <summary>
        /// Each call builds a new list that holds the same item references. Adding to or removing
        /// from that list leaves this collection unchanged, but changes to an item are seen in
        /// both. An empty collection gives an empty list.
        /// </summary>
        public IEnumerable<StatusDuration> ToBaseTypeCollection()
        {
            var collection = new List<StatusDuration>();

            foreach(var item in this)
            {
                collection.Add(item);
            }

            return collection;
        }
    }
}
