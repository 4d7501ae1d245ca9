using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Provides a collection of StageRevenue records
    /// </summary>
    public class StageRevenueCollection : BaseObjectCollection<StageRevenue>
    {
    }
}
