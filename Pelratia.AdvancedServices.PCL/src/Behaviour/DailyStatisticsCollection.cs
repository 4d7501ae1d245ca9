/*
 * Typed collection of DailyStatistics items that adds no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class DailyStatisticsCollection : BaseObjectCollection<DailyStatistics>
    {
    }
}
