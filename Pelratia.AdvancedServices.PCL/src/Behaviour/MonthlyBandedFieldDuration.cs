/*
 * Holds one unit's banded interval figures for one month and saves them as a row of
 * TR_MonthlyBandedFieldDurations, adding a month number to the shared BandedFieldDuration values.
 * Save only inserts, and LoadFromReader restores an object from a query row. The static methods
 * return the SQL that creates, indexes and clears the table without running it. The table must
 * exist before the index command runs.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class MonthlyBandedFieldDuration : BandedFieldDuration
    {
        private int monthNumber;

        /// <summary>
        /// The setter checks the change first, then validates and notifies; a false from
        /// OnPropertyChanging keeps the old month.
        /// </summary>
        public int MonthNumber
        {
            get { return this.monthNumber; }
            set { if (OnPropertyChanging(this.monthNumber, value)) { this.monthNumber = value; this.OnValidateProperty("MonthNumber"); this.OnPropertyChanged("MonthNumber"); }
            }
        }

        public MonthlyBandedFieldDuration()
        {
        }

        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "";
                    // Only an insert is issued, and ID is left out of the column list for the
                    // database to supply, so saving the same object twice adds a second row for
                    // the same unit, month and band.
                    command.CommandText +=
                        "INSERT INTO TR_MonthlyBandedFieldDurations (CompanyID, UnitID, MonthNumber, BandNumber, Band0Interval, Band1Interval, Band2Interval, Band3Interval, Band4Interval, Band5Interval)";
                    command.CommandText +=
                        "VALUES (@CompanyID, @UnitID, @MonthNumber, @BandNumber, @Band0Interval, @Band1Interval, @Band2Interval, @Band3Interval, @Band4Interval, @Band5Interval);";

                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = this.UnitId;
                    DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = this.MonthNumber;
                    DatabaseCommand.Add(command.Parameters, "@BandNumber", SqlDbType.Int).Value = this.BandNumber;
                    // BandIntervals must hold at least six values: indexes 0 to 5 fill the six
                    // band columns, and anything past index 5 is not saved.
                    DatabaseCommand.Add(command.Parameters, "@Band0Interval", SqlDbType.Int).Value = this.BandIntervals[0];
                    DatabaseCommand.Add(command.Parameters, "@Band1Interval", SqlDbType.Int).Value = this.BandIntervals[1];
                    DatabaseCommand.Add(command.Parameters, "@Band2Interval", SqlDbType.Int).Value = this.BandIntervals[2];
                    DatabaseCommand.Add(command.Parameters, "@Band3Interval", SqlDbType.Int).Value = this.BandIntervals[3];
                    DatabaseCommand.Add(command.Parameters, "@Band4Interval", SqlDbType.Int).Value = this.BandIntervals[4];
                    DatabaseCommand.Add(command.Parameters, "@Band5Interval", SqlDbType.Int).Value = this.BandIntervals[5];

                    // The insert runs inside the object's Transaction. IsNew turns false only
                    // after it returns; on failure the exception is logged and thrown again.
                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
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
            // ID is the INTEGER PRIMARY KEY and is the only column Save does not supply.
            string retval = @"CREATE TABLE TR_MonthlyBandedFieldDurations
                             (
                             [ID]                    INTEGER PRIMARY KEY NOT NULL,
                             [CompanyID]             [int] NOT NULL,
                             [UnitID]                [int] NOT NULL,
                             [MonthNumber]           [int] NOT NULL,
                             [BandNumber]            [int] NOT NULL,
                             [Band0Interval]         [int] NOT NULL,
                             [Band1Interval]         [int] NOT NULL,
                             [Band2Interval]         [int] NOT NULL,
                             [Band3Interval]         [int] NOT NULL,
                             [Band4Interval]         [int] NOT NULL,
                             [Band5Interval]         [int] NOT NULL
                             )";
            return retval;
        }

        public static string CreateTableIndexesCommand()
        {
            // The key order matches the UnitID and MonthNumber filter used by the collection's
            // Fill.
            return @"CREATE INDEX [IX_TR_MonthlyBandedFieldDurations_UnitId_MonthNumber] ON [TR_MonthlyBandedFieldDurations] ([UnitID] ASC, [MonthNumber] ASC);";
        }

        public static string ClearTableCommand()
        {
            // This removes every row for all units and months, not just this object's.
            return "DELETE FROM TR_MonthlyBandedFieldDurations";
        }

        public override void LoadFromReader(IDataReader reader)
        {
            this.LoadBaseValuesFromReader(reader);
            
            // Writing the field directly means loading raises no validation or change events.
            this.monthNumber = DataField.GetValue<int>(reader["MonthNumber"]);
        }
    }
}
