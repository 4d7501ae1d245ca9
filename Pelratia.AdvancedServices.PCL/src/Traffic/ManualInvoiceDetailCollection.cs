/*
 * Typed collection of ManualInvoiceDetail objects on BaseObjectCollection, adding no members of
 * its own.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class ManualInvoiceDetailCollection : BaseObjectCollection<ManualInvoiceDetail>
    {
    }
}
