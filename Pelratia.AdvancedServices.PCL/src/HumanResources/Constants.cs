/*
 * Holds string keys naming leave, expense, staff and published-document change events. Because
 * they are const, their values are compiled into each caller, so changing one means rebuilding
 * those callers.
 */
namespace Pelratia.AdvancedServices.HumanResources
{
    public static class Constants
    {
        public const string LeaveRequestStatusChanged = "LeaveRequestStatusChanged";
        public const string ExpenseClaimStatusChanged = "ExpenseClaimStatusChanged";
        public const string StaffChanged = "StaffChanged";
        public const string DocumentPublished = "DocumentPublished";
        public const string PublishedDocumentDatesChanged = "PublishedDocumentDatesChanged";
        public const string PublishedDocumentDeleted = "PublishedDocumentDeleted";
    }
}
