using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// A Location History collection
	/// </summary>
	public class LocationHistorySnailTrailCollection : BaseObjectCollection<LocationHistorySnailTrail>
	{
		public LocationHistorySnailTrailCollection()
		{
		}
	}
}
