/*
 * Lists the groupings a report can be ordered by, with values 0 to 2.
 */
namespace Pelratia.AdvancedServices.Compliance
{
    public enum ReportOrder
    {
        StaffCategory = 0,
        Department = 1,
        Depot = 2
    }
}
