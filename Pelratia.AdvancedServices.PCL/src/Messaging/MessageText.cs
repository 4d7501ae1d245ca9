using System;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Messaging
{
    /// <summary>
    /// One message of a thread (MessageHeaderId) with its sender, text and delivery state.
    /// </summary>
    public class MessageText : CompanyDataObject
    {
        private long messageHeaderId;
        private long senderId;
        private string text;
        /// <summary>
        /// Stored as an int column; see Save and LoadFromReader.
        /// </summary>
        private MessageState state;
        private DateTime messageTimestamp;

        public long MessageHeaderId
        {
            get
            {
                return this.messageHeaderId;
            }

            set
            {
                if (this.OnPropertyChanging(this.messageHeaderId, value))
                {
                    this.messageHeaderId = value;
                    this.OnValidateProperty("MessageHeaderId");
                    this.OnPropertyChanged("MessageHeaderId");
                }
            }
        }

        public long SenderId
        {
            get
            {
                return this.senderId;
            }

            set
            {
                if (this.OnPropertyChanging(this.senderId, value))
                {
                    this.senderId = value;
                    this.OnValidateProperty("SenderId");
                    this.OnPropertyChanged("SenderId");
                }
            }
        }

        public string Text
        {
            get
            {
                return this.text;
            }

            set
            {
                if (this.OnPropertyChanging(this.text, value))
                {
                    this.text = value;
                    this.OnValidateProperty("Text");
                    this.OnPropertyChanged("Text");
                }
            }
        }

        public MessageState State
        {
            get
            {
                return this.state;
            }

            set
            {
                if (this.OnPropertyChanging(this.state, value))
                {
                    this.state = value;
                    this.OnValidateProperty("State");
                    this.OnPropertyChanged("State");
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

        /// <summary>
        /// The chat's name for the sender (SenderId).
        /// </summary>
        public long ParticipantId
        {
            // Shares the SenderId field, so setting either one raises only SenderId notifications.
            get { return SenderId; }
            set { SenderId = value; }
        }

        /// <summary>
        /// The chat's name for the time of the text (MessageTimestamp).
        /// </summary>
        public DateTime TextTimestamp
        {
            // Shares the MessageTimestamp field; notifications are raised under MessageTimestamp
            // only.
            get { return MessageTimestamp; }
            set { MessageTimestamp = value; }
        }

        /// <summary>
        /// Tells the app that this text has arrived (DriverNotificationManager's MessageTextNotification,
        /// which the load and message lists refresh on); a text delivered as Sent, which no open thread
        /// is showing, is also shown as a notification.
        /// </summary>
        public void GenerateNotification(MessageState state)
        {
            Pelratia.AdvancedServices.Synchronisation.DriverNotificationManager.OnNewMessageNotification(this.MessageHeaderId, this.Id);
            // The check uses the state passed in, not this text's State property.
            if (state == MessageState.Sent)
            {
                // The ?. skips the system notification when DependencyService has no INotification
                // implementation registered.
                Xamarin.Forms.DependencyService.Get<Pelratia.Base.INotification>()?.ShowNotification(this.Text);
            }
        }

        public static MessageText Fetch(long id)
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                cm.CommandText = "SELECT * FROM COMPANY_MessageTexts WHERE Id = @Id";
                DatabaseCommand.Add(cm.Parameters, "@Id", SqlDbType.BigInt).Value = id;
                return Fetch<MessageText>(cm);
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
                    // Delete then insert in one command, acting as an upsert keyed on Id, the
                    // table's primary key.
                    cm.CommandText = "DELETE FROM COMPANY_MessageTexts WHERE Id = @Id;" +
                        "INSERT INTO COMPANY_MessageTexts (Id, CompanyId, MessageHeaderId, SenderId, Text, State, MessageTimestamp) VALUES (@Id, @CompanyId, @MessageHeaderId, @SenderId, @Text, @State, @MessageTimestamp);";
                    DatabaseCommand.Add(cm.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(cm.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cm.Parameters, "@MessageHeaderId", SqlDbType.BigInt).Value = messageHeaderId;
                    DatabaseCommand.Add(cm.Parameters, "@SenderId", SqlDbType.BigInt).Value = senderId;
                    DatabaseCommand.Add(cm.Parameters, "@Text", SqlDbType.NVarChar, 1000).Value = (object)text ?? DBNull.Value;
                    // Stored as the enum's integer value and cast back in LoadFromReader, so the
                    // numeric values of MessageState members must stay fixed.
                    DatabaseCommand.Add(cm.Parameters, "@State", SqlDbType.Int).Value = (int)state;
                    DatabaseCommand.Add(cm.Parameters, "@MessageTimestamp", SqlDbType.DateTime).Value = messageTimestamp;
                    DatabaseCommand.ExecuteNonQuery(cm, Transaction);
                }
            }
            catch (Exception ex)
            {
                Pelratia.AdvancedServices.Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            messageHeaderId = DataField.GetValue<long>(reader["MessageHeaderId"]);
            senderId = DataField.GetValue<long>(reader["SenderId"]);
            text = DataField.GetValue<string>(reader["Text"]);
            // Any stored integer is cast, including one that matches no MessageState member.
            state = (MessageState)DataField.GetValue<int>(reader["State"]);
            messageTimestamp = DataField.GetValue<DateTime>(reader["MessageTimestamp"]);
        }

        public static string CreateTableCommand()
        {
            // MessageHeaderId is a plain column with no foreign key, so texts can outlive their
            // header row.
            return "CREATE TABLE COMPANY_MessageTexts (Id BIGINT NOT NULL,CompanyId INT NOT NULL,MessageHeaderId BIGINT NOT NULL,SenderId BIGINT NOT NULL,Text NVARCHAR(1000) NULL,State INT NOT NULL,MessageTimestamp DATETIME NOT NULL,PRIMARY KEY (Id))";
        }

        public static string ClearTableCommand()
        {
            return "DELETE FROM COMPANY_MessageTexts;";
        }
    }
}
