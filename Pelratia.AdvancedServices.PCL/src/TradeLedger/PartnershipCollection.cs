/*
 * Typed collection of Partnership objects, inheriting all behaviour from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class PartnershipCollection : BaseObjectCollection<Partnership>
    {

    }
}
