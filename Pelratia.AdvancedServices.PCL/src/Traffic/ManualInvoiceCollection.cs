/*
 * Typed collection of ManualInvoice objects built on BaseObjectCollection with no added members.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class ManualInvoiceCollection : BaseObjectCollection<ManualInvoice>
    {
    }
}
