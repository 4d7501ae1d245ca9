/*
 * Typed collection of DriverHoursDetail items, adding nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class DriverHoursDetailCollection : BaseObjectCollection<DriverHoursDetail>
	{
		
	}
}
