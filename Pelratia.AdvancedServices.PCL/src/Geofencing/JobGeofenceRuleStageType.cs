using System;

namespace Pelratia.AdvancedServices.Geofencing
{
    /// <summary>
    /// Enum describing the different rule stage types
    /// </summary>
    //!!!WARNING!!!
    //These enums are duplicated in the SQL stored procedures - DO not amend any values, add or remove an item 
    //this class. If you do amend any values you must also change the stored procedures to match!!!
    public enum JobGeofenceRuleStageType
    {
        /// <summary>
        /// Indicates that selection by stage type should be ignored
        /// </summary>
        NotSet = 0,

        /// <summary>
        /// Selects only stops which appear on a collection stage
        /// </summary>
        Collection = 1,

        /// <summary>
        /// Selects only stops which appear on a delivery stage
        /// </summary>
        Delivery = 2,

        /// <summary>
        /// Selects only stops which appear on a full move stage
        /// </summary>
        FullLoad = 3,

        /// <summary>
        /// Selects only stops which appear on a trunk move
        /// </summary>
        Trunk = 4
    }
}
