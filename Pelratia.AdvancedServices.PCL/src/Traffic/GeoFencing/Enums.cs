/*
 * Codes for how a geofence crossing was recorded, fence direction, update trigger and fence
 * origin, all with explicit values.
 */
namespace Pelratia.AdvancedServices.Traffic.GeoFencing
{
    public enum CrossMechanism
    {
        /// <summary>
        /// NotSet is -1, so a default value means LocationHistory.
        /// </summary>
        NotSet=-1,
        LocationHistory=0,
        ManifestApp = 1,
        Manual=2
    }

    public enum FenceType
    {
        Entry = 0,
        Exit = 1
    }

    public enum FenceUpdateSource
    {
        Jobs = 0,
        Stage = 1
    }
    public enum SourceFenceType
    {
        DefaultFence = 0,
        DefaultCustomerFence = 1,
        LocationFence = 2
    }
}
