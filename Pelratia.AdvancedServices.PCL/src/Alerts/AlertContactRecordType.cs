/*
 * Lists the kinds of record an alert contact can belong to, from ETA settings to ad hoc locations.
 */
namespace Pelratia.AdvancedServices.Alerts
{
    public enum AlertContactRecordType
    {
        ETASettings = 0,
        StaffMemeberAlert = 1,
        CustomerAlert = 2,
        LocationAlert = 3,
        AdhocLocationAlert = 4
    }
}
