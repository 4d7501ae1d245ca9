/*
 * Stores and loads how long a unit spent in each status during a month, using the
 * TR_MonthlyStatusDurations table. Save inserts one row with the company, unit, month, status,
 * duration and the first and last location-history ids, running inside the object's Transaction.
 * The static builders return the SQL that creates the table, indexes it by unit and month and
 * empties it. The collection's Fill selects one unit's rows for a month through LoadFromReader,
 * and ToBaseTypeCollection exposes them as the base duration type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Behaviour.Base;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.Behaviour
{
	public class MonthlyStatusDuration : StatusDuration
	{
		#region PROPERTIES

		/// <summary>
		/// Backing field. LoadFromReader assigns it directly, so the setter's hooks do not run
		/// during loading.
		/// </summary>
		private int monthNumber;

		public int MonthNumber
		{
			get { return monthNumber; }
			set
			{
				// The field, validation and change notice are touched only when OnPropertyChanging
				// allows the new value.
				if(OnPropertyChanging(monthNumber, value))
				{
					monthNumber = value;
					OnValidateProperty("MonthNumber");
					OnPropertyChanged("MonthNumber");
				}
			}
		}

		#endregion
		#region CONSTRUCTORS

		public MonthlyStatusDuration()
		{
		}

		#endregion
		#region METHODS

		/// <summary>
		/// Always inserts a new row and never updates one. Once the insert succeeds, the object is
		/// no longer marked new.
		/// </summary>
		public override void Save()
		{
			try
			{
				using (var command = DatabaseCommand.Create())
				{
					command.CommandText = "INSERT INTO TR_MonthlyStatusDurations (CompanyID, UnitID, MonthNumber, StatusNumber, Duration, FirstLocationHistoryId, LastLocationHistoryId) " +
					                      "VALUES (@CompanyID, @UnitID, @MonthNumber, @StatusNumber, @Duration, @FirstLocationHistoryId, @LastLocationHistoryId);";
					DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
					DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = MonthNumber;
					DatabaseCommand.Add(command.Parameters, "@StatusNumber", SqlDbType.Int).Value = StatusNumber;
					// Duration is sent as Int. The location-history ids are sent as BigInt,
					// matching their bigint columns.
					DatabaseCommand.Add(command.Parameters, "@Duration", SqlDbType.Int).Value = Duration;
					DatabaseCommand.Add(command.Parameters, "@FirstLocationHistoryId", SqlDbType.BigInt).Value = FirstLocationHistoryId;
					DatabaseCommand.Add(command.Parameters, "@LastLocationHistoryId", SqlDbType.BigInt).Value = LastLocationHistoryId;

					DatabaseCommand.ExecuteNonQuery(command, Transaction);
					IsNew = false;
				}
			}
			catch(Exception ex)
			{
				// The exception is logged and then thrown again, so the caller still sees the
				// failure.
				Application.WriteLog(ex);
				throw ex;
			}
		}

		public static string CreateTableCommand()
		{
			// Duration and both location-history ids accept NULL here, unlike every column in the
			// band table. The insert names its columns, so this column order does not have to
			// match it.
			return "CREATE TABLE TR_MonthlyStatusDurations ([ID] INTEGER PRIMARY KEY NOT NULL, [CompanyID] [int] NOT NULL, [UnitID] [int] NOT NULL, [StatusNumber] [int] NOT NULL, [MonthNumber] [int] NOT NULL, [Duration] [int] NULL, [FirstLocationHistoryId] [bigint] NULL, [LastLocationHistoryId] [bigint] NULL  )";
		}

		public static string CreateTableIndexesCommand()
		{
			// The index covers the UnitID and MonthNumber filter that the collection's Fill uses.
			return "CREATE INDEX [IX_TR_MonthlyStatusDurations_UnitId_MonthNumber] ON [TR_MonthlyStatusDurations] ([UnitID] ASC, [MonthNumber] ASC);";
		}

		public static string ClearTableCommand()
		{
			// Removes every row but keeps the table and its index.
			return "DELETE FROM TR_MonthlyStatusDurations";
		}

		public override void LoadFromReader(IDataReader reader)
		{
			// The reader must carry a MonthNumber column as well as the base columns.
			LoadBaseValuesFromReader(reader);
			monthNumber = DataField.GetValue<int>(reader["MonthNumber"]);
		}

		#endregion
	}

	public class MonthlyStatusDurationCollection : BaseObjectCollection<MonthlyStatusDuration>
	{
		#region METHODS

		/// <summary>
		/// Returns one unit's status rows for one month, each built through LoadFromReader. The
		/// command is disposed when the base Fill returns.
		/// </summary>
		public static MonthlyStatusDurationCollection Fill(long unitId, int monthNumber)
		{
			using(var command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM TR_MonthlyStatusDurations WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber";
				DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
				DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = monthNumber;

				return Fill<MonthlyStatusDurationCollection>(command);
			}
		}

		/// <summary>
		/// Copies the items into a new list typed as the base class, so later changes to this
		/// collection do not change the returned list.
		/// </summary>
		public IEnumerable<StatusDuration> ToBaseTypeCollection()
		{
			List<StatusDuration> baseTypes = new List<StatusDuration>();

			foreach (StatusDuration statusDuration in this)
			{
				baseTypes.Add(statusDuration);
			}

			return baseTypes;
		}

		#endregion
	}
}
