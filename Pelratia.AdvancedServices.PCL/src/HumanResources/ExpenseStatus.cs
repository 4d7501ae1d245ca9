/*
 * Lists expense claim states; Unsent, New and Cancelled are aliases of Pending, Uploading and
 * Deleted.
 */
namespace Pelratia.AdvancedServices.HumanResources
{
    public enum ExpenseStatus
    {
        Pending = 0,
        Accepted = 1,
        Rejected = 2,
        Paid = 3,
        Deleted = 4,
        Uploading = 5,
        Unsent = Pending,
        New = Uploading,
        Cancelled = Deleted
    }
}
