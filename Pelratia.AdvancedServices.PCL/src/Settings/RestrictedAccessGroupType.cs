/*
 * Unit is 0 and Driver is 1 here, unlike ReportingGroupType, where Unit is 1 and Driver is 2.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum RestrictedAccessGroupType
    {
        Unit = 0,
        Driver = 1
    }
}
