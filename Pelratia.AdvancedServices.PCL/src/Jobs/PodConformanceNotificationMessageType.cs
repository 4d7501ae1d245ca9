/*
 * Lists the notification message kinds for POD, conformance and job events, with NotSet as 0.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum PodConformanceNotificationMessageType
    {
        NotSet = 0,
        Pod = 1,
        Conformance = 2,
        JobConfirmation = 3,
        Rejected = 4,
        Cancelled = 5
    }
}
