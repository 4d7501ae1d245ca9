/*
 * Stores one day's banded field durations for a unit as one row of TR_DailyBandedFieldDurations,
 * on top of BandedFieldDuration, which supplies the shared identity and band values. Save replaces
 * any row with the same ID by running a delete and then an insert as one command under the
 * object's Transaction, then marks the object as no longer new. The static methods return the SQL
 * text that creates the table, creates its unit/day index and empties it. LoadFromReader fills the
 * inherited values first and then reads DayStamp from the same row.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Behaviour
{
	#region DailyBandedFieldDuration

	public class DailyBandedFieldDuration : BandedFieldDuration
	{
		/// <summary>
		/// Holds the day the bands cover; it starts at DateTime.MinValue until it is set or loaded.
		/// </summary>
		private DateTime dayStamp;
		public DateTime DayStamp
		{
			get { return dayStamp; }
			set
			{
				// The change is applied only when OnPropertyChanging accepts it; validation then
				// runs before the changed notification is raised.
				if (OnPropertyChanging(dayStamp, value)) { dayStamp = value; OnValidateProperty("DayStamp"); OnPropertyChanged("DayStamp"); }
			}
		}

		public DailyBandedFieldDuration() : base()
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
					// The delete before the insert makes Save act as an upsert keyed on ID, so
					// saving the same object twice leaves one row for that ID.
					command.CommandText = @"DELETE FROM TR_DailyBandedFieldDurations WHERE ID = @ID;" +
						"INSERT INTO TR_DailyBandedFieldDurations (ID, CompanyID, UnitID, DayStamp, BandNumber, Band0Interval, Band1Interval, Band2Interval, Band3Interval, Band4Interval, Band5Interval)" +
						"VALUES (@ID, @CompanyID, @UnitID, @DayStamp, @BandNumber, @Band0Interval, @Band1Interval, @Band2Interval, @Band3Interval, @Band4Interval, @Band5Interval);";

					DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.Int).Value = Id;
					DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
					DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = DayStamp;
					DatabaseCommand.Add(command.Parameters, "@BandNumber", SqlDbType.Int).Value = BandNumber;
					// BandIntervals must hold at least six entries; indexes 0 to 5 map to
					// Band0Interval through Band5Interval, and a shorter list throws before
					// anything is executed.
					DatabaseCommand.Add(command.Parameters, "@Band0Interval", SqlDbType.Int).Value = BandIntervals[0];
					DatabaseCommand.Add(command.Parameters, "@Band1Interval", SqlDbType.Int).Value = BandIntervals[1];
					DatabaseCommand.Add(command.Parameters, "@Band2Interval", SqlDbType.Int).Value = BandIntervals[2];
					DatabaseCommand.Add(command.Parameters, "@Band3Interval", SqlDbType.Int).Value = BandIntervals[3];
					DatabaseCommand.Add(command.Parameters, "@Band4Interval", SqlDbType.Int).Value = BandIntervals[4];
					DatabaseCommand.Add(command.Parameters, "@Band5Interval", SqlDbType.Int).Value = BandIntervals[5];

					DatabaseCommand.ExecuteNonQuery(command, Transaction);

					IsNew = false;
				}
			}
			catch (Exception ex)
			{
				// The failure is logged and then rethrown, so the caller still sees the exception
				// and IsNew keeps its old value.
				Core.Application.WriteLog(ex);
				throw ex;
			}
		}

		public static string CreateTableCommand()
		{
			return (@"CREATE TABLE TR_DailyBandedFieldDurations (" +
"[ID] [int] NOT NULL, " +
"[CompanyID] [int] NOT NULL, " +
"[UnitID] [int] NOT NULL, " +
"[DayStamp] [datetime] NOT NULL, " +
"[BandNumber] [int] NOT NULL, " +
"[Band0Interval] [int] NOT NULL, " +
"[Band1Interval] [int] NOT NULL, " +
"[Band2Interval] [int] NOT NULL, " +
"[Band3Interval] [int] NOT NULL, " +
"[Band4Interval] [int] NOT NULL, " +
"[Band5Interval] [int] NOT NULL " +
" " + ")");
		}

		public static string CreateTableIndexesCommand()
		{
			return (@"CREATE INDEX [IX_TR_DailyBandedFieldDurations_UnitId_DayStamp] ON [TR_DailyBandedFieldDurations] ([UnitID] ASC, [DayStamp] ASC);");
		}

		public static string ClearTableCommand()
		{
			return (@"DELETE FROM TR_DailyBandedFieldDurations");
		}

		public override void LoadFromReader(IDataReader reader)
		{
			LoadBaseValuesFromReader(reader);

			// LoadBaseValuesFromReader runs first so the inherited columns are set; DayStamp is
			// written straight to the field, so the property's change notifications do not fire.
			dayStamp = DataField.GetValue<DateTime>(reader["DayStamp"]);
		}
		#endregion
	}

	#endregion
}
