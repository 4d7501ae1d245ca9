/*
 * Stores a unit's daily extremes as one row of TR_DailyMaxMins, building on TrackingMaxMinBase:
 * acceleration in each direction, RPM, speed, battery voltage and up to four temperature sensors.
 * Save replaces the row with the same ID by a delete and then an insert under the object's
 * Transaction, turning the TemperatureSensors list into four fixed max/min column pairs. Two Fetch
 * overloads read a single record back, one by ID and one by unit and day. LoadFromReader completes
 * the inherited loading by restoring DayStamp, and the static SQL methods create, index and empty
 * the table.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Behaviour
{
	#region DailyMaxMin

	public class DailyMaxMin : TrackingMaxMinBase
	{
		/// <summary>
		/// No constructor sets this, so it holds default(DateTime) until it is set or loaded.
		/// </summary>
		private DateTime dayStamp;
		public DateTime DayStamp
		{
			get { return dayStamp; }
			set
			{
				if (OnPropertyChanging(dayStamp, value)) { dayStamp = value; OnValidateProperty("DayStamp"); OnPropertyChanged("DayStamp"); }
			}
		}

		#region OverridesUnified

		public override void Save()
		{
			try
			{
				using (IDbCommand command = DatabaseCommand.Create())
				{
					// Deleting by ID first means that saving an existing record again overwrites
					// it instead of adding a second row with that ID.
					command.CommandText = @"DELETE FROM TR_DailyMaxMins WHERE Id = @ID;" +
						"INSERT INTO TR_DailyMaxMins (ID, CompanyID, UnitID, DayStamp, AccelerationMax, DecelerationMax, AccelerationLeftMax, AccelerationRightMax, AccelerationUpMax, AccelerationDownMax, RpmMax, RpmMin, SpeedMax, SpeedMin, BatteryVoltageMax, BatteryVoltageMin, TCU_T1Max, TCU_T1Min, TCU_T2Max, TCU_T2Min, TCU_T3Max, TCU_T3Min, TCU_T4Max, TCU_T4Min) " +
						"VALUES (@ID, @CompanyID, @UnitID, @DayStamp, @AccelerationMax, @DecelerationMax, @AccelerationLeftMax, @AccelerationRightMax, @AccelerationUpMax, @AccelerationDownMax, @RpmMax, @RpmMin, @SpeedMax, @SpeedMin, @BatteryVoltageMax, @BatteryVoltageMin, @TCU_T1Max, @TCU_T1Min, @TCU_T2Max, @TCU_T2Min, @TCU_T3Max, @TCU_T3Min, @TCU_T4Max, @TCU_T4Min);";

					DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.Int).Value = Id;
					DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
					DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = DayStamp;
					DatabaseCommand.Add(command.Parameters, "@AccelerationMax", SqlDbType.Float).Value = AccelerationMax;
					DatabaseCommand.Add(command.Parameters, "@DecelerationMax", SqlDbType.Float).Value = DecelerationMax;
					DatabaseCommand.Add(command.Parameters, "@AccelerationLeftMax", SqlDbType.Float).Value = AccelerationLeftMax;
					DatabaseCommand.Add(command.Parameters, "@AccelerationRightMax", SqlDbType.Float).Value = AccelerationRightMax;
					DatabaseCommand.Add(command.Parameters, "@AccelerationUpMax", SqlDbType.Float).Value = AccelerationUpMax;
					DatabaseCommand.Add(command.Parameters, "@AccelerationDownMax", SqlDbType.Float).Value = AccelerationDownMax;
					DatabaseCommand.Add(command.Parameters, "@RpmMax", SqlDbType.Float).Value = RpmMax;
					DatabaseCommand.Add(command.Parameters, "@RpmMin", SqlDbType.Float).Value = RpmMin;
					// SpeedMax and SpeedMin are read through their Value member and stored as int,
					// unlike the float columns around them.
					DatabaseCommand.Add(command.Parameters, "@SpeedMax", SqlDbType.Int).Value = SpeedMax.Value;
					DatabaseCommand.Add(command.Parameters, "@SpeedMin", SqlDbType.Int).Value = SpeedMin.Value;
					DatabaseCommand.Add(command.Parameters, "@BatteryVoltageMax", SqlDbType.Float).Value = BatteryVoltageMax;
					DatabaseCommand.Add(command.Parameters, "@BatteryVoltageMin", SqlDbType.Float).Value = BatteryVoltageMin;
					// Exactly four sensor pairs are always bound, because the SQL names @TCU_T1 to
					// @TCU_T4, and any sensor after the fourth is not saved. Example: with two
					// sensors, T1 and T2 get the values of sensors 0 and 1, and T3 and T4 are
					// written as 0.
					for (int i = 1; i <= 4; i++)
					{
						// i counts from 1 to match the column names, so a sensor is missing for
						// any i above the list count, and the list index is i-1.
						if(i > TemperatureSensors.Count)
						{
							// A missing sensor is stored as 0 rather than NULL, so in the table it
							// looks the same as a real reading of 0.
							DatabaseCommand.Add(command.Parameters, "@TCU_T" + i + "Max", SqlDbType.Float).Value = 0;
							DatabaseCommand.Add(command.Parameters, "@TCU_T" + i + "Min", SqlDbType.Float).Value = 0;
						}
						else
						{
							DatabaseCommand.Add(command.Parameters, "@TCU_T" + i + "Max", SqlDbType.Float).Value = TemperatureSensors[i-1].MaximumValue;
							DatabaseCommand.Add(command.Parameters, "@TCU_T" + i + "Min", SqlDbType.Float).Value = TemperatureSensors[i-1].MinimumValue;
						}
					}

					DatabaseCommand.ExecuteNonQuery(command, Transaction);

					IsNew = false;
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and then rethrown; IsNew only turns false after the
				// command has run.
				Core.Application.WriteLog(ex);
				throw ex;
			}
		}

		public static string CreateTableCommand()
		{
			return (@"CREATE TABLE TR_DailyMaxMins (" +
"[ID] [int] NOT NULL, " +
"[CompanyID] [int] NOT NULL, " +
"[UnitID] [int] NOT NULL, " +
"[DayStamp] [datetime] NOT NULL, " +
"[AccelerationMax] [float] NULL, " +
"[DecelerationMax] [float] NULL, " +
"[AccelerationLeftMax] [float] NULL, " +
"[AccelerationRightMax] [float] NULL, " +
"[AccelerationUpMax] [float] NULL, " +
"[AccelerationDownMax] [float] NULL, " +
"[RpmMax] [float] NULL, " +
"[RpmMin] [float] NULL, " +
"[SpeedMax] [int] NULL, " +
"[SpeedMin] [int] NULL, " +
"[BatteryVoltageMax] [float] NULL, " +
"[BatteryVoltageMin] [float] NULL, " +
"[TCU_T1Max] [float] NULL, " +
"[TCU_T1Min] [float] NULL, " +
"[TCU_T2Max] [float] NULL, " +
"[TCU_T2Min] [float] NULL, " +
"[TCU_T3Max] [float] NULL, " +
"[TCU_T3Min] [float] NULL, " +
"[TCU_T4Max] [float] NULL, " +
"[TCU_T4Min] [float] NULL " +
" " + ")");
		}

		public static string CreateTableIndexesCommand()
		{
			return (@"CREATE INDEX [IX_TR_DailyMaxMins_UnitId_DayStamp] ON [TR_DailyMaxMins] ([UnitID] ASC, [DayStamp] ASC);");
		}

		public static string ClearTableCommand()
		{
			return (@"DELETE FROM TR_DailyMaxMins");
		}

		/// <summary>
		/// Returns the record stored under id, using the base class's single-record Fetch on this
		/// query.
		/// </summary>
		public static DailyMaxMin Fetch(long id)
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = @"SELECT * FROM TR_DailyMaxMins WHERE ID = @ID";

				DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = id;

				return Fetch<DailyMaxMin>(command);
			}
		}

		/// <summary>
		/// Looks up a unit's record for one day; date must equal the stored DayStamp exactly, time
		/// part included.
		/// </summary>
		public static DailyMaxMin Fetch(long unitId, DateTime date)
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = @"SELECT * FROM TR_DailyMaxMins WHERE UnitID=@UnitID AND DayStamp = @DayStamp";

				DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
				DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = date;

				return Fetch<DailyMaxMin>(command);
			}
		}

		public override void LoadFromReader(IDataReader reader)
		{
			LoadBaseValuesFromReader(reader);

			// DayStamp is set on the field after the inherited values, so loading raises no change
			// notifications for it.
			dayStamp = DataField.GetValue<DateTime>(reader["DayStamp"]);
		}
		#endregion
	}

	#endregion
}
