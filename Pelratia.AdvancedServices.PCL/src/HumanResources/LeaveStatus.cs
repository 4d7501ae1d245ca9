/*
 * Lists leave request states; New, BeingProcessed and CancelledByUser are aliases of Pending,
 * Uploading and Deleted.
 */
namespace Pelratia.AdvancedServices.HumanResources
{
    public enum LeaveStatus
    {
        Pending = 0,
        Accepted = 1,
        Rejected = 2,
        Deleted = 3,
        Uploading = 4,
        New = Pending,
        BeingProcessed = Uploading,
        CancelledByUser = Deleted
    }
}
