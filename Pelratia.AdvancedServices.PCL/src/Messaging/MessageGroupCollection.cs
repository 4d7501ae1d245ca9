/*
 * Loads MessageGroup lists from TMS_MessagingGroups and can empty that table.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Messaging
{
  public class MessageGroupCollection : BaseObjectCollection<MessageGroup>
  {
    public static MessageGroupCollection Fill()
    {
      using (IDbCommand command = DatabaseCommand.Create())
      {
        command.CommandText = "SELECT * FROM TMS_MessagingGroups ORDER BY Name ASC";
        return Fill<MessageGroupCollection>(command);
      }
    }

    /// <summary>
    /// Returns the groups the given user belongs to, found through the GroupId column of the member
    /// table. Unlike Fill(), this query has no ORDER BY, so row order is left to the database.
    /// </summary>
    public static MessageGroupCollection Fill(long userId)
    {
      using (IDbCommand command = DatabaseCommand.Create())
      {
        command.CommandText = "SELECT * FROM TMS_MessagingGroups WHERE Id IN (SELECT GroupId FROM TMS_MessagingGroupMembers WHERE MemberId = @UserId)";
        DatabaseCommand.Add(command.Parameters, "@UserId", SqlDbType.BigInt).Value = userId;
        return Fill<MessageGroupCollection>(command);
      }
    }

    /// <summary>
    /// Deletes every group row in the table, not only cached objects, using the collection's
    /// Transaction.
    /// </summary>
    public override void ClearCache()
    {
      using (IDbCommand command = DatabaseCommand.Create())
      {
        command.CommandText = "DELETE FROM [TMS_MessagingGroups];";
        DatabaseCommand.ExecuteNonQuery(command, Transaction);
      }
    }
  }
}
