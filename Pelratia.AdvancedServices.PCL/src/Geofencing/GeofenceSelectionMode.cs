using System;

namespace Pelratia.AdvancedServices.Geofencing
{
    /// <summary>
    /// Describes the selection mode, whether multiple options can be selected or just one.
    /// </summary>
    public enum GeofenceSelectionMode
    {
        /// <summary>
        /// This sets whether one geofence or several can be selected.
        /// </summary>
        Multiple = 0,
        Single = 1
    }
}
