/*
 * Defines a company-scoped data object for a timesheet activity group, holding a description, a
 * default flag and an in-memory member collection. Each property setter runs the base class change
 * check first, then validation, then change notification. Save and Delete build parameterized SQL
 * against STP_TimesheetActivityGroups and run it on the object's Transaction. The static methods
 * only return table, index and clear statements as strings for the caller to run. LoadFromReader
 * fills the object from one reader row.
 */
using System;
using System.Data;
using Xamarin.Forms;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.HumanResources
{
	/// <summary>
	/// A named group of timesheet activities. One group can be flagged as the default.
	/// </summary>
	public class TimesheetActivityGroup : CompanyDataObject
	{
		#region Fields and Properties

		private String description;
		private Boolean isDefault;

		public String Description
		{
			get { return description; }
			set
			{
				// When OnPropertyChanging returns false, the field keeps its old value and neither
				// validation nor notification runs.
				if (OnPropertyChanging(description, value))
				{
					description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}

		public Boolean IsDefault
		{
			get { return isDefault; }
			set
			{
				if (OnPropertyChanging(isDefault, value))
				{
					isDefault = value;
					OnValidateProperty("IsDefault");
					OnPropertyChanged("IsDefault");
				}
			}
        }

        /// <summary>
        /// The members are held in memory only. Save, Load and Delete do not touch them.
        /// </summary>
        private SuspendableObservableCollection<TimesheetActivityGroupMember> timesheetActivityGroupMemberCollection = new SuspendableObservableCollection<TimesheetActivityGroupMember>();
        public SuspendableObservableCollection<TimesheetActivityGroupMember> TimesheetActivityGroupMemberCollection
        {
            get { return timesheetActivityGroupMemberCollection; }
            // Swapping the collection raises a change event, but no equality check is made first.
            set
            {
                timesheetActivityGroupMemberCollection = value;
                OnPropertyChanged("TimesheetActivityGroupMemberCollection");
            }
        }

		#endregion

		public TimesheetActivityGroup()
		{
			// Description starts as a string rather than null, so ToString and Save have a value
			// to use on a new object.
			description = "";
		}

		public override String ToString()
		{
			return description;
		}

		#region Save

		public override void Save()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// Default is bracketed because it is a reserved SQL word. Always inserts, so an
				// existing Id duplicates the row.
				command.CommandText = "INSERT INTO STP_TimesheetActivityGroups (Id, CompanyId, Description, Active, [Default], DateTimeCreated, DateTimeUpdated) " +
													  "VALUES (@Id, @CompanyId, @Description, @Active, @Default, @DateTimeCreated, @DateTimeUpdated);";

				DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
				DatabaseCommand.Add(command.Parameters, "@Description", SqlDbType.NVarChar, 100).Value = description;
				// Active is inherited from the base class, not declared here, but it is stored in
				// its own column.
				DatabaseCommand.Add(command.Parameters, "@Active", SqlDbType.Bit).Value = Active;
				DatabaseCommand.Add(command.Parameters, "@Default", SqlDbType.Bit).Value = isDefault;
				DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
				DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;
				
                // The command runs in whatever Transaction the object currently holds, so Save and
                // Delete share one transaction.
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

		public void Delete()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// The filter is on Id alone, without CompanyId, so one matching row is removed
				// regardless of company.
				command.CommandText = "DELETE FROM [STP_TimesheetActivityGroups] WHERE Id = @Id";

				DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;

				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

		public static String CreateTableCommand()
		{
			// Description, Active and Default are NOT NULL, so every insert must supply them. Only
			// the two timestamps may be null.
			return "CREATE TABLE [STP_TimesheetActivityGroups]( " +
					 "[Id] [BIGINT] NOT NULL,  " +
					 "[CompanyId] [INT] NOT NULL,  " +
					 "[Description] [NVARCHAR](100) NOT NULL,  " +
					 "[Active] [BIT] NOT NULL,  " +
					 "[Default] [BIT] NOT NULL,  " +
					 "[DateTimeCreated] [DATETIME] NULL, " +
					 "[DateTimeUpdated] [DATETIME] NULL);";
		}

		public static String CreateTableIndexesCommand()
		{
			// The index sorts rows by Active first, then by Description within each Active value.
			return "CREATE INDEX [IX_STP_TimesheetActivityGroups_Active_Description] ON [STP_TimesheetActivityGroups] ([Active] ASC, [Description] ASC);";
		}

		public static String ClearTableCommand()
		{
			// Has no WHERE clause, so it empties the table for every company, not just this
			// object's.
			return "DELETE FROM STP_TimesheetActivityGroups";
		}

		public override void LoadFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<Int64>(reader["Id"]);
			CompanyId = DataField.GetValue<Int32>(reader["CompanyId"]);
			// Unlike Default below, this goes through the setter, so change and validation events
			// fire for it.
			Description = DataField.GetValue<String>(reader["Description"]);
			Active = DataField.GetValue<Boolean>(reader["Active"]);
			// Sets the field directly, bypassing the IsDefault setter, so no change or validation
			// event fires for it on load.
			isDefault = DataField.GetValue<Boolean>(reader["Default"]);
			DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
			DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
		}

		#endregion
	}
}
