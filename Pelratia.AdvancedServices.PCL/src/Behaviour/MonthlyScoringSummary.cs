/*
 * Stores a per-unit monthly score-card summary in TR_MonthlyScoreCardSummary, keyed by unit and
 * month number. Fetch loads the row for a unit and month through the inherited generic Fetch. If
 * the object comes back new, Fetch fills in the unit, the application's company, the month and the
 * given label so that a later Save writes a complete row. LoadFromReader reads the month column on
 * top of the base fields. Save replaces any existing row for the same unit and month with a fresh
 * insert. The static helpers return SQL text to create, index and empty the table.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class MonthlyScoringSummary : ScoringSummary
    {
        private int monthNumber;
        /// <summary>
        /// The setter assigns only when OnPropertyChanging approves the change, then validates and
        /// raises the change notification, in that order.
        /// </summary>
        public int MonthNumber
        {
            get { return monthNumber; }
            set
            {
                if (OnPropertyChanging(monthNumber, value))
                {
                    monthNumber = value;
                    OnValidateProperty("MonthNumber");
                    OnPropertyChanged("MonthNumber");
                }
            }
        }

        public MonthlyScoringSummary() { }

        /// <summary>
        /// Returns an object that is either loaded from the stored row or freshly initialised for
        /// the given unit and month; the label is applied only in the new case.
        /// </summary>
        public static MonthlyScoringSummary Fetch(long unitId, int monthNumber, string label)
        {
            MonthlyScoringSummary dataObject = null;

            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_MonthlyScoreCardSummary WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber";
                DatabaseCommand.Add(command.Parameters, "@UnitID", System.Data.SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(command.Parameters, "@MonthNumber", System.Data.SqlDbType.Int).Value = monthNumber;
                dataObject = Fetch<MonthlyScoringSummary>(command);
            }

            // A new object has no stored values, so the key fields and label are filled in here.
            // The month is written to the backing field, which skips the setter's change hooks.
            if (dataObject.IsNew)
            {
                dataObject.UnitId = unitId;
                dataObject.CompanyId = Application.CompanyId;
                dataObject.monthNumber = monthNumber;
                dataObject.Label = label;
            }

            return dataObject;
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // The base class reads the shared columns first; the reader must also carry a
            // MonthNumber column.
            base.LoadFromReader(reader);
            monthNumber = reader["MonthNumber"].GetValue<int>();
        }

        public override void Save()
        {
           
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    // Deleting then inserting in one command acts as an upsert on (UnitID,
                    // MonthNumber), so repeated saves leave one row per pair. ID is not in the
                    // insert list.
                    command.CommandText = 
                       @"
                       DELETE FROM TR_MonthlyScoreCardSummary 
                       WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber;
                       INSERT INTO TR_MonthlyScoreCardSummary (MonthNumber, CompanyID, UnitID, 
                          IsStale, Label, Score, EngineOnTimeString, 
                          DrivingTimeString, IdlingTimeString, FuelEconomyString, TextColorString, 
                          ShapeBorderColorString, ShapeBackgroundColorString, PointCount, 
                          InnerRadius, Grade)
                       VALUES (@MonthNumber, @CompanyID, @UnitID, @IsStale, @Label, @Score, 
                           @EngineOnTimeString, 
                           @DrivingTimeString, @IdlingTimeString, @FuelEconomyString, @TextColorString, 
                           @ShapeBorderColorString, @ShapeBackgroundColorString, @PointCount, 
                           @InnerRadius, @Grade)
                       ";
                    
                    // Parameter sizes match the column widths in CreateTableCommand (50, 10 and 5
                    // characters).
                    DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = monthNumber;
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
                    DatabaseCommand.Add(command.Parameters, "@IsStale", SqlDbType.Bit).Value = IsStale;
                    DatabaseCommand.Add(command.Parameters, "@Label", SqlDbType.VarChar, 50).Value = Label;
                    DatabaseCommand.Add(command.Parameters, "@Score", SqlDbType.Float).Value = Score;
                    DatabaseCommand.Add(command.Parameters, "@EngineOnTimeString", SqlDbType.VarChar, 50).Value = EngineOnTimeString;
                    DatabaseCommand.Add(command.Parameters, "@DrivingTimeString", SqlDbType.VarChar, 50).Value = DrivingTimeString;
                    DatabaseCommand.Add(command.Parameters, "@IdlingTimeString", SqlDbType.VarChar, 50).Value = IdlingTimeString;
                    DatabaseCommand.Add(command.Parameters, "@FuelEconomyString", SqlDbType.VarChar, 50).Value = FuelEconomyString;
                    DatabaseCommand.Add(command.Parameters, "@TextColorString", SqlDbType.VarChar, 10).Value = TextColorString;
                    DatabaseCommand.Add(command.Parameters, "@ShapeBorderColorString", SqlDbType.VarChar, 10).Value = ShapeBorderColorString;
                    DatabaseCommand.Add(command.Parameters, "@ShapeBackgroundColorString", SqlDbType.VarChar, 10).Value = ShapeBackgroundColorString;
                    DatabaseCommand.Add(command.Parameters, "@PointCount", SqlDbType.Float).Value = PointCount;
                    DatabaseCommand.Add(command.Parameters, "@InnerRadius", SqlDbType.Float).Value = InnerRadius;
                    DatabaseCommand.Add(command.Parameters, "@Grade", SqlDbType.VarChar, 5).Value = Grade;
                    // The command runs within the object's Transaction, so the delete and insert
                    // commit or roll back with it.
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                    // Marked as stored only after the command executes without throwing.
                    IsNew = false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Every column is NOT NULL, so each value bound in Save must be present for the insert to
        /// succeed.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE TR_MonthlyScoreCardSummary " +
                   "([ID] INTEGER PRIMARY KEY NOT NULL," +
                   "[MonthNumber] [int] NOT NULL, " +
                   "[CompanyID] [int] NOT NULL, " +
                   "[UnitID] [int] NOT NULL, " +
                   "[IsStale] [BIT] NOT NULL," +
                   "[Label] varchar(50) NOT NULL, " +
                   "[Score] [float] not null, " +
                   "[EngineOnTimeString] varchar(50) NOT NULL, " +
                   "[DrivingTimeString] varchar(50) NOT NULL, " +
                   "[IdlingTimeString] varchar(50) NOT NULL, " +
                   "[FuelEconomyString] varchar(50) NOT NULL, " +
                   "[TextColorString] varchar(10) NOT NULL, " +
                   "[ShapeBorderColorString] varchar(10) NOT NULL, " +
                   "[ShapeBackgroundColorString] varchar(10) NOT NULL, " +
                   "[PointCount] FLOAT NOT NULL, " +
                   "[InnerRadius] FLOAT NOT NULL, " +
                   "[Grade] varchar(5) NOT NULL " +
                   " )";
        }

        /// <summary>
        /// The index covers (UnitID, MonthNumber), the same pair used to filter in Fetch and in the
        /// delete in Save.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_TR_MonthlyScoreCardSummary_UnitId_MonthNumber] ON [TR_MonthlyScoreCardSummary] ([UnitID] ASC, [MonthNumber] ASC);";
        }

        /// <summary>
        /// Removes the rows for every unit and month, not just one.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_MonthlyScoreCardSummary;";
        }
    }
}
