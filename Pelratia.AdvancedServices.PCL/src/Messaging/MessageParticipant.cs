using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
using System.Data;
using System.IO;
using System.Resources;

namespace Pelratia.AdvancedServices.Messaging
{
	/// <summary>
	/// The participants to a message.
	/// </summary>
	public class MessageParticipant : CompanyDataObject
	{
		/// <summary>
		/// The id of the message header to which this participant belongs.
		/// </summary>
		long messageHeaderId;
		/// <summary>
		/// Gets or sets the id of the message header to which this participant belongs.
		/// </summary>
		/// <value>The id of the message header to which this participant belongs.</value>
		public long MessageHeaderId
		{
			get
			{
				return messageHeaderId;
			}
			set
			{
				// The value is stored, validated and announced only when OnPropertyChanging
				// accepts it. Validation runs after the field holds the new value.
				if(OnPropertyChanging(messageHeaderId, value))
				{
					messageHeaderId = value;
					OnValidateProperty("MessageHeaderId");
					OnPropertyChanged("MessageHeaderId");
				}
			}
		}

		/// <summary>
		/// Whether this is a driver or a dispatcher.
		/// </summary>
		MessageType type;
		/// <summary>
		/// Gets or sets whether this is a driver or a dispatcher.
		/// </summary>
		/// <value>Whether this is a driver or a dispatcher.</value>
		public MessageType Type
		{
			get
			{
				return type;
			}
			set
			{
				if(OnPropertyChanging(type, value))
				{
					type = value;
					OnValidateProperty("Type");
					OnPropertyChanged("Type");
				}
			}
		}

		/// <summary>
		/// The id of the driver or dispatcher in this relationship.
		/// </summary>
		long memberId;
		/// <summary>
		/// Gets or sets the id of the driver or dispatcher in this relationship.
		/// </summary>
		/// <value>The id of the driver or dispatcher in this relationship.</value>
		public long MemberId
		{
			get
			{
				return memberId;
			}
			set
			{
				if(OnPropertyChanging(memberId, value))
				{
					memberId = value;
					OnValidateProperty("MemberId");
					OnPropertyChanged("MemberId");
				}
			}
		}

		/// <summary>
		/// Whether this member has deleted this message.  It is not physically deleted unless 
		/// both members have deleted it.
		/// </summary>
		bool deleted;
		/// <summary>
		/// Gets or sets true if this member has deleted this message.  It is not physically 
		/// deleted unless both members have deleted it.
		/// </summary>
		/// <value>true if this member has deleted this message.  
		/// It is not physically deleted unless both members have deleted it.</value>
		public bool Deleted
		{
			get
			{
				return deleted;
			}
			set
			{
				if(OnPropertyChanging(deleted, value))
				{
					deleted = value;
					OnValidateProperty("Deleted");
					OnPropertyChanged("Deleted");
				}
			}
		}

		/// <summary>
		/// The id of the starting message text.
		/// </summary>
		long startingMessageTextId;
		/// <summary>
		/// Gets or sets the id of the starting message text.
		/// </summary>
		/// <value>The id of the starting message text.</value>
		public long StartingMessageTextId
		{
			get
			{
				return startingMessageTextId;
			}
			set
			{
				if(OnPropertyChanging(startingMessageTextId, value))
				{
					startingMessageTextId = value;
					OnValidateProperty("StartingMessageTextId");
					OnPropertyChanged("StartingMessageTextId");
				}
			}
		}

		/// <summary>
		/// Constructs a new MessageParticipant.
		/// </summary>
		public MessageParticipant() : base()
		{
			// A new participant counts as a driver until Type is set.
			type = MessageType.Driver;
		}

		/// <summary>
		/// Saves this member message record to the database.
		/// </summary>
		public override void Save()
		{
			using(IDbCommand command = DatabaseCommand.Create())
			{
				// This always inserts and never updates. The table declares no key, so saving a
				// record that is already stored writes a second row with the same Id.
				command.CommandText = "INSERT INTO TMS_MessageParticipants (Id, CompanyId, MessageHeaderId, Type, MemberId, Deleted, StartingMessageTextId, DateTimeCreated, DateTimeUpdated) VALUES (@Id, @CompanyId, @MessageHeaderId, @Type, @MemberId, @Deleted, @StartingMessageTextId, @DateTimeCreated, @DateTimeUpdated);";

				DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
				DatabaseCommand.Add(command.Parameters, "@MessageHeaderId", SqlDbType.BigInt).Value = messageHeaderId;
				// The enum is sent in an Int parameter to match the INT column.
				DatabaseCommand.Add(command.Parameters, "@Type", SqlDbType.Int).Value = type;
				DatabaseCommand.Add(command.Parameters, "@MemberId", SqlDbType.BigInt).Value = memberId;
				DatabaseCommand.Add(command.Parameters, "@Deleted", SqlDbType.Bit).Value = deleted;
				DatabaseCommand.Add(command.Parameters, "@StartingMessageTextId", SqlDbType.BigInt).Value = startingMessageTextId;
				DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
				DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;

				// Runs inside this object's Transaction, so it commits or rolls back with the
				// other work in it.
				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

		/// <summary>
		/// Deletes this member message from the database.
		/// </summary>
		public void Delete()
		{
			using(IDbCommand command = DatabaseCommand.Create())
			{
				// Matching on Id alone removes every row carrying that Id.
				command.CommandText = "DELETE FROM [TMS_MessageParticipants] WHERE Id = @Id";
				DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

		/// <summary>
		/// The command to create the table.
		/// </summary>
		/// <returns>The command text.</returns>
		public static string CreateTableCommand()
		{
			// Every column is NOT NULL, so Save must supply all nine values. Column names must
			// match those used by Save and LoadFromReader.
			return "CREATE TABLE [TMS_MessageParticipants]([Id] [BIGINT] NOT NULL,[CompanyId] [INT] NOT NULL,[MessageHeaderId] [BIGINT] NOT NULL,[Type] [INT] NOT NULL,[MemberId] [BIGINT] NOT NULL,[Deleted] [BIT] NOT NULL,[StartingMessageTextId] [BIGINT] NOT NULL,[DateTimeCreated] [DATETIME] NOT NULL,[DateTimeUpdated] [DATETIME] NOT NULL);";
		}

		/// <summary>
		/// The command to create the table indexes.
		/// </summary>
		/// <returns>The command text.</returns>
		public static string CreateTableIndexesCommand()
		{
			// MessageHeaderId leads the index, so lookups by header alone can use it. Lookups by
			// StartingMessageTextId alone cannot seek on it.
			return "CREATE INDEX [IX_TMS_MessageParticipants_MessageHeaderId_StartingMessageTextId] ON [TMS_MessageParticipants] ([MessageHeaderId] ASC, [StartingMessageTextId] ASC);";
		}

		public static string ClearTableCommand()
		{
			// There is no WHERE clause, so this removes the rows of every company and every
			// message.
			return "DELETE FROM TMS_MessageParticipants";
		}

		/// <summary>
		/// Initializes this object's field based on the reader.
		/// </summary>
		/// <param name="reader">The reader.</param>
		public override void LoadFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<long>(reader["Id"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
			// Fields are assigned directly here, so loading skips OnPropertyChanging, validation
			// and change notification.
			messageHeaderId = DataField.GetValue<long>(reader["MessageHeaderId"]);
			// Type is stored as its integer value, so renumbering MessageType members would change
			// how existing rows read back.
			type = (MessageType)DataField.GetValue<int>(reader["Type"]);
			memberId = DataField.GetValue<long>(reader["MemberId"]);
			deleted = DataField.GetValue<bool>(reader["Deleted"]);
			startingMessageTextId = DataField.GetValue<long>(reader["StartingMessageTextId"]);
			DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
			DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
		}
	}
}
