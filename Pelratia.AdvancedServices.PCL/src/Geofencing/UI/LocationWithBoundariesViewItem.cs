namespace Pelratia.AdvancedServices.Geofencing.UI
{
    /// <summary>
    /// A geofenced location with its boundaries, as the geofence list and map show it (the rows of
    /// FetchLocationWithBoundariesViewItemCollectionForCompany).
    /// </summary>
    public class LocationWithBoundariesViewItem : Location
    {
    }
}
