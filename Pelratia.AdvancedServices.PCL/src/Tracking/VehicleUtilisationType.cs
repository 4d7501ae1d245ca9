using System.ComponentModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// NotInUse is -1, so the default value of this enum is Driving (0), not NotInUse.
    /// </summary>
    public enum VehicleUtilisationType
    {
        /// <summary>
        /// Not in Use
        /// </summary>
        [Description("Not in Use")]
        NotInUse = -1,
        /// <summary>
        /// Driving
        /// </summary>
        [Description("Driving")]
        Driving = 0,
        /// <summary>
        /// Idling
        /// </summary>
        [Description("Idling")]
        Idling = 1,
        /// <summary>
        /// Stopped
        /// </summary>
        [Description("Stopped")]
        Stopped = 2
    }
}
