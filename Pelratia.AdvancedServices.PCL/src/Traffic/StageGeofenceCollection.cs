/*
 * Typed collection of StageGeofence records, relying entirely on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	public class StageGeofenceCollection : BaseObjectCollection<StageGeofence>
	{
		public StageGeofenceCollection()
		{
		}
	}
}
