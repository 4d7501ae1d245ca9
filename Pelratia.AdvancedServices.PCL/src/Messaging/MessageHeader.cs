using System;
using System.Data;
using System.Xml.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Messaging
{
    /// <summary>
    /// A message thread: who started it, its subject, the load it is about and who it goes to (member and group ids as comma-separated lists).
    /// </summary>
    public class MessageHeader : CompanyDataObject
    {
        private long senderId;
        private string subject;
        private long loadId;
        private string loadNumber;
        private DateTime messageTimestamp;
        private DateTime? messageLastUpdated;
        private string groupIds;
        private string recipientIds;

        public long SenderId
        {
            get
            {
                return this.senderId;
            }

            set
            {
                // The value is stored, validated and announced, in that order, only when
                // OnPropertyChanging accepts it. Every setter in this class follows the same
                // pattern.
                if (this.OnPropertyChanging(this.senderId, value))
                {
                    this.senderId = value;
                    this.OnValidateProperty("SenderId");
                    this.OnPropertyChanged("SenderId");
                }
            }
        }

        public string Subject
        {
            get
            {
                return this.subject;
            }

            set
            {
                if (this.OnPropertyChanging(this.subject, value))
                {
                    this.subject = value;
                    this.OnValidateProperty("Subject");
                    this.OnPropertyChanged("Subject");
                }
            }
        }

        public long LoadId
        {
            get
            {
                return this.loadId;
            }

            set
            {
                if (this.OnPropertyChanging(this.loadId, value))
                {
                    this.loadId = value;
                    this.OnValidateProperty("LoadId");
                    this.OnPropertyChanged("LoadId");
                }
            }
        }

        public string LoadNumber
        {
            get
            {
                return this.loadNumber;
            }

            set
            {
                if (this.OnPropertyChanging(this.loadNumber, value))
                {
                    this.loadNumber = value;
                    this.OnValidateProperty("LoadNumber");
                    this.OnPropertyChanged("LoadNumber");
                }
            }
        }

        public DateTime MessageTimestamp
        {
            get
            {
                return this.messageTimestamp;
            }

            set
            {
                if (this.OnPropertyChanging(this.messageTimestamp, value))
                {
                    this.messageTimestamp = value;
                    this.OnValidateProperty("MessageTimestamp");
                    this.OnPropertyChanged("MessageTimestamp");
                }
            }
        }

        public DateTime? MessageLastUpdated
        {
            get
            {
                return this.messageLastUpdated;
            }

            set
            {
                if (this.OnPropertyChanging(this.messageLastUpdated, value))
                {
                    this.messageLastUpdated = value;
                    this.OnValidateProperty("MessageLastUpdated");
                    this.OnPropertyChanged("MessageLastUpdated");
                }
            }
        }

        public string GroupIds
        {
            get
            {
                return this.groupIds;
            }

            set
            {
                if (this.OnPropertyChanging(this.groupIds, value))
                {
                    this.groupIds = value;
                    this.OnValidateProperty("GroupIds");
                    this.OnPropertyChanged("GroupIds");
                }
            }
        }

        public string RecipientIds
        {
            get
            {
                return this.recipientIds;
            }

            set
            {
                if (this.OnPropertyChanging(this.recipientIds, value))
                {
                    this.recipientIds = value;
                    this.OnValidateProperty("RecipientIds");
                    this.OnPropertyChanged("RecipientIds");
                }
            }
        }

        /// <summary>
        /// These three values are not among the columns that Save, LoadFromReader and
        /// CreateTableCommand use, so they are lost on a save and reload.
        /// </summary>
        private string messageGuid;
        private bool pinned;
        private MessageText newMessage;

        /// <summary>
        /// The thread's identity across devices and the server; a header echoed back by the
        /// messaging hub is matched to the open thread by it.
        /// </summary>
        public string MessageGuid
        {
            get
            {
                return this.messageGuid;
            }

            set
            {
                if (this.OnPropertyChanging(this.messageGuid, value))
                {
                    this.messageGuid = value;
                    this.OnValidateProperty("MessageGuid");
                    this.OnPropertyChanged("MessageGuid");
                }
            }
        }

        /// <summary>
        /// A pinned thread can be neither deleted nor left.
        /// </summary>
        public bool Pinned
        {
            get
            {
                return this.pinned;
            }

            set
            {
                if (this.OnPropertyChanging(this.pinned, value))
                {
                    this.pinned = value;
                    this.OnValidateProperty("Pinned");
                    this.OnPropertyChanged("Pinned");
                }
            }
        }

        /// <summary>
        /// The text that travels with the header to and from the messaging hub (the one being
        /// sent, or the one just received).
        /// </summary>
        public MessageText NewMessage
        {
            get
            {
                return this.newMessage;
            }

            set
            {
                if (this.OnPropertyChanging(this.newMessage, value))
                {
                    this.newMessage = value;
                    // No validation runs here. Text is derived from NewMessage, so its change is
                    // announced as well.
                    this.OnPropertyChanged("NewMessage");
                    this.OnPropertyChanged("Text");
                }
            }
        }

        /// <summary>
        /// The text of the thread's latest message (the one travelling with the header), or null.
        /// </summary>
        public string Text
        {
            get
            {
                // Null while no MessageText is attached.
                return this.newMessage != null ? this.newMessage.Text : null;
            }
        }

        /// <summary>
        /// Tells whatever is bound to this header that its recipients (groups and members) changed.
        /// </summary>
        public void Refresh()
        {
            // Raises the notifications without touching either value.
            this.OnPropertyChanged("GroupIds");
            this.OnPropertyChanged("RecipientIds");
        }

        /// <summary>
        /// Takes the values of another copy of this thread's header (e.g. one the hub sent back), so
        /// that whatever is bound to this instance sees them.
        /// </summary>
        public void Reload(MessageHeader messageHeader)
        {
            // Every value goes through its property setter, so validation and notifications follow
            // the setter rules, not a bulk copy.
            this.Id = messageHeader.Id;
            this.CompanyId = messageHeader.CompanyId;
            this.SenderId = messageHeader.SenderId;
            this.Subject = messageHeader.Subject;
            this.LoadId = messageHeader.LoadId;
            this.LoadNumber = messageHeader.LoadNumber;
            this.MessageTimestamp = messageHeader.MessageTimestamp;
            this.MessageLastUpdated = messageHeader.MessageLastUpdated;
            this.GroupIds = messageHeader.GroupIds;
            this.RecipientIds = messageHeader.RecipientIds;
            this.MessageGuid = messageHeader.MessageGuid;
            this.Pinned = messageHeader.Pinned;
            // Assigns the reference, so both headers then share one MessageText instance.
            this.NewMessage = messageHeader.NewMessage;
        }

        /// <summary>
        /// Removes the stored row of this header.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                // Only the header row is removed; its rows in COMPANY_MessageTexts stay.
                cm.CommandText = "DELETE FROM COMPANY_MessageHeaders WHERE Id = @Id";
                DatabaseCommand.Add(cm.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.ExecuteNonQuery(cm, Transaction);
            }
        }

        /// <summary>
        /// Head of a multi-row insert; the column order must match the values that GenerateInsert
        /// emits.
        /// </summary>
        public const string InsertSql = "INSERT INTO COMPANY_MessageHeaders (Id, CompanyId, SenderId, Subject, LoadId, LoadNumber, MessageTimestamp, MessageLastUpdated, GroupIds, RecipientIds) VALUES ";

        public static MessageHeader Fetch(long id)
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                cm.CommandText = "SELECT * FROM COMPANY_MessageHeaders WHERE Id = @Id";
                DatabaseCommand.Add(cm.Parameters, "@Id", SqlDbType.BigInt).Value = id;
                // The row is read back through LoadFromReader.
                return Fetch<MessageHeader>(cm);
            }
        }

        /// <summary>
        /// Replaces the stored row with the same Id.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand cm = DatabaseCommand.Create())
                {
                    // The delete and the insert run in one command and act as an upsert keyed on
                    // Id, the table's primary key. Both statements use the parameters below.
                    cm.CommandText = "DELETE FROM COMPANY_MessageHeaders WHERE Id = @Id;" +
                        "INSERT INTO COMPANY_MessageHeaders (Id, CompanyId, SenderId, Subject, LoadId, LoadNumber, MessageTimestamp, MessageLastUpdated, GroupIds, RecipientIds) VALUES (@Id, @CompanyId, @SenderId, @Subject, @LoadId, @LoadNumber, @MessageTimestamp, @MessageLastUpdated, @GroupIds, @RecipientIds);";
                    DatabaseCommand.Add(cm.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(cm.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cm.Parameters, "@SenderId", SqlDbType.BigInt).Value = senderId;
                    // Null strings are written as DBNull, and the text columns hold at most 1000
                    // characters.
                    DatabaseCommand.Add(cm.Parameters, "@Subject", SqlDbType.NVarChar, 1000).Value = (object)subject ?? DBNull.Value;
                    DatabaseCommand.Add(cm.Parameters, "@LoadId", SqlDbType.BigInt).Value = loadId;
                    DatabaseCommand.Add(cm.Parameters, "@LoadNumber", SqlDbType.NVarChar, 1000).Value = (object)loadNumber ?? DBNull.Value;
                    DatabaseCommand.Add(cm.Parameters, "@MessageTimestamp", SqlDbType.DateTime).Value = messageTimestamp;
                    DatabaseCommand.Add(cm.Parameters, "@MessageLastUpdated", SqlDbType.DateTime).Value = (object)messageLastUpdated ?? DBNull.Value;
                    DatabaseCommand.Add(cm.Parameters, "@GroupIds", SqlDbType.NVarChar, 1000).Value = (object)groupIds ?? DBNull.Value;
                    DatabaseCommand.Add(cm.Parameters, "@RecipientIds", SqlDbType.NVarChar, 1000).Value = (object)recipientIds ?? DBNull.Value;
                    DatabaseCommand.ExecuteNonQuery(cm, Transaction);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown, so a failed save still reaches the
                // caller.
                Pelratia.AdvancedServices.Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // Id and CompanyId go through their properties. The other fields are set directly, so
            // loading raises no change or validation for them.
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            senderId = DataField.GetValue<long>(reader["SenderId"]);
            subject = DataField.GetValue<string>(reader["Subject"]);
            loadId = DataField.GetValue<long>(reader["LoadId"]);
            loadNumber = DataField.GetValue<string>(reader["LoadNumber"]);
            messageTimestamp = DataField.GetValue<DateTime>(reader["MessageTimestamp"]);
            // A NULL column becomes a null DateTime?.
            messageLastUpdated = DataField.GetValue<DateTime?>(reader["MessageLastUpdated"]);
            groupIds = DataField.GetValue<string>(reader["GroupIds"]);
            recipientIds = DataField.GetValue<string>(reader["RecipientIds"]);
        }

        /// <summary>
        /// Builds one VALUES row from an XML element, in the column order of InsertSql.
        /// </summary>
        public static string GenerateInsert(XElement messageHeader)
        {
            var sb = new System.Text.StringBuilder();
            // Start opens the row with Id, each Merge adds one value, and End closes it. Ten
            // values, one per InsertSql column; reordering them breaks the match.
            sb.Append(SqlHelper.GenerateInsertStart<long>(messageHeader, "Id"));
            sb.Append(SqlHelper.GenerateInsertMerge<int>(messageHeader, "CompanyId"));
            sb.Append(SqlHelper.GenerateInsertMerge<long>(messageHeader, "SenderId"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(messageHeader, "Subject"));
            sb.Append(SqlHelper.GenerateInsertMerge<long>(messageHeader, "LoadId"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(messageHeader, "LoadNumber"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime>(messageHeader, "MessageTimestamp"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(messageHeader, "MessageLastUpdated"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(messageHeader, "GroupIds"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(messageHeader, "RecipientIds"));
            sb.Append(SqlHelper.GenerateInsertEnd());
            return sb.ToString();
        }

        public static string CreateTableCommand()
        {
            // Types and nullability match Save's parameters. Id is the primary key that Save's
            // delete-then-insert depends on.
            return "CREATE TABLE COMPANY_MessageHeaders (Id BIGINT NOT NULL,CompanyId INT NOT NULL,SenderId BIGINT NOT NULL,Subject NVARCHAR(1000) NULL,LoadId BIGINT NOT NULL,LoadNumber NVARCHAR(1000) NULL,MessageTimestamp DATETIME NOT NULL,MessageLastUpdated DATETIME NULL,GroupIds NVARCHAR(1000) NULL,RecipientIds NVARCHAR(1000) NULL,PRIMARY KEY (Id))";
        }

        public static string ClearTableCommand()
        {
            return "DELETE FROM COMPANY_MessageHeaders;";
        }
    }
}
