/*
 * Stores one day's calculated statistic value for a unit as a row of TR_DailyCalculatedStatistics,
 * adding a DayStamp to CalculatedStatistic. Save deletes any row with the same ID and inserts the
 * current values under the object's Transaction. The static methods supply the SQL to create,
 * index and empty the table.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Behaviour
{
	#region DailyCalculatedStatistic

	public class DailyCalculatedStatistic : CalculatedStatistic
	{
		private DateTime dayStamp;
		public DateTime DayStamp
		{
			get { return dayStamp; }
			set
			{
				if (OnPropertyChanging(dayStamp, value)) { dayStamp = value; OnValidateProperty("DayStamp"); OnPropertyChanged("DayStamp"); }
			}
		}

		public DailyCalculatedStatistic() : base()
		{
			// MinValue marks a day that has not yet been set or loaded.
			dayStamp = DateTime.MinValue;
		}

		#region OverridesUnified

		public override void Save()
		{
			try
			{
				using (IDbCommand command = DatabaseCommand.Create())
				{
					// Deleting by ID before inserting lets a record be saved again without leaving
					// two rows for that ID.
					command.CommandText = @"DELETE FROM TR_DailyCalculatedStatistics WHERE ID = @ID;" +
						"INSERT INTO TR_DailyCalculatedStatistics (ID, CompanyID, UnitID, DayStamp, StatisticId, StatisticValue)" +
						"VALUES (@ID, @CompanyID, @UnitID, @DayStamp, @StatisticID, @StatisticValue);";

					DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.Int).Value = Id;
					DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
					DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = DayStamp;
					DatabaseCommand.Add(command.Parameters, "@StatisticID", SqlDbType.Int).Value = StatisticId;
					// StatisticValue is sent as a float; it is the only column in this table
					// declared NULL.
					DatabaseCommand.Add(command.Parameters, "@StatisticValue", SqlDbType.Float).Value = StatisticValue;

					DatabaseCommand.ExecuteNonQuery(command, Transaction);

					IsNew = false;
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and then rethrown, so IsNew is not reset when the write
				// fails.
				Core.Application.WriteLog(ex);
				throw ex;
			}
		}

		public static string CreateTableCommand()
		{
			return (@"CREATE TABLE TR_DailyCalculatedStatistics (" +
"[ID] [int] NOT NULL, " +
"[CompanyID] [int] NOT NULL, " +
"[UnitID] [int] NOT NULL, " +
"[StatisticID] [int] NOT NULL, " +
"[DayStamp] [datetime] NOT NULL, " +
"[StatisticValue] [float] NULL " +
" " + ")");
		}

		public static string CreateTableIndexesCommand()
		{
			return (@"CREATE INDEX [IX_TR_DailyCalculatedStatistics_UnitId_DayStamp] ON [TR_DailyCalculatedStatistics] ([UnitID] ASC, [DayStamp] ASC);");
		}

		public static string ClearTableCommand()
		{
			return (@"DELETE FROM TR_DailyCalculatedStatistics");
		}

		public override void LoadFromReader(IDataReader reader)
		{
			LoadBaseValuesFromReader(reader);

			// DayStamp is read after the base values and goes straight into the field, so no
			// property-change events fire during loading.
			dayStamp = DataField.GetValue<DateTime>(reader["DayStamp"]);
		}
		#endregion
	}

	#endregion
}
