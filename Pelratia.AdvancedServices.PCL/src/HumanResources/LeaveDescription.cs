/*
 * Maps leave descriptions to and from the STP_LeaveDescriptions table and loads them as ordered
 * collections. LeaveDescription holds one row. Its setters pass each change through the base
 * change, validation and notification hooks, Save and Delete run on the object's Transaction, and
 * LoadFromReader fills it from a data reader. Static helpers return the SQL text for creating,
 * indexing and clearing the table and for building an insert from an XML element.
 * LeaveDescriptionCollection runs the select queries, hands each command to the base Fill, and its
 * ClearCache empties the whole table.
 */
using System;
using System.Data;
using System.Xml.Linq;
using System.Collections.Generic;

using Xamarin.Forms;

using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

using Pelratia.Common.UI;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
	/// <summary>
	/// Represents a single entry in LeaveDescriptionCollection.
	/// </summary>
	public class LeaveDescription: CompanyDataObject
	{
		/// <summary>
		/// Ends at VALUES so the caller appends one row tuple; Save appends its nine parameter
		/// names in this same column order.
		/// </summary>
		public const string InsertSql = "INSERT INTO STP_LeaveDescriptions (Id, CompanyId, Description, Active, Color, ReductionInAllowance, DriverCalendarEventId, DateTimeCreated, DateTimeUpdated) VALUES ";

		// properties
		// summary
		private string description;
		// detail
		private string color;
		private double reductionInAllowance;
		private long driverCalendarEventId;
		/// <summary>
		/// Kept in memory only: Save, LoadFromReader, GenerateInsert and CreateTableCommand have no
		/// column for this code.
		/// </summary>
		private string manpack3LeaveCode;

		// constructors
		/// <summary>
		/// Initializes a new instance of LeaveDescription.
		/// </summary>
		public LeaveDescription ()
			: base ()
		{
			this.description = "";
			// A new description starts with the main text colour as a hex string, which fits the
			// 9-character Color column ("#AARRGGBB").
			this.color = ResourceHelper.TextMainColor.ToHex();
			this.manpack3LeaveCode = "";
		}		
		
		// public properties
		// summary
		public string Description {
			get  { return this.description; }
			set {
				// Every setter here has this shape: the field is assigned, validated and announced
				// only when OnPropertyChanging returns true; otherwise the assignment is dropped
				// without raising anything.
				if (base.OnPropertyChanging((object)this.description, (object)value)) {
					this.description = value;
					base.OnValidateProperty("Description");
					base.OnPropertyChanged("Description");
				}
			}
		}
		
		// detail
		public string Color {
			get  { return this.color; }
			set {
				if (base.OnPropertyChanging((object)this.color, (object)value)) {
					this.color = value;
					base.OnValidateProperty("Color");
					base.OnPropertyChanged("Color");
				}
			}
		}
		
		/// <summary>
		/// A multiplier per day of leave: LeaveRequest.CalculateHolidayDays multiplies it by the
		/// request's Days, so 0.5 over 4 days gives 2 holiday days.
		/// </summary>
		public double ReductionInAllowance {
			get  { return this.reductionInAllowance; }
			set {
				if (base.OnPropertyChanging((object)this.reductionInAllowance, (object)value)) {
					this.reductionInAllowance = value;
					base.OnValidateProperty("ReductionInAllowance");
					base.OnPropertyChanged("ReductionInAllowance");
				}
			}
		}
		
		public Int64 DriverCalendarEventId {
			get  { return this.driverCalendarEventId; }
			set {
				if (base.OnPropertyChanging((object)this.driverCalendarEventId, (object)value)) {
					this.driverCalendarEventId = value;
					base.OnValidateProperty("DriverCalendarEventId");
					base.OnPropertyChanged("DriverCalendarEventId");
				}
			}
		}

		public string Manpack3LeaveCode {
			get  { return this.manpack3LeaveCode; }
			set {
				if (base.OnPropertyChanging((object)this.manpack3LeaveCode, (object)value)) {
					this.manpack3LeaveCode = value;
					base.OnValidateProperty("Manpack3LeaveCode");
					base.OnPropertyChanged("Manpack3LeaveCode");
				}
			}
		}
		
		
		// ToString override
		public override string ToString() {
			return this.description;
		}
		
		/// <summary>
		/// Only inserts a row with the current values; unlike LeaveRequest.Save, nothing is deleted
		/// first.
		/// </summary>
		public override void Save() {
			using (IDbCommand databaseCommand = DatabaseCommand.Create()) {
				databaseCommand.CommandText = LeaveDescription.InsertSql + "(@Id, @CompanyId, @Description, @Active, @Color, @ReductionInAllowance, @DriverCalendarEventId, @DateTimeCreated, @DateTimeUpdated);";
				
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Id", dbType: SqlDbType.BigInt).Value = this.Id;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@CompanyId", dbType: SqlDbType.Int).Value = this.CompanyId;
				// Parameter sizes mirror CreateTableCommand: 100 characters for Description and 9
				// for Color.
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Description", dbType: SqlDbType.NVarChar, size: 100).Value = this.description;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Active", dbType: SqlDbType.Bit).Value = this.Active;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Color", dbType: SqlDbType.NVarChar, size: 9).Value = this.color;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@ReductionInAllowance", dbType: SqlDbType.Float).Value = this.reductionInAllowance;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@DriverCalendarEventId", dbType: SqlDbType.BigInt).Value = this.driverCalendarEventId;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@DateTimeCreated", dbType: SqlDbType.DateTime).Value = this.DateTimeCreated;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@DateTimeUpdated", dbType: SqlDbType.DateTime).Value = this.DateTimeUpdated;
				
				DatabaseCommand.ExecuteNonQuery(dbCommand: databaseCommand, transaction: this.Transaction);
			}
		}
		
		/// <summary>
		/// Builds an insert statement from an XML element; the mapping pairs each column name with
		/// the CLR type used for its value, and the two timestamps use DateTime? to match their
		/// nullable columns.
		/// </summary>
		public static string GenerateInsert(XElement leaveDescription) {
			return SqlHelper.GenerateInsert(
				element: leaveDescription,
				mapping: new Dictionary<object, Type> {
					{ "Id", typeof(Int64) },
					{ "CompanyId", typeof(Int32) },
					{ "Description", typeof(string) },
					{ "Active", typeof(bool) },
					{ "Color", typeof(string) },
					{ "ReductionInAllowance", typeof(double) },
					{ "DriverCalendarEventId", typeof(Int64) },
					{ "DateTimeCreated", typeof(DateTime?) },
					{ "DateTimeUpdated", typeof(DateTime?) }
				}
			);
		}
		
		#region public method Delete
		/// <summary>
		/// Removes the row with this Id on the object's Transaction; an Id not in the table deletes
		/// nothing.
		/// </summary>
		public void Delete() {
			// connect to the database
			using (IDbCommand databaseCommand = DatabaseCommand.Create()) {
				// build the query
				databaseCommand.CommandText = "DELETE FROM [STP_LeaveDescriptions] " +
					"WHERE Id = @Id";
				
				// build the query
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Id", dbType: SqlDbType.BigInt).Value = this.Id;
				
				// run the query
				DatabaseCommand.ExecuteNonQuery(dbCommand: databaseCommand, transaction: this.Transaction);
			}
		}
		#endregion

		public static string CreateTableCommand() {
			// No primary key is declared; ReductionInAllowance and the two timestamps are the only
			// nullable columns.
			return  "CREATE TABLE [STP_LeaveDescriptions]( " +
				"[Id] [BIGINT]  NOT NULL, " +
				"[CompanyId] [INT] NOT NULL, " +
				"[Description] [NVARCHAR] (100) NOT NULL, " +
				"[Active] [BIT] NOT NULL, " +
				"[Color] [NVARCHAR](9) NOT NULL, " +
				"[ReductionInAllowance] [FLOAT] NULL, " +
				"[DriverCalendarEventId] [BIGINT] NOT NULL, " +
				"[DateTimeCreated] [DATETIME] NULL, " +
				"[DateTimeUpdated] [DATETIME] NULL)";
		}

		public static string CreateTableIndexesCommand() {
			// The column order (Active, Description) matches FillActive, which filters on Active
			// and sorts by Description.
			return  "CREATE INDEX [IX_STP_LeaveDescriptions_Active_Description] ON [STP_LeaveDescriptions] ([Active] ASC, [Description] ASC);";
		}

		/// <summary>
		/// Returns the SQL only; the collection's ClearCache runs the same statement itself.
		/// </summary>
		public static string ClearTableCommand() {
			return "DELETE FROM STP_LeaveDescriptions;";
		}
		
		/// <summary>
		/// Assigns through the property setters, so loading raises change notifications for each
		/// column, unlike LeaveRequest.LoadFromReader, which writes fields directly.
		/// </summary>
		public override void LoadFromReader(IDataReader reader) {
			// load
			this.Id = DataField.GetValue<Int64>(reader["Id"]);
			CompanyId = DataField.GetValue<Int32>(reader["CompanyId"]);
			Description = DataField.GetValue<string>(reader["Description"]);
			Active = DataField.GetValue<bool>(reader["Active"]);
			Color = DataField.GetValue<string>(reader["Color"]);
			ReductionInAllowance = DataField.GetValue<double>(reader["ReductionInAllowance"]);
			DriverCalendarEventId = DataField.GetValue<Int64>(reader["DriverCalendarEventId"]);
			DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
			DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
		}
	}
	
	
	/// <summary>
	/// Represents a collection of LeaveDescription objects.
	/// </summary>
	public class LeaveDescriptionCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<LeaveDescription>
	{
		// commands
		public static LeaveDescriptionCollection Fill() {
			// Selects every row, active or not, ordered by Description; the base Fill builds the
			// collection from the command.
			using (IDbCommand databaseCommand = DatabaseCommand.Create()) {
				databaseCommand.CommandText =
					"SELECT * FROM STP_LeaveDescriptions ORDER BY Description;";
				return BaseObjectCollection<LeaveDescription>.Fill<LeaveDescriptionCollection>(dbCommand: databaseCommand);
			}
		}

		/// <summary>
		/// The query is the same as Fill but returns only descriptions whose Active flag is set.
		/// </summary>
		public static LeaveDescriptionCollection FillActive() {
			using (IDbCommand databaseCommand = DatabaseCommand.Create()) {
				databaseCommand.CommandText =
					"SELECT * FROM STP_LeaveDescriptions WHERE Active = 1 ORDER BY Description;";
				return BaseObjectCollection<LeaveDescription>.Fill<LeaveDescriptionCollection>(dbCommand: databaseCommand);
			}
		}

		/// <summary>
		/// Deletes every row in the table, not only the items in this collection, on the
		/// collection's Transaction.
		/// </summary>
		public override void ClearCache() {
			using (IDbCommand databaseCommand = DatabaseCommand.Create()) {
				// add query
				databaseCommand.CommandText = "DELETE FROM STP_LeaveDescriptions;";
				DatabaseCommand.ExecuteNonQuery(dbCommand: databaseCommand, transaction: this.Transaction);
			}
		}
		
		public LeaveDescriptionCollection() {
		}
	}
}
