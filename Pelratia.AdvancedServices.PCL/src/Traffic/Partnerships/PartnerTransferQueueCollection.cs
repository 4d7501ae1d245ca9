/*
 * Provides a typed BaseObjectCollection of PartnerTransferQueue objects with only a parameterless
 * constructor.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    public class PartnerTransferQueueCollection : BaseObjectCollection<PartnerTransferQueue>
    {
        #region "Construction"
        public PartnerTransferQueueCollection() : base()
        { }
        #endregion
    }
}
