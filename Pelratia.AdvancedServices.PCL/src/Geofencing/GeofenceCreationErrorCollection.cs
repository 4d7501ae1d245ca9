using System.CodeDom;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
	/// <summary>
	/// Model representation of a collection of geofence creation errors
	/// </summary>
	public class GeofenceCreationErrorCollection : BaseObjectCollection<GeofenceCreationError>
	{
		#region Constructor

		/// <summary>
		/// Typed collection of fence creation errors; it adds no behaviour of its own.
		/// </summary>
		public GeofenceCreationErrorCollection()
		{
		}

		#endregion

	}
}
