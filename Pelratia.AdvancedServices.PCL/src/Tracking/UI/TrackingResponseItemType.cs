/*
 * Lists kinds of tracking display item, numbered implicitly 0 to 17 by position.
 */
namespace Pelratia.AdvancedServices.Tracking.UI
{
    public enum TrackingResponseItemType
    {
        LoadStopMarker,
        LocationFlag,
        Point,
        Polygon,
        Polyline,
        TrailMarker,
        ManifestMarker,
        TachoEventMarker,
        UnitMarker,
        CustomerCollectionFlag,
        CustomerDeliveryFlag,
        DriverMarker,
        PlanningMarker,
        Cluster,
        GeoFence,
        GeoFenceCircle,
        ManifestTrace,
        TrunkLocation,
        /// <summary>
        /// Declared last, it takes UnitMarker's value 8 and shifts no other member.
        /// </summary>
        VehicleMarker = UnitMarker
    }
}
