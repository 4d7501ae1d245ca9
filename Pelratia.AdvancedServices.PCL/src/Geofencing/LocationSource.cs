using System.Linq;

namespace Pelratia.AdvancedServices.Geofencing
{
    /// <summary>
    /// Where the location has been sourced from
    /// </summary>
    public enum LocationSource
    {
        /// <summary>
        /// This is the kind of record a location came from.
        /// </summary>
        Location = 0, 
        Customer = 1, 
        Supplier = 2
    }
}
