/*
 * Typed list of AlertNotificationDepot entries; AlertNotification holds one.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class AlertNotificationDepotCollection : BaseObjectCollection<AlertNotificationDepot>
    { }
}
