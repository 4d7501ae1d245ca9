using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Messaging
{
  /// <summary>
  /// A BaseObjectCollection typed for EventNotificationType items, with no members of its own.
  /// </summary>
  public class EventNotificationTypeCollection : BaseObjectCollection<EventNotificationType>
  {
  }
}
