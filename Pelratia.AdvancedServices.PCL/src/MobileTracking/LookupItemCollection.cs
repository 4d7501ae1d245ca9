/*
 * Typed collection of LookupItem objects, adding nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.MobileTracking
{
	public class LookupItemCollection : BaseObjectCollection<LookupItem>
	{
		public LookupItemCollection() : base()
		{
		}
	}
}
