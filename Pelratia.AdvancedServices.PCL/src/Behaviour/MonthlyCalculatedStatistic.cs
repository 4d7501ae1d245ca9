/*
 * Keeps one calculated statistic value for a unit and month in TR_MonthlyCalculatedStatistics,
 * extending CalculatedStatistic with a month number. Save inserts a new row in the object's
 * transaction, and LoadFromReader restores an object from a query row. The static methods return
 * the table, index and clear SQL for a caller to run, with the table created first.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class MonthlyCalculatedStatistic : CalculatedStatistic
    {
        private int monthNumber;

        /// <summary>
        /// A false from OnPropertyChanging keeps the old month; otherwise validation runs before
        /// the change notice.
        /// </summary>
        public int MonthNumber
        {
            get { return this.monthNumber; }
            set { if (OnPropertyChanging(this.monthNumber, value)) { this.monthNumber = value; this.OnValidateProperty("MonthNumber"); this.OnPropertyChanged("MonthNumber"); }
            }
        }

        public MonthlyCalculatedStatistic()
        {
        }

        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "";
                    // The command is insert only, with ID left to the database, so each Save adds
                    // a row; two saves of one object give two rows with the same unit, month and
                    // statistic.
                    command.CommandText +=
                        "INSERT INTO TR_MonthlyCalculatedStatistics (CompanyID, UnitID, MonthNumber, StatisticID, StatisticValue)";
                    command.CommandText +=
                        "VALUES (@CompanyID, @UnitID, @MonthNumber, @StatisticID, @StatisticValue);";

                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = this.UnitId;
                    DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = this.MonthNumber;
                    DatabaseCommand.Add(command.Parameters, "@StatisticID", SqlDbType.Int).Value = this.StatisticId;
                    // StatisticValue is sent as Float, matching the float column, which also
                    // allows NULL.
                    DatabaseCommand.Add(command.Parameters, "@StatisticValue", SqlDbType.Float).Value = this.StatisticValue;

                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                    // IsNew is set only after the insert succeeds; a failure is logged and
                    // rethrown with IsNew unchanged.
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
            string retval = @"CREATE TABLE TR_MonthlyCalculatedStatistics
                             (
                             [ID]                    INTEGER PRIMARY KEY NOT NULL,
                             [CompanyID]             [int] NOT NULL,
                             [UnitID]                [int] NOT NULL,
                             [StatisticID]           [int] NOT NULL,
                             [MonthNumber]           [int] NOT NULL,
                             [StatisticValue]        [float] NULL
                             )";
            return retval;
        }

        public static string CreateTableIndexesCommand()
        {
            return @"CREATE INDEX [IX_TR_MonthlyCalculatedStatistics_UnitId_MonthNumber] ON [TR_MonthlyCalculatedStatistics] ([UnitID] ASC, [MonthNumber] ASC);";
        }

        public static string ClearTableCommand()
        {
            // This clears the whole table, across all units and months.
            return "DELETE FROM TR_MonthlyCalculatedStatistics";
        }

        public override void LoadFromReader(IDataReader reader)
        {
            this.LoadBaseValuesFromReader(reader);

            // Assigning the field skips the setter's validation and notifications during loading.
            this.monthNumber = DataField.GetValue<int>(reader["MonthNumber"]);
        }
    }
}
