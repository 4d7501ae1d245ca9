/*
 * Typed collection of DriverWeeklyHours items, adding nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class DriverWeeklyHoursCollection : BaseObjectCollection<DriverWeeklyHours>
	{

	}
}
