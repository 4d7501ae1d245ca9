/*
 * Typed collection of StageGeofenceActive records; all behaviour comes from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	public class StageGeofenceActiveCollection : BaseObjectCollection<StageGeofenceActive>
	{
		public StageGeofenceActiveCollection()
		{
		}
	}
}
