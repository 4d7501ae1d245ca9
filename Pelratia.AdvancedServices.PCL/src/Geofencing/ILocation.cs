using System;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Geofencing
{
    /// <summary>
    /// Geofence interface
    /// </summary>
    public interface ILocation
    {
        /// <summary>
        /// The unique identifier of the geofence set by the database upon inserting the geofence
        /// </summary>
        Int64 Id { get; set; }

        /// <summary>
        /// The company id of the geofence
        /// </summary>
        Int32 CompanyId { get; set; }

        /// <summary>
        /// The description of the geofence
        /// </summary>
        String Description { get; set; }

        /// <summary>
        /// Type of geofence
        /// </summary>
        GeofenceType Type { get; set; }

        /// <summary>
        /// True/False indicator whether the location has been added within the last 24 hours
        /// </summary>
        Boolean Favorite { get; set; }

        /// <summary>
        /// These are UI selection and state members. CheckState is null when the state is
        /// indeterminate.
        /// </summary>
        Boolean IsNew { get; set; }

        LocationCategoryCollection LocationCategories { get; set; }
        event EventHandler CheckStateChanged;
        Boolean? CheckState { get; set; }
        Boolean IsSelected { get; set; }
    }
}
