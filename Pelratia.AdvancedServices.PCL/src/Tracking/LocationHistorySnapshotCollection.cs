using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// A collection of LocationHistorySnapshot objects
	/// </summary>
	public class LocationHistorySnapshotCollection : BaseObjectCollection<LocationHistorySnapshot>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LocationHistorySnapshotCollection"/> class.
		/// </summary>
		public LocationHistorySnapshotCollection()
		{
		}
	}
}
