/*
 * Typed list of ManualInvoiceRevenue objects; all behaviour is inherited from
 * BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
  public class ManualInvoiceRevenueCollection : BaseObjectCollection<ManualInvoiceRevenue>
  {
  }
}
