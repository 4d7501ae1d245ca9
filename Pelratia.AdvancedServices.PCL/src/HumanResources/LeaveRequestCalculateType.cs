/*
 * Lists what a leave request is calculated from; NoOfDays is an alias of Days.
 */
namespace Pelratia.AdvancedServices.HumanResources
{
    public enum LeaveRequestCalculateType
    {
        FromTime = 0, 
        ToTime = 1,
        Days = 2,
        NoOfDays = Days
    }
}
