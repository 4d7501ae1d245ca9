/*
 * A BaseObjectCollection of StatusDailyItem that adds no members of its own.
 */
namespace Pelratia.AdvancedServices.Traffic
{
    using Pelratia.Base.ObjectModel;

    public class StatusDailyItemCollection : BaseObjectCollection<StatusDailyItem>
    {
    }
}
