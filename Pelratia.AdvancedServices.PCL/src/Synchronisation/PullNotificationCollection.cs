/*
 * Typed collection of PullNotification items with no added behaviour.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Synchronisation
{
	public class PullNotificationCollection : BaseObjectCollection<PullNotification>
	{
		public PullNotificationCollection() : base() { }
	}
}
