/*
 * Both enums put NotSet at -1, so the implicit members count up from 0, and a default value reads
 * as ReportingGroup or MPG rather than NotSet.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum PerformancePeriodTargetLevel
    {
        NotSet = -1,
        ReportingGroup,
        Fleet,
        Vehicle,
        Driver,
    }

    public enum PerformancePeriodTargetMetrics
    {
        NotSet = -1,
        MPG,
        Co2Lbs,
        IdlingTime,
        CostPerMile,
    }
}
