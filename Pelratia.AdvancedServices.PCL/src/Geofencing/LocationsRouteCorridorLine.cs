using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    /// <summary>
    /// The route corridor line of a location: the line along which vehicles are expected to approach it.
    /// </summary>
    public class LocationsRouteCorridorLine : CompanyDataObject
    {
    }
}
