/*
 * Lists the groupings for leave request alerts: staff category, depot or department.
 */
namespace Pelratia.AdvancedServices.Alerts
{
    public enum AlertLeaveRequestGroupType
    {
        StaffCategory = 0,
        Depot = 1,
        Department = 2
    }
}
