/*
 * Loads MessageGroupMember rows from TMS_MessagingGroupMembers, either all of them or those of one
 * group.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Messaging
{
  public class MessageGroupMemberCollection : BaseObjectCollection<MessageGroupMember>
  {
    public static MessageGroupMemberCollection Fill()
    {
      using (IDbCommand command = DatabaseCommand.Create())
      {
        command.CommandText = "SELECT * FROM TMS_MessagingGroupMembers";
        return Fill<MessageGroupMemberCollection>(command);
      }
    }
    /// <summary>
    /// Returns the members whose GroupId matches; MessageGroup.LoadChildObjects uses this to fill a
    /// group's list, and an unknown id matches no rows.
    /// </summary>
    public static MessageGroupMemberCollection Fill(long groupId)
    {
      using (IDbCommand command = DatabaseCommand.Create())
      {
        command.CommandText = "SELECT * FROM TMS_MessagingGroupMembers WHERE GroupId = @Id";
        DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = groupId;
        return Fill<MessageGroupMemberCollection>(command);
      }
    }
  }
}
