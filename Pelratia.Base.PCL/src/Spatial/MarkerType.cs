namespace Pelratia.Base.Spatial
{
    /// <summary>
    /// What a map marker stands for, which decides the icon it is drawn with.
    /// </summary>
    public enum MarkerType
    {
        Generic,
        Pin,
        CurrentLocation,
        Circle,
        Information,
        AnchorPoint,
        Vehicle,
        Direction,
        Location,
        Pointer,
        Start,
        CurrentPosition,
        Marker,
        Polygon,
        GeoPoint,
        Image,
        RegularPolygon,
        Custom,
        PushPin,
        Car,
        Bubble,
        Fix,
        Job,
        Truck,
        RetailCategory,
        VehicleMonitoring,
        MapPin,
        AlertPin,
        Tracking,
        Manifest,
        Normal,
        Dropped,
        Driver,
    }
}
