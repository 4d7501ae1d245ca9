using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
	/// <summary>
	/// Model representation of a collection of geofences
	/// </summary>
   public class GeofenceCollection : BaseObjectCollection<Geofence>
	{
		#region Constructor

		/// <summary>
		/// Typed collection of job geofences; it adds nothing to the base collection.
		/// </summary>
		public GeofenceCollection()
		{
		}

		#endregion

	}
}
