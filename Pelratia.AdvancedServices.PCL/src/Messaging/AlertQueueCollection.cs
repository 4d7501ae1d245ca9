/*
 * Typed collection of AlertQueue objects, adding nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Messaging
{
	public class AlertQueueCollection : BaseObjectCollection<AlertQueue>
	{
		public AlertQueueCollection() : base()
		{
		}
	}
}
