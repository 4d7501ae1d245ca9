/*
 * Typed collection of PartnershipQueue items, inheriting all behaviour from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class PartnershipQueueCollection : BaseObjectCollection<PartnershipQueue>
    {

    }
}
