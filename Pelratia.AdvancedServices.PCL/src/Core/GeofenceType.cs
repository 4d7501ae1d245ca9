using System.Linq;

namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// Geofence types
    /// </summary>
    //!!!WARNING!!!
    //This class is duplicated in the SQL stored procedures - IF YOU AMEND ANY VALUES, ADD OR REMOVE AN ITEM 
    //YOU MUST AM AMEND THE STORED PROCEDURES TO MATCH!!!
    public enum GeofenceType
    {
        /// <summary>
        /// General geofence or stop
        /// </summary>
        General = 0,

        /// <summary>
        /// Job specific geofence. No alerts are generated from geofence crossings as this information is tracked elsewhere.
        /// </summary>
        Job = 1,

        /// <summary>
        /// Geofence is used to determine alerts at certain locations.
        /// </summary>
        Security = 2,
        
        /// <summary>
        /// Geofence is used for ETA modelling
        /// </summary>
        ETA = 3,

        /// <summary>
        /// These members have no description, and their values are mirrored in stored procedures as
        /// well.
        /// </summary>
        Event = 4,
        PCN = 5,
        Route = 6
    }
}
