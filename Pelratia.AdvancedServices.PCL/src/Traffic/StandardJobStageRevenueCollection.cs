/*
 * A BaseObjectCollection of StandardJobStageRevenue that adds no members of its own.
 */
namespace Pelratia.AdvancedServices.Traffic
{
    using Pelratia.Base.ObjectModel;

    public class StandardJobStageRevenueCollection : BaseObjectCollection<StandardJobStageRevenue>
    {
    }
}
