/*
 * Typed collection of ContactLeaveGroup items that adds no members to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Alerts
{
    public class ContactLeaveGroupCollection : BaseObjectCollection<ContactLeaveGroup>
    {
    }
}
