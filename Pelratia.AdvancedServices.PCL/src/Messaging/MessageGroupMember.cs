/*
 * Holds one row linking a member id to a messaging group with a message type, and maps it to the
 * TMS_MessagingGroupMembers table. Property writes go through the base-class change hooks. Save
 * and Delete run parameterized commands on the base Transaction. The static methods return SQL
 * text for creating, indexing and clearing the table, or build insert text from XML.
 * LoadFromReader fills the object through the same setters.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Messaging
{
    public class MessageGroupMember : CompanyDataObject
    {
        /// <summary>
        /// Ends at VALUES with no value tuple, so whoever uses it must append the rows.
        /// </summary>
        public const string InsertSql = "INSERT INTO TMS_MessagingGroupMembers (Id, CompanyId, GroupId, Type, MemberId, DateTimeCreated, DateTimeUpdated) VALUES ";

        private long groupId;
        public long GroupId
        {
            get { return groupId; }
            // The field changes, and validation and notification run, only when OnPropertyChanging
            // returns true; otherwise the old value stays.
            set { if (OnPropertyChanging(groupId, value)) { groupId = value; OnValidateProperty("GroupId"); OnPropertyChanged("GroupId"); } }
        }

        private MessageType type;
        public MessageType Type
        {
            get { return type; }
            set { if (OnPropertyChanging(type, value)) { type = value; OnValidateProperty("Type"); OnPropertyChanged("Type"); } }
        }

        private long memberId;
        public long MemberId
        {
            get { return memberId; }
            set { if (OnPropertyChanging(memberId, value)) { memberId = value; OnValidateProperty("MemberId"); OnPropertyChanged("MemberId"); } }
        }

        /// <summary>
        /// Sets the field directly, so construction raises no change or validation hooks.
        /// </summary>
        public MessageGroupMember()
        {
            //Set the default value
            type = MessageType.Driver;
        }

        /// <summary>
        /// Always issues an INSERT, never an update. It reads the backing fields rather than the
        /// properties and stores Type as its integer value.
        /// </summary>
        public override void Save()
        {
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "INSERT INTO TMS_MessagingGroupMembers (Id, CompanyId, GroupId, Type, MemberId, DateTimeCreated, DateTimeUpdated) VALUES (@Id, @CompanyId, @GroupId, @Type, @MemberId, @DateTimeCreated, @DateTimeUpdated);";

                DatabaseCommand.Add(command.Parameters, "@Id", System.Data.SqlDbType.BigInt).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@CompanyId", System.Data.SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(command.Parameters, "@GroupId", System.Data.SqlDbType.BigInt).Value = groupId;
                DatabaseCommand.Add(command.Parameters, "@Type", System.Data.SqlDbType.Int).Value = (int)type;
                DatabaseCommand.Add(command.Parameters, "@MemberId", System.Data.SqlDbType.BigInt).Value = memberId;
                DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", System.Data.SqlDbType.DateTime).Value = DateTimeCreated;
                DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", System.Data.SqlDbType.DateTime).Value = DateTimeUpdated;

                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Each column name maps to a CLR type so the helper can render that XML element. Type is
        /// passed as the enum and the timestamps as nullable DateTime.
        /// </summary>
        public static string GenerateInsert(System.Xml.Linq.XElement messageGroupMember)
        {
            //Convert each field to an SQL friendly value
            var columns = new System.Collections.Generic.Dictionary<object, System.Type>()
            {
                { "Id" , typeof(long) },
                { "CompanyId" , typeof(int) },
                { "GroupId" , typeof(long) },
                { "Type" , typeof(MessageType) },
                { "MemberId" , typeof(long) },
                { "DateTimeCreated" , typeof(DateTime?) },
                { "DateTimeUpdated" , typeof(DateTime?) }
            };

            //Use te Helper to combine the individual SQLs
            return SqlHelper.GenerateInsert(messageGroupMember, columns);
        }

        public void Delete()
        {
            using (var command = DatabaseCommand.Create())
            {
                // Filters on Id alone; CompanyId is not part of the match.
                command.CommandText = "DELETE FROM [TMS_MessagingGroupMembers] WHERE Id = @Id";

                DatabaseCommand.Add(command.Parameters, "@Id", System.Data.SqlDbType.BigInt).Value = Id;

                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        public static string CreateTableCommand()
        {
            return "CREATE TABLE [TMS_MessagingGroupMembers]([Id] [BIGINT] NOT NULL,[CompanyId] [INT] NOT NULL,[GroupId] [BIGINT] NOT NULL,[Type] [INT] NOT NULL,[MemberId] [BIGINT] NOT NULL,[DateTimeCreated] [DATETIME] NOT NULL,[DateTimeUpdated] [DATETIME] NOT NULL);";
        }

        public static string CreateTableIndexesCommand()
        {
            // Key order is GroupId then MemberId, so the index serves filters on GroupId alone or
            // on both, but not on MemberId alone.
            return "CREATE INDEX [IX_TMS_MessagingGroupMembers_GroupId_MemberId] ON [TMS_MessagingGroupMembers] ([GroupId] ASC, [MemberId] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Removes rows for every company, unlike Delete, which removes a single Id.
            return "DELETE FROM TMS_MessagingGroupMembers;";
        }

        public override void LoadFromReader(System.Data.IDataReader reader)
        {
            // Assigns through properties, so each column passes through the change, validation and
            // notification hooks.
            Id = Pelratia.Base.DataAccess.DataField.GetValue<long>(reader["Id"]);
            CompanyId = Pelratia.Base.DataAccess.DataField.GetValue<int>(reader["CompanyId"]);
            GroupId = Pelratia.Base.DataAccess.DataField.GetValue<long>(reader["GroupId"]);
            // Casts the stored integer back without a range check, so a number with no matching
            // MessageType member yields an undefined enum value rather than an error.
            Type = (MessageType)Pelratia.Base.DataAccess.DataField.GetValue<int>(reader["Type"]);
            MemberId = Pelratia.Base.DataAccess.DataField.GetValue<long>(reader["MemberId"]);
            DateTimeCreated = Pelratia.Base.DataAccess.DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            DateTimeUpdated = Pelratia.Base.DataAccess.DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
        }
    }
}
