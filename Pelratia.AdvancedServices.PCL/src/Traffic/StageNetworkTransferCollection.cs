/*
 * Typed collection of StageNetworkTransfer records; its empty constructor adds nothing beyond
 * BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StageNetworkTransferCollection : BaseObjectCollection<StageNetworkTransfer>
    {
        public StageNetworkTransferCollection()
        {
        }
    }
}
