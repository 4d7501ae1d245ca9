/*
 * A typed collection of JobGeofenceAllowedAccount items with no members of its own.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives
    
    using Pelratia.Base.ObjectModel;
    
    #endregion

    public class JobGeofenceAllowedAccountCollection : BaseObjectCollection<JobGeofenceAllowedAccount>
    {
    }
}
