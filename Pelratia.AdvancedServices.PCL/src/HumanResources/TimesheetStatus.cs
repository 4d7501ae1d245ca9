/*
 * Lists timesheet states; Complete is an alias of Approved, and Unknown is -1.
 */
namespace Pelratia.AdvancedServices.HumanResources
{
    public enum TimesheetStatus
    {
        Unknown = -1,
        Pending = 0,
        Approved = 1,
        Complete = Approved,
        Exported = 2,
    }
}
