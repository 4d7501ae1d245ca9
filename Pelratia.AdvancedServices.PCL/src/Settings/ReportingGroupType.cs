/*
 * ByVehicle and ByDriver are aliases that share the values of Unit 1 and Driver 2.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum ReportingGroupType
    {
        All = 0,
        Unit = 1,
        Driver = 2,
        ByVehicle = Unit,
        ByDriver = Driver
    }
}
