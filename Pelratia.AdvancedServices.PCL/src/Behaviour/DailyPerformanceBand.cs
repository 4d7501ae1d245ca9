/*
 * Stores one day's six band values for one performance indicator of a unit as a row of
 * TR_DailyPerformanceBands, built on PerformaceBand. Save identifies the row by company, unit, day
 * and indicator number rather than by ID. The static methods supply the SQL for the table, its
 * index and clearing it, and LoadFromReader adds DayStamp to the inherited values.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Behaviour
{
	#region DailyPerformanceBand

	public class DailyPerformanceBand : PerformaceBand
	{
		/// <summary>
		/// Starts at DateTime.MinValue from the constructor; because it is part of the delete
		/// condition in Save, it must be set before saving.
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

		public DailyPerformanceBand() : base()
		{
			dayStamp = DateTime.MinValue;
		}

		#region OverridesUnified

		public override void Save()
		{
			try
			{
				using (IDbCommand command = DatabaseCommand.Create())
				{
					// Unlike the other daily records, this sends no ID, so the INTEGER PRIMARY KEY
					// column is filled by the database; any earlier row for the same unit, day and
					// indicator is deleted first.
					command.CommandText =
						"DELETE FROM TR_DailyPerformanceBands WHERE CompanyID = @CompanyID AND UnitID = @UnitID AND DayStamp = @DayStamp AND PerformanceIndicatorNumber = @PerformanceIndicatorNumber;" +
						"INSERT INTO TR_DailyPerformanceBands (CompanyID, UnitID, DayStamp, PerformanceIndicatorNumber, Band0, Band1, Band2, Band3, Band4, Band5)" +
						"VALUES (@CompanyID, @UnitID, @DayStamp, @PerformanceIndicatorNumber, @Band0, @Band1, @Band2, @Band3, @Band4, @Band5);";

					DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
					DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = DayStamp;
					DatabaseCommand.Add(command.Parameters, "@PerformanceIndicatorNumber", SqlDbType.Int).Value = PerformanceIndicatorNumber;
					// Bands must hold at least six values; positions 0 to 5 become the float
					// columns Band0 to Band5.
					DatabaseCommand.Add(command.Parameters, "@Band0", SqlDbType.Float).Value = Bands[0];
					DatabaseCommand.Add(command.Parameters, "@Band1", SqlDbType.Float).Value = Bands[1];
					DatabaseCommand.Add(command.Parameters, "@Band2", SqlDbType.Float).Value = Bands[2];
					DatabaseCommand.Add(command.Parameters, "@Band3", SqlDbType.Float).Value = Bands[3];
					DatabaseCommand.Add(command.Parameters, "@Band4", SqlDbType.Float).Value = Bands[4];
					DatabaseCommand.Add(command.Parameters, "@Band5", SqlDbType.Float).Value = Bands[5];

					DatabaseCommand.ExecuteNonQuery(command, Transaction);

					// After this a second Save replaces the row, since a delete precedes the
					// insert.
					IsNew = false;
				}
			}
			catch (Exception ex)
			{
				// The error is logged and then passed on to the caller unchanged in type.
				Core.Application.WriteLog(ex);
				throw ex;
			}
		}

		public static string CreateTableCommand()
		{
			// Unlike the other daily tables, the band values here are float columns and ID is
			// declared as the primary key.
			return (@"CREATE TABLE TR_DailyPerformanceBands (" +
"[ID] INTEGER PRIMARY KEY NOT NULL, " +
"[CompanyID] [int] NOT NULL, " +
"[UnitID] [int] NOT NULL, " +
"[DayStamp] [datetime] NOT NULL, " +
"[PerformanceIndicatorNumber] [int] NOT NULL, " +
"[Band0] [float] NOT NULL, " +
"[Band1] [float] NOT NULL, " +
"[Band2] [float] NOT NULL, " +
"[Band3] [float] NOT NULL, " +
"[Band4] [float] NOT NULL, " +
"[Band5] [float] NOT NULL " +
" " + ")");
		}

		public static string CreateTableIndexesCommand()
		{
			return (@"CREATE INDEX [IX_TR_DailyPerformanceBands_UnitId_DayStamp] ON [TR_DailyPerformanceBands] ([UnitID] ASC, [DayStamp] ASC);");
		}

		public static string ClearTableCommand()
		{
			return (@"DELETE FROM TR_DailyPerformanceBands");
		}

		public override void LoadFromReader(IDataReader reader)
		{
			LoadBaseValuesFromReader(reader);

			// DayStamp is read last, into the field itself, after the base values are loaded.
			dayStamp = DataField.GetValue<DateTime>(reader["DayStamp"]);
		}

		#endregion
	}

	#endregion
}
