/*
 * Typed list of AlertNotification objects, adding nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class AlertNotificationCollection : BaseObjectCollection<AlertNotification>
    { }
}
