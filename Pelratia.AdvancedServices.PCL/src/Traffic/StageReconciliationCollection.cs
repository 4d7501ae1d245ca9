using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Provides a collection of StageReconciliation records
    /// </summary>
    public class StageReconciliationCollection : BaseObjectCollection<StageReconciliation>
    {
    }
}
