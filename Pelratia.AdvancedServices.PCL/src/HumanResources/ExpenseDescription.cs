/*
 * Holds one expense category with its description text, display color and accounting code, and
 * stores it in STP_ExpenseDescriptions. Setters notify bindings through OnPropertyChanging,
 * OnValidateProperty and OnPropertyChanged, and LoadFromReader fills Description and Color through
 * those same setters. Save only inserts a row, with no delete first, and Delete removes rows by
 * Id. AccountingCode is kept in memory but has no column in the insert, the table or the reader.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Common.UI;
using System.Data;
using System.Xml.Linq;
using System.Collections.Generic;
using System;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.HumanResources
{
	/// <summary>
	/// Client expense description.
	/// </summary>
	public class ExpenseDescription : CompanyDataObject
	{
		#region Attributes

		private string description;
		private string color;
		private string accountingCode;

		#endregion

		#region Properties

		public string Description
		{
			get { return description; }
			set
			{
				if (OnPropertyChanging (description, value))
				{
					this.description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}

		public string Color
		{
			get { return color; }
			set
			{
				if (OnPropertyChanging (color, value))
				{
					this.color = value;
					OnValidateProperty ("Color");
					OnPropertyChanged ("Color");
				}
			}
		}

		public string AccountingCode
		{
			get { return accountingCode; }
			set
			{
				if (OnPropertyChanging (accountingCode, value))
				{
					this.accountingCode = value;
					OnValidateProperty("AccountingCode");
					OnPropertyChanged("AccountingCode");
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// The defaults supply the NOT NULL Description and Color columns: an empty description and
		/// the main text color as a hex string, which the 9-character Color column holds.
		/// </summary>
		public ExpenseDescription ()
		{ 
			this.description = "";
			this.color = ResourceHelper.TextMainColor.ToHex ();
			this.accountingCode = "";
		}

		/// <summary>
		/// Returns the description text, so any string conversion of the object shows it.
		/// </summary>
		public override string ToString ()
		{
			return description;
		}

		public const string InsertSql = @"INSERT INTO STP_ExpenseDescriptions (Id, CompanyId, Description, Active, Color, DateTimeCreated, DateTimeUpdated) VALUES ";

		/// <summary>
		/// Save the expense description to the database server.
		/// </summary>
		public override void Save ()
		{
			// Unlike ExpenseClaim.Save, no Delete runs before this insert, so a row already
			// holding this Id is not removed first.
			using (IDbCommand dbCommand = DatabaseCommand.Create ())
			{
				dbCommand.CommandText =
					@"INSERT INTO STP_ExpenseDescriptions (Id, CompanyId, Description, Active, Color, DateTimeCreated, DateTimeUpdated) VALUES (@Id, @CompanyId, @Description, @Active, @Color, @DateTimeCreated, @DateTimeUpdated);";

				DatabaseCommand.Add (dbCommand.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.Add (dbCommand.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
				DatabaseCommand.Add (dbCommand.Parameters, "@Description", SqlDbType.NVarChar, 100).Value = description;
				// Active is inherited; it is written as Bit and read back in LoadFromReader.
				DatabaseCommand.Add (dbCommand.Parameters, "@Active", SqlDbType.Bit).Value = Active;
				DatabaseCommand.Add (dbCommand.Parameters, "@Color", SqlDbType.NVarChar, 9).Value = color;
				DatabaseCommand.Add (dbCommand.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
				DatabaseCommand.Add (dbCommand.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;

				DatabaseCommand.ExecuteNonQuery (dbCommand, Transaction);
			}
		}

		/// <summary>
		/// Generates the insert.
		/// </summary>
		/// <returns>The insert.</returns>
		/// <param name="expenseDescription">object as xml element.</param>
		public static string GenerateInsert(XElement expenseDescription)
		{
			// Pairs each of the seven insert columns, in InsertSql order, with the type handed to
			// SqlHelper.GenerateInsert.
			return SqlHelper.GenerateInsert (expenseDescription, new Dictionary<object,Type> { { "Id", typeof(long) }, { "CompanyId", typeof(int) }, { "Description", typeof(string) }, { "Active", typeof(bool) }, { "Color", typeof(string) }, { "DateTimeCreated", typeof(DateTime?) }, { "DateTimeUpdated", typeof(DateTime?) } });
		}

		/// <summary>
		/// Delete the current expense description.
		/// </summary>
		public void Delete ()
		{
			using (IDbCommand dbCommand = DatabaseCommand.Create ())
			{
				// Removes every row with this Id.
				dbCommand.CommandText = @"DELETE FROM [STP_ExpenseDescriptions] WHERE Id = @Id";
				DatabaseCommand.Add (dbCommand.Parameters, "@Id", SqlDbType.BigInt).Value = this.Id;
				DatabaseCommand.ExecuteNonQuery (dbCommand, Transaction);
			}
		}

		/// <summary>
		/// Create the table command.
		/// </summary>
		/// <returns>The table command.</returns>
		public static string CreateTableCommand()
		{
			// The timestamps may be null here. Description holds at most 100 characters and Color
			// 9, matching the parameter sizes in Save.
			return "CREATE TABLE [STP_ExpenseDescriptions]([Id] [BIGINT] NOT NULL, [CompanyId] [INT] NOT NULL, [Description] [NVARCHAR] (100) NOT NULL,[Active] [BIT] NOT NULL,[Color] [NVARCHAR](9) NOT NULL,[DateTimeCreated] [DATETIME] NULL,[DateTimeUpdated] [DATETIME] NULL)";
		}

		/// <summary>
		/// Create the table indexes command.
		/// </summary>
		/// <returns>The table indexes command.</returns>
		public static string CreateTableIndexesCommand()
		{
			// Indexes Active, then Description, in line with the Description ordering used by
			// ExpenseDescriptionCollection.Fill.
			return "CREATE INDEX [IX_STP_ExpenseDescriptions_Active_Description] ON [STP_ExpenseDescriptions] ([Active] ASC, [Description] ASC);";
		}



		/// <summary>
		/// Clears the table command.
		/// </summary>
		/// <returns>The table command.</returns>
		public static string ClearTableCommand()
		{
			return "DELETE FROM STP_ExpenseDescriptions;";
		}

		public override void LoadFromReader (IDataReader reader)
		{
			// Description and Color go through their setters, so loading them raises validation
			// and change notifications, unlike ExpenseClaim.LoadFromReader, which writes fields.
			Id = DataField.GetValue<long>(reader["Id"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
			Description = DataField.GetValue<string>(reader["Description"]);
			Active = DataField.GetValue<bool>(reader["Active"]);
			Color = DataField.GetValue<string>(reader["Color"]);
			DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
			DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
		}
		#endregion
	}
}
