/*
 * A BaseObjectCollection typed for EventNotificationLocation items, adding nothing to it.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Messaging
{
  public class EventNotificationLocationCollection : BaseObjectCollection<EventNotificationLocation>
  {
  }
}
