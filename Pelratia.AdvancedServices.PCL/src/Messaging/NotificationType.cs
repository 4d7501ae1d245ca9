/*
 * Two notification kinds are fixed at 0 and 1, and Tracking is the default.
 */
namespace Pelratia.AdvancedServices.Messaging
{
    public enum NotificationType
    {
        Tracking = 0,
        GeoFencing = 1
    }
}
