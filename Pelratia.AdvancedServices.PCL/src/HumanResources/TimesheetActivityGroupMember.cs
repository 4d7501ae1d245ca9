/*
 * Represents one link between an activity and a group, stored as a row in
 * STP_TimesheetActivityGroupMembers with a company id and created/updated timestamps. Save writes
 * the current field values as a new row, Delete removes the row with this Id, and LoadFromReader
 * fills the object from a reader row. The static methods only build SQL text for creating the
 * table and its index and for emptying it. Save and Delete both run their command on the object's
 * Transaction.
 */
namespace Pelratia.AdvancedServices.HumanResources
{
    #region Using Directives

    using System;
    using System.Data;

    using Pelratia.Base.ObjectModel;

    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.Base.DataAccess;

    #endregion

    public class TimesheetActivityGroupMember : CompanyDataObject
    {
        # region Fields

        private long groupdId;
        private long activityId;

        # endregion

        # region Properties

        /// <summary>
        /// The value is stored only when OnPropertyChanging returns true; after that, validation
        /// runs first and then the change notification is raised.
        /// </summary>
        public long GroupId { get => this.groupdId; set { if (base.OnPropertyChanging(this.groupdId, value)) { this.groupdId = value; base.OnValidateProperty("GroupId"); OnPropertyChanged("GroupId"); } } }

        public long ActivityId { get => this.activityId; set { if (base.OnPropertyChanging(this.activityId, value)) { this.activityId = value; base.OnValidateProperty("ActivityId"); OnPropertyChanged("ActivityId"); } } }

        # endregion

        #region Constructor

        public TimesheetActivityGroupMember() { }

        # endregion

        # region Methods

        /// <summary>
        /// Always issues an INSERT; nothing here updates an existing row, so saving an already
        /// stored member writes another row.
        /// </summary>
        public override void Save()
        {
            using (var command = DatabaseCommand.Create())
            {
                // Each placeholder must match a parameter name added below exactly, including
                // @GroupdId, or the command will not bind.
                command.CommandText = "INSERT INTO STP_TimesheetActivityGroupMembers (Id, CompanyId, GroupId, ActivityId, DateTimeCreated, DateTimeUpdated) VALUES (@Id, @CompanyId, @GroupdId, @ActivityId, @DateTimeCreated, @DateTimeUpdated);";

                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                // Reads the backing fields directly rather than the properties.
                DatabaseCommand.Add(command.Parameters, "@GroupdId", SqlDbType.BigInt).Value = this.groupdId;
                DatabaseCommand.Add(command.Parameters, "@ActivityId", SqlDbType.BigInt).Value = this.activityId;
                DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = this.DateTimeCreated;
                DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = this.DateTimeUpdated;

                command.ExecuteNonQuery(Transaction);
            }            
        }

        public void Delete()
        {
            using (var command = DatabaseCommand.Create())
            {
                // Only the row whose Id matches is removed; other members of the same group stay.
                command.CommandText = "DELETE FROM [STP_TimesheetActivityGroupMembers] WHERE Id = @Id";

                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;

                command.ExecuteNonQuery(this.Transaction);
            }
        }

        # region Database

        /// <summary>
        /// Returns DDL text only and does not run it. The four id columns are NOT NULL, while both
        /// timestamp columns allow NULL.
        /// </summary>
        public static string CreateTableCommand()
        {
            string result = "CREATE TABLE [STP_TimesheetActivityGroupMembers]( ";
            result += "[Id] [BIGINT] NOT NULL, ";
            result += "[CompanyId] [INT] NOT NULL, ";
            result += "[GroupId] [BIGINT] NOT NULL, ";
            result += "[ActivityId] [BIGINT] NOT NULL, ";
            result += "[DateTimeCreated] [DATETIME] NULL, ";
            result += "[DateTimeUpdated] [DATETIME] NULL";
            result += ");";

            return result;
        }

        /// <summary>
        /// The composite index leads with GroupId, which matches the collection's lookup by group.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            var result = "CREATE INDEX [IX_STP_TimesheetActivityGroupMembers_GroupId_ActivityId] ON [STP_TimesheetActivityGroupMembers] (";
            result += "[GroupId] ASC, ";
            result += "[ActivityId] ASC";
            result += ");";

            return result;
        }

        /// <summary>
        /// Removes every row for every company, not just this object's.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM STP_TimesheetActivityGroupMembers";
        }

        /// <summary>
        /// Assigns through the properties, so GroupId and ActivityId pass through the change and
        /// validation hooks. The column names must match those in CreateTableCommand.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = reader["Id"].GetValue<long>();
            CompanyId = reader["CompanyId"].GetValue<int>();
            GroupId = reader["GroupId"].GetValue<long>();
            ActivityId = reader["ActivityId"].GetValue<long>();
            DateTimeCreated = reader["DateTimeCreated"].GetValue<DateTime>();
            DateTimeUpdated = reader["DateTimeUpdated"].GetValue<DateTime>();
        }

        # endregion

        # endregion
    }
}
