/*
 * Keeps one unit's monthly maximum and minimum readings as a row of TR_MonthlyMaxMins. The
 * readings cover acceleration in each direction, rpm, speed, battery voltage and up to four
 * temperature sensors. Fetch reads the row for a unit and month, Save inserts the object's current
 * values in its transaction, and LoadFromReader restores an object from a query row, taking most
 * values from the base loader. The static methods only return the table, index and clear SQL, and
 * the index command needs the table to exist first.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class MonthlyMaxMin : TrackingMaxMinBase
    {
        private int monthNumber;

        /// <summary>
        /// The setter leaves the value alone when OnPropertyChanging returns false, and otherwise
        /// validates and then notifies.
        /// </summary>
        public int MonthNumber
        {
            get { return this.monthNumber; }
            set { if (OnPropertyChanging(this.monthNumber, value)) { this.monthNumber = value; this.OnValidateProperty("MonthNumber"); this.OnPropertyChanged("MonthNumber"); }
            }
        }

        /// <summary>
        /// The new modifier hides an inherited Fetch; only code that names MonthlyMaxMin gets this
        /// query on unit and month.
        /// </summary>
        public new static MonthlyMaxMin Fetch(long unitId, int monthNumber)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Save only inserts, so the same unit and month can have several rows; which one
                // comes back is left to BaseObject.Fetch.
                command.CommandText = "SELECT * FROM TR_MonthlyMaxMins WHERE UnitID=@UnitID AND MonthNumber = @MonthNumber";
                DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = monthNumber;

                return BaseObject.Fetch<MonthlyMaxMin>(command);
            }
        }

        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "";
                    // The column list and VALUES list must stay in the same order and count, 23
                    // each. A new measurement needs a column here, a parameter below and a column
                    // in CreateTableCommand.
                    command.CommandText +=
                        "INSERT INTO TR_MonthlyMaxMins(CompanyID, UnitID, MonthNumber, AccelerationMax, DecelerationMax, AccelerationLeftMax, AccelerationRightMax, AccelerationUpMax, AccelerationDownMax, RpmMax, RpmMin, SpeedMax, SpeedMin, BatteryVoltageMax, BatteryVoltageMin, TCU_T1Max, TCU_T1Min, TCU_T2Max, TCU_T2Min, TCU_T3Max, TCU_T3Min, TCU_T4Max, TCU_T4Min) VALUES (@CompanyID, @UnitID, @MonthNumber, @AccelerationMax, @DecelerationMax, @AccelerationLeftMax, @AccelerationRightMax, @AccelerationUpMax, @AccelerationDownMax, @RpmMax, @RpmMin, @SpeedMax, @SpeedMin, @BatteryVoltageMax, @BatteryVoltageMin, @TCU_T1Max, @TCU_T1Min, @TCU_T2Max, @TCU_T2Min, @TCU_T3Max, @TCU_T3Min, @TCU_T4Max, @TCU_T4Min);";
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = this.UnitId;
                    DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = this.MonthNumber;
                    DatabaseCommand.Add(command.Parameters, "@AccelerationMax", SqlDbType.Float).Value = this.AccelerationMax;
                    DatabaseCommand.Add(command.Parameters, "@DecelerationMax", SqlDbType.Float).Value = this.DecelerationMax;
                    DatabaseCommand.Add(command.Parameters, "@AccelerationLeftMax", SqlDbType.Float).Value = this.AccelerationLeftMax;
                    DatabaseCommand.Add(command.Parameters, "@AccelerationRightMax", SqlDbType.Float).Value = this.AccelerationRightMax;
                    DatabaseCommand.Add(command.Parameters, "@AccelerationUpMax", SqlDbType.Float).Value = this.AccelerationUpMax;
                    DatabaseCommand.Add(command.Parameters, "@AccelerationDownMax", SqlDbType.Float).Value = this.AccelerationDownMax;
                    DatabaseCommand.Add(command.Parameters, "@RpmMax", SqlDbType.Float).Value = this.RpmMax;
                    DatabaseCommand.Add(command.Parameters, "@RpmMin", SqlDbType.Float).Value = this.RpmMin;
                    // Speed is read through .Value and sent as Int to match the int columns,
                    // unlike the other readings, which go as Float.
                    DatabaseCommand.Add(command.Parameters, "@SpeedMax", SqlDbType.Int).Value = this.SpeedMax.Value;
                    DatabaseCommand.Add(command.Parameters, "@SpeedMin", SqlDbType.Int).Value = this.SpeedMin.Value;
                    DatabaseCommand.Add(command.Parameters, "@BatteryVoltageMax", SqlDbType.Float).Value = this.BatteryVoltageMax;
                    DatabaseCommand.Add(command.Parameters, "@BatteryVoltageMin", SqlDbType.Float).Value = this.BatteryVoltageMin;


                    // Binds @TCU_T1 to @TCU_T4 from the first four TemperatureSensors, using 0 for
                    // both max and min of any missing sensor, so every placeholder in the insert
                    // has a value. With two sensors, T1 and T2 come from sensors 0 and 1 and T3
                    // and T4 are 0; sensors past the fourth are not saved.
                    for (int i = 1; i <= 4; ++i)
                    {
                        if (i > this.TemperatureSensors.Count)
                        {
                            DatabaseCommand.Add(command.Parameters, "@TCU_T" + i + "Max", SqlDbType.Float).Value = 0;
                            DatabaseCommand.Add(command.Parameters, "@TCU_T" + i + "Min", SqlDbType.Float).Value = 0;
                        }
                        else
                        {
                            // Parameter number i maps to list index i-1 because the column names
                            // count from 1.
                            DatabaseCommand.Add(command.Parameters, "@TCU_T" + i + "Max", SqlDbType.Float).Value = this.TemperatureSensors[i-1].MaximumValue;
                            DatabaseCommand.Add(command.Parameters, "@TCU_T" + i + "Min", SqlDbType.Float).Value = this.TemperatureSensors[i-1].MinimumValue;
                        }
                    }

                    // IsNew becomes false only after this returns; a failure goes to the catch,
                    // where it is logged and thrown again.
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
            // ID is the INTEGER PRIMARY KEY that Save leaves out. Every measurement column allows
            // NULL, though Save always writes a value, with 0 for absent sensors.
            string retval = @"CREATE TABLE TR_MonthlyMaxMins
                             (
                             [ID]                    INTEGER PRIMARY KEY NOT NULL,
                             [CompanyID]             [int] NOT NULL,
                             [UnitID]                [int] NOT NULL,
                             [MonthNumber]           [int] NULL,
                             [AccelerationMax]       [float] NULL,
                             [DecelerationMax]       [float] NULL,
                             [AccelerationLeftMax]   [float] NULL,
                             [AccelerationRightMax]  [float] NULL,
                             [AccelerationUpMax]     [float] NULL,
                             [AccelerationDownMax]   [float] NULL,
                             [RpmMax]                [float] NULL,
                             [RpmMin]                [float] NULL,
                             [SpeedMax]              [int] NULL,
                             [SpeedMin]              [int] NULL,
                             [BatteryVoltageMax]     [float] NULL,
                             [BatteryVoltageMin]     [float] NULL,
                             [TCU_T1Max]             [float] NULL,
                             [TCU_T1Min]             [float] NULL,
                             [TCU_T2Max]             [float] NULL,
                             [TCU_T2Min]             [float] NULL,
                             [TCU_T3Max]             [float] NULL,
                             [TCU_T3Min]             [float] NULL,
                             [TCU_T4Max]             [float] NULL,
                             [TCU_T4Min]             [float] NULL
                             )";
            return retval;
        }

        public static string CreateTableIndexesCommand()
        {
            // The key order matches Fetch's filter on UnitID and MonthNumber.
            return @"CREATE INDEX [IX_TR_MonthlyMaxMins_UnitId_MonthNumber] ON [TR_MonthlyMaxMins] ([UnitID] ASC, [MonthNumber] ASC);";
        }

        public static string ClearTableCommand()
        {
            // This deletes every unit's rows for all months.
            return "DELETE FROM TR_MonthlyMaxMins";
        }

        public override void LoadFromReader(IDataReader reader)
        {
            this.LoadBaseValuesFromReader(reader);

            // Writing straight to the field means loading triggers no validation or change
            // notices.
            this.monthNumber = DataField.GetValue<int>(reader["MonthNumber"]);
        }
    }
}
