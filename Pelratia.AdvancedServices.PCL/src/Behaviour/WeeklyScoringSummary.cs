/*
 * Stores a per-unit weekly score-card summary in TR_WeeklyScoreCardSummary, keyed by unit and week
 * number. Fetch runs a parameterised select through the inherited generic Fetch. When the result
 * is still new, Fetch seeds it with the unit, the application's company, the week and the caller's
 * label. LoadFromReader adds the week column to the shared fields. Save overwrites the stored row
 * for that unit and week by deleting and then inserting. The static helpers return SQL text to
 * build, index and clear the table.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class WeeklyScoringSummary : ScoringSummary
    {
        private int weekNumber;
        /// <summary>
        /// The value changes only when OnPropertyChanging allows it, after which validation and
        /// then change notification run.
        /// </summary>
        public int WeekNumber
        {
            get { return weekNumber; }
            set 
            {
                if (OnPropertyChanging(weekNumber, value))
                {
                    weekNumber = value;
                    OnValidateProperty("WeekNumber");
                    OnPropertyChanged("WeekNumber");
                }
            }
        }

        public WeeklyScoringSummary() { }

        /// <summary>
        /// The label argument is used only when no stored data was loaded; a loaded object keeps
        /// its stored label.
        /// </summary>
        public static WeeklyScoringSummary Fetch(long unitId, int weekNumber, string label)
        {
            WeeklyScoringSummary dataObject = null;

            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_WeeklyScoreCardSummary WHERE UnitID = @UnitID AND WeekNumber = @WeekNumber";
                DatabaseCommand.Add(command.Parameters, "@UnitID", System.Data.SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(command.Parameters, "@WeekNumber", System.Data.SqlDbType.Int).Value = weekNumber;
                dataObject = Fetch<WeeklyScoringSummary>(command);
            }

            // Only a new object gets its key fields and label set here. The week goes straight
            // into the backing field, bypassing the setter's hooks.
            if (dataObject.IsNew)
            {
                dataObject.UnitId = unitId;
                dataObject.CompanyId = Application.CompanyId;
                dataObject.weekNumber = weekNumber;
                dataObject.Label = label;
            }

            return dataObject;
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // Shared columns are loaded by the base class before WeekNumber is read from the same
            // row.
            base.LoadFromReader(reader);
            weekNumber = reader["WeekNumber"].GetValue<int>();
        }

        public override void Save()
        {
           
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    // Because the delete and insert run as one command, saving twice for the same
                    // unit and week still leaves a single row. The ID column is not supplied by
                    // the insert.
                    command.CommandText = 
                       @"
                       DELETE FROM TR_WeeklyScoreCardSummary 
                       WHERE UnitID = @UnitID AND WeekNumber = @WeekNumber;
                       INSERT INTO TR_WeeklyScoreCardSummary (WeekNumber, CompanyID, UnitID,
                          IsStale, Label, Score, EngineOnTimeString, 
                          DrivingTimeString, IdlingTimeString, FuelEconomyString, TextColorString, 
                          ShapeBorderColorString, ShapeBackgroundColorString, PointCount, 
                          InnerRadius, Grade)
                       VALUES (@WeekNumber, @CompanyID, @UnitID, @IsStale, @Label, @Score, 
                           @EngineOnTimeString, 
                           @DrivingTimeString, @IdlingTimeString, @FuelEconomyString, @TextColorString, 
                           @ShapeBorderColorString, @ShapeBackgroundColorString, @PointCount, 
                           @InnerRadius, @Grade)
                       ";
                    // Sizes given to the string parameters follow the column widths declared in
                    // CreateTableCommand.
                    DatabaseCommand.Add(command.Parameters, "@WeekNumber", SqlDbType.Int).Value = weekNumber;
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
                    // Runs inside the object's Transaction, so both statements share its outcome.
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                    // Set only once execution returns without an exception.
                    IsNew = false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// All columns except WeekNumber are declared NOT NULL, so Save needs a value for each of
        /// them.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE TR_WeeklyScoreCardSummary " +
                   "([ID] INTEGER PRIMARY KEY NOT NULL," +
                   "[WeekNumber] [int] NULL, " +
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
        /// The index is on (UnitID, WeekNumber), which matches the lookup in Fetch and the delete
        /// in Save.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_TR_WeeklyScoreCardSummary_UnitId_WeekNumber] ON [TR_WeeklyScoreCardSummary] ([UnitID] ASC, [WeekNumber] ASC);";
        }

        /// <summary>
        /// Empties the whole table, across all units and weeks.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_WeeklyScoreCardSummary;";
        }
    }
}
