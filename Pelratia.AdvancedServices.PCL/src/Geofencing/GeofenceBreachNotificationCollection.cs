using System.CodeDom;

using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Geofencing
{
	/// <summary>
	/// Model representation of a collection of geofence breach notifications
	/// </summary>
   public class GeofenceBreachNotificationCollection : BaseObjectCollection<GeofenceBreachNotification>
	{
		#region Constructor

		/// <summary>
		/// Typed collection of notification settings for crossing events.
		/// </summary>
		public GeofenceBreachNotificationCollection()
		{
		}

		#endregion

	}
}
