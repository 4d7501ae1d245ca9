/*
 * Test results: Incomplete 0, which is the default, then Passed 1 and Failed 2.
 */
namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    public enum TestResultStatus
    {
        Incomplete = 0,
        Passed = 1,
        Failed = 2,
    }
}
