/*
 * Typed list of ErrorNotificationDepot entries with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class ErrorNotificationDepotCollection : BaseObjectCollection<ErrorNotificationDepot>
    { }
}
