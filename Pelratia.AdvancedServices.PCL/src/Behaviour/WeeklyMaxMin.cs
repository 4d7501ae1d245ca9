/*
 * Stores and reloads one row of extreme readings per unit and week: acceleration in each
 * direction, rpm, speed, battery voltage and up to four temperature sensors. WeeklyMaxMin adds a
 * week number to the values it inherits from Core.TrackingMaxMinBase. Fetch selects the row for a
 * unit and week. LoadFromReader fills the object from that row, loading the inherited values first
 * and the week number after. Save always issues an INSERT, never an update, and the static
 * builders return SQL text to create, index and empty the table.
 */
using Pelratia.Base.DataAccess;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class WeeklyMaxMin : Core.TrackingMaxMinBase
    {
        private int weekNumber;
        /// <summary>
        /// The assignment, validation and change notification happen only when OnPropertyChanging
        /// returns true for the old and new value; otherwise the field keeps its old value.
        /// </summary>
        public int WeekNumber
        {
            get
            {
                return weekNumber;
            }
            set
            {
                if (OnPropertyChanging(weekNumber, value))
                {
                    weekNumber = value;
                    OnValidateProperty(nameof(WeekNumber));
                    OnPropertyChanged(nameof(WeekNumber));
                }
            }
        }

        /// <summary>
        /// Builds a parameterised query for one unit and week and hands it to the inherited generic
        /// Fetch to produce the object; the command is disposed once that call returns.
        /// </summary>
        public static WeeklyMaxMin Fetch(long unitId, int weekNumber)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_WeeklyMaxMins WHERE UnitID=@UnitID AND WeekNumber = @WeekNumber";

                DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(command.Parameters, "@WeekNumber", SqlDbType.Int).Value = weekNumber;
                return Fetch<WeeklyMaxMin>(command);
            }
        }

        /// <summary>
        /// Inserts the current values as a new row inside the inherited Transaction; any failure is
        /// logged through Core.Application.WriteLog and then thrown again to the caller.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "INSERT INTO TR_WeeklyMaxMins(CompanyID, UnitID, WeekNumber, AccelerationMax, DecelerationMax, AccelerationLeftMax, AccelerationRightMax, AccelerationUpMax, AccelerationDownMax, RpmMax, RpmMin, SpeedMax, SpeedMin, BatteryVoltageMax, BatteryVoltageMin, TCU_T1Max, TCU_T1Min, TCU_T2Max, TCU_T2Min, TCU_T3Max, TCU_T3Min, TCU_T4Max, TCU_T4Min) VALUES (@CompanyID, @UnitID, @WeekNumber, @AccelerationMax, @DecelerationMax, @AccelerationLeftMax, @AccelerationRightMax, @AccelerationUpMax, @AccelerationDownMax, @RpmMax, @RpmMin, @SpeedMax, @SpeedMin, @BatteryVoltageMax, @BatteryVoltageMin, @TCU_T1Max, @TCU_T1Min, @TCU_T2Max, @TCU_T2Min, @TCU_T3Max, @TCU_T3Min, @TCU_T4Max, @TCU_T4Min);";

                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
                    DatabaseCommand.Add(command.Parameters, "@WeekNumber", SqlDbType.Int).Value = WeekNumber;
                    DatabaseCommand.Add(command.Parameters, "@AccelerationMax", SqlDbType.Float).Value = AccelerationMax;
                    DatabaseCommand.Add(command.Parameters, "@DecelerationMax", SqlDbType.Float).Value = DecelerationMax;
                    DatabaseCommand.Add(command.Parameters, "@AccelerationLeftMax", SqlDbType.Float).Value = AccelerationLeftMax;
                    DatabaseCommand.Add(command.Parameters, "@AccelerationRightMax", SqlDbType.Float).Value = AccelerationRightMax;
                    DatabaseCommand.Add(command.Parameters, "@AccelerationUpMax", SqlDbType.Float).Value = AccelerationUpMax;
                    DatabaseCommand.Add(command.Parameters, "@AccelerationDownMax", SqlDbType.Float).Value = AccelerationDownMax;
                    DatabaseCommand.Add(command.Parameters, "@RpmMax", SqlDbType.Float).Value = RpmMax;
                    DatabaseCommand.Add(command.Parameters, "@RpmMin", SqlDbType.Float).Value = RpmMin;
                    DatabaseCommand.Add(command.Parameters, "@SpeedMax", SqlDbType.Int).Value = SpeedMax.Value;
                    DatabaseCommand.Add(command.Parameters, "@SpeedMin", SqlDbType.Int).Value = SpeedMin.Value;
                    DatabaseCommand.Add(command.Parameters, "@BatteryVoltageMax", SqlDbType.Float).Value = BatteryVoltageMax;
                    DatabaseCommand.Add(command.Parameters, "@BatteryVoltageMin", SqlDbType.Float).Value = BatteryVoltageMin;

                    // The table always has four temperature slots, filled from TemperatureSensors
                    // in order, and slots beyond the sensor count get 0 for both max and min. For
                    // example, with two sensors T1 and T2 take sensors 0 and 1 while T3 and T4 are
                    // stored as 0; sensors past the fourth are not stored.
                    for (int count = 1; count <= 4; count++)
                    {
                        if (count > TemperatureSensors.Count)
                        {
                            DatabaseCommand.Add(command.Parameters, "@TCU_T" + count + "Max", SqlDbType.Float).Value = 0;
                            DatabaseCommand.Add(command.Parameters, "@TCU_T" + count + "Min", SqlDbType.Float).Value = 0;
                        }
                        else
                        {
                            // Slots are numbered from 1, so slot count reads list index count - 1.
                            DatabaseCommand.Add(command.Parameters, "@TCU_T" + count + "Max", SqlDbType.Float).Value = TemperatureSensors[count - 1].MaximumValue;
                            DatabaseCommand.Add(command.Parameters, "@TCU_T" + count + "Min", SqlDbType.Float).Value = TemperatureSensors[count - 1].MinimumValue;
                        }
                    }

                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                    // Reached only after the insert succeeds, so a failed insert leaves IsNew as
                    // it was.
                    IsNew = false;
                }
            }
            catch (Exception exception)
            {
                Core.Application.WriteLog(exception);
                throw exception;
            }
        }

        public static string CreateTableCommand()
        {
            // ID is left out of Save's column list, so the database assigns it. WeekNumber and
            // every measurement column allow NULL; CompanyID and UnitID do not.
            return @"CREATE TABLE TR_WeeklyMaxMins ([ID] INTEGER PRIMARY KEY NOT NULL, [CompanyID] [int] NOT NULL, [UnitID] [int] NOT NULL, [WeekNumber] [int] NULL, [AccelerationMax] [float] NULL, [DecelerationMax] [float] NULL, [AccelerationLeftMax] [float] NULL, [AccelerationRightMax] [float] NULL, [AccelerationUpMax] [float] NULL, [AccelerationDownMax] [float] NULL, [RpmMax] [float] NULL, [RpmMin] [float] NULL, [SpeedMax] [int] NULL, [SpeedMin] [int] NULL, [BatteryVoltageMax] [float] NULL, [BatteryVoltageMin] [float] NULL, [TCU_T1Max] [float] NULL, [TCU_T1Min] [float] NULL, [TCU_T2Max] [float] NULL, [TCU_T2Min] [float] NULL, [TCU_T3Max] [float] NULL, [TCU_T3Min] [float] NULL, [TCU_T4Max] [float] NULL, [TCU_T4Min] [float] NULL  )";
        }

        public static string CreateTableIndexesCommand()
        {
            // The composite index matches the UnitID and WeekNumber filter used by Fetch.
            return "CREATE INDEX [IX_TR_WeeklyMaxMins_UnitId_WeekNumber] ON [TR_WeeklyMaxMins] ([UnitID] ASC, [WeekNumber] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Removes every row but keeps the table and its index.
            return "DELETE FROM TR_WeeklyMaxMins";
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // Inherited values load first. The week number is then written straight to the field,
            // so the setter's OnPropertyChanging, validation and notification do not run for it.
            LoadBaseValuesFromReader(reader);

            weekNumber = DataField.GetValue<int>(reader["WeekNumber"]);
        }
    }
}
