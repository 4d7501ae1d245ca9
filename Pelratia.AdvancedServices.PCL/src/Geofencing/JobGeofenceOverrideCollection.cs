/*
 * A typed collection of JobGeofenceOverride items with no added behaviour.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives
    
    using Pelratia.Base.ObjectModel;
    
    #endregion

    public class JobGeofenceOverrideCollection : BaseObjectCollection<JobGeofenceOverride>
    {
    }
}
