/*
 * Stores one day's count of a single event type for a unit as a row of TR_DailyEventCounts. Save
 * writes the event type as its integer value in EventNumber and Count in EventCount, replacing any
 * earlier row with the same ID. LoadFromReader restores the day after the base values.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Behaviour
{
	#region DailyEventCount

	public class DailyEventCount : EventCount
	{
		/// <summary>
		/// No constructor sets this field, so a new instance starts at default(DateTime), which
		/// equals DateTime.MinValue.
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
					// The delete by ID comes first so that a resave replaces the row instead of
					// adding another.
					command.CommandText = @"DELETE FROM TR_DailyEventCounts WHERE ID = @ID;" +
						"INSERT INTO TR_DailyEventCounts (ID, CompanyID, UnitID, DayStamp, EventNumber, EventCount)" +
						"VALUES (@ID, @CompanyID, @UnitID, @DayStamp, @EventNumber, @EventCount);";

					DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.Int).Value = Id;
					DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
					DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = DayStamp;
					// The enum is cast to int, so the stored EventNumber is its numeric value;
					// renumbering the enum would change the meaning of rows already saved.
					DatabaseCommand.Add(command.Parameters, "@EventNumber", SqlDbType.Int).Value = (int)EventType;
					DatabaseCommand.Add(command.Parameters, "@EventCount", SqlDbType.Int).Value = Count;

					DatabaseCommand.ExecuteNonQuery(command, Transaction);

					IsNew = false;
				}
			}
			catch (Exception ex)
			{
				Core.Application.WriteLog(ex);
				throw ex;
			}
		}

		public static string CreateTableCommand()
		{
			// In this table DayStamp is a date column that allows nulls, whereas the other daily
			// tables use datetime NOT NULL.
			return (@"CREATE TABLE TR_DailyEventCounts (" +
"[ID] [int] NOT NULL, " +
"[CompanyID] [int] NOT NULL, " +
"[UnitID] [int] NOT NULL, " +
"[EventNumber] [int] NOT NULL, " +
"[DayStamp] [date] NULL, " +
"[EventCount] [int] NULL " +
" " + ")");
		}

		public static string CreateTableIndexesCommand()
		{
			return (@"CREATE INDEX [IX_TR_DailyEventCounts_UnitId_DayStamp] ON [TR_DailyEventCounts] ([UnitID] ASC, [DayStamp] ASC);");
		}

		public static string ClearTableCommand()
		{
			return (@"DELETE FROM TR_DailyEventCounts");
		}

		public override void LoadFromReader(IDataReader reader)
		{
			LoadBaseValuesFromReader(reader);

			// DayStamp is filled after the inherited values and set on the field directly,
			// bypassing the property's change handling.
			dayStamp = DataField.GetValue<DateTime>(reader["DayStamp"]);
		}

		#endregion
	}

	#endregion
}
