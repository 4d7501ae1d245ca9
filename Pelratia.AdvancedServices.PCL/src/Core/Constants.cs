/*
 * Holds the fixed names for archived fleet groups, archived departments and the stock fleet of
 * tracker boxes.
 */
namespace Pelratia.AdvancedServices.Core
{
    public static class Constants
    {
        public const string ArchivedFleetGroupName = "Archived";
        public const string ArchivedDepartmentName = "Archived";
        public const string TrackingBoxStockFleet = "Available Tracker Boxes";
    }
}
