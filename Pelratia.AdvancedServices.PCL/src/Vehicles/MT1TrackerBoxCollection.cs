/*
 * Typed collection of MT1TrackerBox objects, adding nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
	public class MT1TrackerBoxCollection : BaseObjectCollection<MT1TrackerBox>
	{
		
	}
}
