/*
 * Stores and loads performance band rows in the TR_MonthlyPerformanceBands table, one row per
 * unit, month and performance indicator. Save inserts one row from the base class's company, unit,
 * indicator and six band values, running inside the object's Transaction. The static builders
 * return the SQL that creates the table, adds its unit-and-month index and empties it, and the
 * table has to exist before Save or Fill run. The collection's Fill selects the rows for one unit
 * and month, building each item through LoadFromReader. ToBaseTypeCollection then hands those
 * items out as the base band type.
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
	public class MonthlyPerformanceBand : PerformaceBand
	{
		#region PROPERTIES

		/// <summary>
		/// Backing field. LoadFromReader writes it directly, so loading skips the setter's change,
		/// validation and notification steps.
		/// </summary>
		private int monthNumber;

		public int MonthNumber
		{
			get { return monthNumber; }
			set
			{
				// The field is updated only when OnPropertyChanging returns true. Validation and
				// the change notice follow in that order, so both see the new value.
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

		public MonthlyPerformanceBand()
		{
		}

		#endregion
		#region METHODS

		/// <summary>
		/// Always inserts a new row and never updates one. Only indexes 0 through 5 of Bands are
		/// read, so any further entries are not stored.
		/// </summary>
		public override void Save()
		{
			try
			{
				using (var command = DatabaseCommand.Create())
				{
					command.CommandText = "INSERT INTO TR_MonthlyPerformanceBands (CompanyID, UnitID, MonthNumber, PerformanceIndicatorNumber, Band0, Band1, Band2, Band3, Band4, Band5)" +
					                      "VALUES (@CompanyID, @UnitID, @MonthNumber, @PerformanceIndicatorNumber, @Band0, @Band1, @Band2, @Band3, @Band4, @Band5);";
					DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
					DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = MonthNumber;
					DatabaseCommand.Add(command.Parameters, "@PerformanceIndicatorNumber", SqlDbType.Int).Value = PerformanceIndicatorNumber;
					DatabaseCommand.Add(command.Parameters, "@Band0", SqlDbType.Float).Value = Bands[0];
					DatabaseCommand.Add(command.Parameters, "@Band1", SqlDbType.Float).Value = Bands[1];
					DatabaseCommand.Add(command.Parameters, "@Band2", SqlDbType.Float).Value = Bands[2];
					DatabaseCommand.Add(command.Parameters, "@Band3", SqlDbType.Float).Value = Bands[3];
					DatabaseCommand.Add(command.Parameters, "@Band4", SqlDbType.Float).Value = Bands[4];
					DatabaseCommand.Add(command.Parameters, "@Band5", SqlDbType.Float).Value = Bands[5];

					// Passing the object's Transaction lets the insert take part in that
					// transaction rather than run on its own.
					DatabaseCommand.ExecuteNonQuery(command, Transaction);
					// Reached only after ExecuteNonQuery returns, so a failed insert leaves IsNew
					// as it was.
					IsNew = false;
				}
			}
			catch(Exception ex)
			{
				// The exception is logged and then thrown again, so callers still see the failure.
				Application.WriteLog(ex);
				throw ex;
			}
		}

		public static string CreateTableCommand()
		{
			// Save never supplies ID, so that column's value has to come from the database.
			return "CREATE TABLE TR_MonthlyPerformanceBands ([ID] INTEGER PRIMARY KEY NOT NULL, [CompanyID] [int] NOT NULL, [UnitID] [int] NOT NULL, [MonthNumber] [int] NOT NULL, [PerformanceIndicatorNumber] [int] NOT NULL, [Band0] [float] NOT NULL, [Band1] [float] NOT NULL, [Band2] [float] NOT NULL, [Band3] [float] NOT NULL, [Band4] [float] NOT NULL, [Band5] [float] NOT NULL  )";
		}

		public static string CreateTableIndexesCommand()
		{
			// The index covers the UnitID and MonthNumber filter that the collection's Fill uses.
			return "CREATE INDEX [IX_TR_MonthlyPerformanceBands_UnitId_MonthNumber] ON [TR_MonthlyPerformanceBands] ([UnitID] ASC, [MonthNumber] ASC);";
		}

		public static string ClearTableCommand()
		{
			// Removes every row but keeps the table and its index.
			return "DELETE FROM TR_MonthlyPerformanceBands";
		}

		public override void LoadFromReader(IDataReader reader)
		{
			// Base columns are read first, then MonthNumber. The reader must have a MonthNumber
			// column, which the SELECT * in Fill provides.
			LoadBaseValuesFromReader(reader);
			monthNumber = DataField.GetValue<int>(reader["MonthNumber"]);
		}

		#endregion
	}

	public class MonthlyPerformanceBandCollection : BaseObjectCollection<MonthlyPerformanceBand>
	{
		#region METHODS

		/// <summary>
		/// Returns the rows for one unit in one month. For example, Fill(7, 3) gets the rows saved
		/// with UnitID 7 and MonthNumber 3. The command is disposed once the base Fill returns.
		/// </summary>
		public static MonthlyPerformanceBandCollection Fill(long unitId, int monthNumber)
		{
			using(var command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM TR_MonthlyPerformanceBands WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber";
				DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
				DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = monthNumber;

				return Fill<MonthlyPerformanceBandCollection>(command);
			}
		}

		/// <summary>
		/// Copies the items into a new list typed as the base class. Items added to or removed from
		/// this collection later do not change the returned list.
		/// </summary>
		public IEnumerable<PerformaceBand> ToBaseTypeCollection()
		{
			List<PerformaceBand> baseTypes = new List<PerformaceBand>();

			foreach (PerformaceBand performaceBand in this)
			{
				baseTypes.Add(performaceBand);
			}

			return baseTypes;
		}

		#endregion
	}
}
