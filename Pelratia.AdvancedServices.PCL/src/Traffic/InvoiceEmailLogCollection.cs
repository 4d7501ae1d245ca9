/*
 * Typed collection of InvoiceEmailLog entries, adding no behaviour beyond its base.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	public class InvoiceEmailLogCollection : BaseObjectCollection<InvoiceEmailLog>
	{
		public InvoiceEmailLogCollection()
		{
		}
	}
}
