using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Location history collection.
	/// </summary>
	public class LocationHistoryCollection : BaseObjectCollection<LocationHistory>
	{
	}
}
