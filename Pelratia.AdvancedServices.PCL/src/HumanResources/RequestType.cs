/*
 * Distinguishes a leave request (0) from an expense claim (1).
 */
namespace Pelratia.AdvancedServices.HumanResources
{
    public enum RequestType
    {
        LeaveRequest = 0,
        ExpenseClaim = 1
    }
}
