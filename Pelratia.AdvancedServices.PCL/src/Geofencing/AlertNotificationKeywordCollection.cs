/*
 * Typed list of AlertNotificationKeyword objects with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class AlertNotificationKeywordCollection : BaseObjectCollection<AlertNotificationKeyword>
    { }
}
