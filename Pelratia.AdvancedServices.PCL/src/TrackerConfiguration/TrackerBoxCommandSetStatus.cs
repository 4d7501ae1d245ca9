/*
 * All is -2 and Failed is -1, which leaves Pending as the default 0.
 */
namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    public enum TrackerBoxCommandSetStatus
    {
        All = -2,
        Failed = -1,
        Pending = 0,
        Done = 1,
        Deleted = 2
    }
}
