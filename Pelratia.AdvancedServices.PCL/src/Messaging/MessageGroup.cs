/*
 * Represents a named messaging group row in TMS_MessagingGroups together with its member list.
 * LoadFromReader reads the row, and LoadChildObjects, which needs Id already set, then refills the
 * members. Save writes the group row first and then each member within the same Transaction.
 * Static helpers return the table's CREATE, index and clear statements and build an insert from
 * XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;


namespace Pelratia.AdvancedServices.Messaging
{
  public class MessageGroup : CompanyDataObject, ICloneable
  {

    /// <summary>
    /// The member list is created here so Save and LoadChildObjects can iterate and refill it
    /// without a null check.
    /// </summary>
    public MessageGroup()
    {
      name = "";
      messageGroupMemberCollection = new List<MessageGroupMember>();
    }

    /// <summary>
    /// Holds only the column list and the VALUES keyword; a value list must be appended to form a
    /// statement.
    /// </summary>
    public const string InsertSql =
      "INSERT INTO TMS_MessagingGroups (Id, CompanyId, Name, Active, DateTimeCreated, DateTimeUpdated) VALUES ";

    private string name;

    public string Name
    {
      get => name;
      set
      {
        if (OnPropertyChanging(name, value))
        {
          name = value;
          OnValidateProperty("Name");
          OnPropertyChanged("Name");
        }
      }
    }

    private List<MessageGroupMember> messageGroupMemberCollection;

    public List<MessageGroupMember> MessageGroupMemberCollection
    {
      get => messageGroupMemberCollection;
      set
      {
        messageGroupMemberCollection = value;
        OnPropertyChanged("MessageGroupMemberCollection");
      }
    }

    private bool isChecked;
    public bool IsChecked
    {
      get => isChecked;
      set
      {
        if (OnPropertyChanging(isChecked, value))
        {
          isChecked = value;
          OnValidateProperty("IsChecked");
          OnPropertyChanged("IsChecked");
        }
      }
    }

    /// <summary>
    /// MemberwiseClone is shallow: the copy shares the same member List, so changing one group's
    /// members changes the other's.
    /// </summary>
    public object Clone()
    {
      return MemberwiseClone();
    }

    /// <summary>
    /// Always issues an INSERT, with no update path here. Each member is attached to this group's
    /// Transaction before saving, so member rows go through the same transaction as the group row.
    /// </summary>
    public override void Save()
    {
      using (var command = DatabaseCommand.Create())
      {
        command.CommandText =
          "INSERT INTO TMS_MessagingGroups (Id, CompanyId, Name, Active, DateTimeCreated, DateTimeUpdated) VALUES (@Id, @CompanyId, @Name, @Active, @DateTimeCreated, @DateTimeUpdated);";
        DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
        DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
        DatabaseCommand.Add(command.Parameters, "@Name", SqlDbType.NVarChar, 100).Value = name;
        DatabaseCommand.Add(command.Parameters, "@Active", SqlDbType.Bit).Value = Active;
        DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
        DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;
        DatabaseCommand.ExecuteNonQuery(command, Transaction);
      }
      foreach (MessageGroupMember messageGroupMember in messageGroupMemberCollection)
      {
        messageGroupMember.AddToTransaction(Transaction);
        messageGroupMember.Save();
      }
    }

    /// <summary>
    /// Lists the six table columns with their types, matching CreateTableCommand, and passes them
    /// with the XML element to SqlHelper.GenerateInsert.
    /// </summary>
    public static string GenerateInsert(XElement messageGroup)
    {
      var fields = new Dictionary<object, Type>()
      {
        {"Id", typeof(long)},
        {"CompanyId", typeof(int)},
        {"Name", typeof(string)},
        {"Active", typeof(bool)},
        {"DateTimeCreated", typeof(DateTime?)},
        {"DateTimeUpdated", typeof(DateTime?)},
      };
      return SqlHelper.GenerateInsert(messageGroup, fields);
    }

    /// <summary>
    /// Removes only the group row; rows in TMS_MessagingGroupMembers for this group are left in
    /// place.
    /// </summary>
    public void Delete()
    {
      using (var command = DatabaseCommand.Create())
      {
        command.CommandText = "DELETE FROM [TMS_MessagingGroups] WHERE Id = @Id";
        DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
        DatabaseCommand.ExecuteNonQuery(command, Transaction);
      }
    }

    public static string CreateTableCommand()
    {
      return "CREATE TABLE [TMS_MessagingGroups]([Id] [BIGINT] NOT NULL,[CompanyId] [int] NOT NULL,[Name] [NVARCHAR](100) NOT NULL,[Active] [BIT] NOT NULL,[DateTimeCreated] [DATETIME] NOT NULL,[DateTimeUpdated] [DATETIME] NOT NULL);";
    }

    public static string CreateTableIndexesCommand()
    {
      return "CREATE INDEX [IX_TMS_MessagingGroups_Active_Name] ON [TMS_MessagingGroups] ([Active] ASC, [Name] ASC);";
    }

    public static string ClearTableCommand()
    {
      return "DELETE FROM TMS_MessagingGroups;";
    }

    /// <summary>
    /// Assigns through the properties, so Name raises its validation and change events; the reader
    /// must expose all six columns by these names.
    /// </summary>
    public override void LoadFromReader(IDataReader reader)
    {
      Id = DataField.GetValue<long>(reader["Id"]);
      CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
      Name = DataField.GetValue<string>(reader["Name"]);
      Active = DataField.GetValue<bool>(reader["Active"]);
      DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
      DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
    }

    /// <summary>
    /// The Messaging. prefix is needed because the MessageGroupMemberCollection property hides the
    /// type name here. Clearing first makes repeated calls replace the members rather than append
    /// to them.
    /// </summary>
    public override void LoadChildObjects()
    {
      messageGroupMemberCollection.Clear();
      messageGroupMemberCollection.AddRange(Messaging.MessageGroupMemberCollection.Fill(Id));
    }
  }
}
