/*
 * Records how many times one event type occurred for a unit in a month, saving it as a row of
 * TR_MonthlyEventCounts on top of the shared EventCount data. Save inserts in the object's
 * transaction, and LoadFromReader reads a row back. The static methods return table, index and
 * clear SQL for a caller to run, with the table before the index.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class MonthlyEventCount : EventCount
    {
        private int monthNumber;

        /// <summary>
        /// The setter changes nothing when OnPropertyChanging returns false; otherwise it
        /// validates, then notifies.
        /// </summary>
        public int MonthNumber
        {
            get { return this.monthNumber; }
            set { if (OnPropertyChanging(this.monthNumber, value)) { this.monthNumber = value; this.OnValidateProperty("MonthNumber"); this.OnPropertyChanged("MonthNumber"); }
            }
        }

        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "";
                    // Each Save inserts a new row with the ID left to the database, so saving one
                    // object twice records its count twice.
                    command.CommandText +=
                        "INSERT INTO TR_MonthlyEventCounts (CompanyID, UnitID, MonthNumber, EventNumber, EventCount)";
                    command.CommandText +=
                        "VALUES (@CompanyID, @UnitID, @MonthNumber, @EventNumber, @EventCount);";

                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = this.UnitId;
                    DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = this.MonthNumber;
                    // EventType is cast to int and stored in the EventNumber column.
                    DatabaseCommand.Add(command.Parameters, "@EventNumber", SqlDbType.Int).Value = (int)this.EventType;
                    DatabaseCommand.Add(command.Parameters, "@EventCount", SqlDbType.Int).Value = this.Count;

                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                    // IsNew turns false only after the insert returns.
                    this.IsNew = false;
                }
            }
            catch (Exception ex)
            {
                Application.WriteLog(ex);
                throw ex;
            }
        }

        public static string CreateTableCommand()
        {
            // MonthNumber and EventCount may be NULL in the table, though Save always writes both
            // as ints.
            string retval = @"CREATE TABLE TR_MonthlyEventCounts
                             (
                             [ID]                    INTEGER PRIMARY KEY NOT NULL,
                             [CompanyID]             [int] NOT NULL,
                             [UnitID]                [int] NOT NULL,
                             [EventNumber]           [int] NOT NULL,
                             [MonthNumber]           [int] NULL,
                             [EventCount]            [int] NULL
                             )";
            return retval;
        }

        public static string CreateTableIndexesCommand()
        {
            return @"CREATE INDEX [IX_TR_MonthlyEventCounts_UnitId_MonthNumber] ON [TR_MonthlyEventCounts] ([UnitID] ASC, [MonthNumber] ASC);";
        }

        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_MonthlyEventCounts";
        }

        public override void LoadFromReader(IDataReader reader)
        {
            this.LoadBaseValuesFromReader(reader);

            // Setting the field directly means loading fires no validation or change events.
            this.monthNumber = DataField.GetValue<int>(reader["MonthNumber"]);
        }
    }
}
