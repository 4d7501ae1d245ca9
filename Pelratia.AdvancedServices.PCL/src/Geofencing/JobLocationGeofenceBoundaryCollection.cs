/*
 * A typed collection of JobLocationGeofenceBoundary items with no added behaviour.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives

    using Pelratia.Base.ObjectModel;

    #endregion

    public class JobLocationGeofenceBoundaryCollection : BaseObjectCollection<JobLocationGeofenceBoundary>
    {
    }
}
