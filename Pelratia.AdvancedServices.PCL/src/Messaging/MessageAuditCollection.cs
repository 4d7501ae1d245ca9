/*
 * A BaseObjectCollection typed for MessageAudit items, with no members of its own.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Messaging
{
  public class MessageAuditCollection : BaseObjectCollection<MessageAudit>
  {
  }
}
