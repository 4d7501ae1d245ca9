/*
 * Tracking preference kinds are numbered 0 to 6, and Fleet 0 is the default value.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum UserSelectionPreferenceTrackingType
    {
        Fleet = 0,
        Location = 1,
        RSS = 2,
        VehicleStatus = 3,
        TrafficDetail = 4,
        ShowWeightRestrictions = 5,
        ShowStatusSummaryOverlay = 6
    }
}
