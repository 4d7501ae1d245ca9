/*
 * A typed collection of JobDefaultGeofenceRule items with no added behaviour.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives

    using Pelratia.Base.ObjectModel;

    #endregion

    public class JobDefaultGeofenceRuleCollection : BaseObjectCollection<JobDefaultGeofenceRule>
    {
    }
}
