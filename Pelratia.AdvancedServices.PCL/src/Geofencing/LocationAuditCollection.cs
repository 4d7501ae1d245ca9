/*
 * A typed collection of LocationAudit objects, built on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationAuditCollection : BaseObjectCollection<LocationAudit>
    {
    }
}
