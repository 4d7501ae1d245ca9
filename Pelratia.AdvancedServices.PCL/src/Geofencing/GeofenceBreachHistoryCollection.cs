using System.CodeDom;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
	/// <summary>
	/// Model representation of a collection of geofence breach history entries
	/// </summary>
	public class GeofenceBreachHistoryCollection : BaseObjectCollection<GeofenceBreachHistory>
	{
		#region Constructor

		/// <summary>
		/// Typed collection of breach history records; it adds nothing to the base collection.
		/// </summary>
		public GeofenceBreachHistoryCollection()
		{
		}

		#endregion

	}
}
