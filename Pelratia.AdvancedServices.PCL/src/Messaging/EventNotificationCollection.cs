/*
 * Typed collection of EventNotification objects, adding nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Messaging
{
	public class EventNotificationCollection : BaseObjectCollection<EventNotification>
	{
		public EventNotificationCollection() : base()
		{
		}
	}
}
