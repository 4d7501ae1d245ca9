/*
 * Typed collection of LocationHistorySensorItem objects; all behaviour comes from
 * BaseObjectCollection, adding only a constructor.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// A LocationHistorySensorItem collection
	/// </summary>
	public class LocationHistorySensorItemCollection : BaseObjectCollection<LocationHistorySensorItem>
	{
		public LocationHistorySensorItemCollection()
		{
		}
	}
}
