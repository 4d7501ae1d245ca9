/*
 * Typed list of Supplier objects, whose type comes from the Traffic namespace.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Traffic;

namespace Pelratia.AdvancedServices.PurchaseLedger
{
    public class SupplierCollection : BaseObjectCollection<Supplier>
    {
    }
}
