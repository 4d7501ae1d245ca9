/*
 * Provides a typed BaseObjectCollection of PartnerTransfer objects with only a parameterless
 * constructor.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    public class PartnerTransferCollection : BaseObjectCollection<PartnerTransfer>
    {
        #region "Construction"
        public PartnerTransferCollection() : base()
        {
        }
        #endregion
    }
}
