/*
 * View preferences are numbered 0 to 3, and NotSet 0 is the default.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum UnitTrackingViewPreference
    {
        NotSet = 0,
        MapAndGrid = 1,
        MapOnly = 2,
        GridOnly = 3
    }
}
