/*
 * A typed collection of JobGeofenceException items with no added behaviour.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives
    
    using Pelratia.Base.ObjectModel;
    
    #endregion

    public class JobGeofenceExceptionCollection : BaseObjectCollection<JobGeofenceException>
    {
    }
}
