/*
 * Typed collection of Invoice objects, adding nothing to its base.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	public class InvoiceCollection : BaseObjectCollection<Invoice>
	{
		public InvoiceCollection()
		{
		}
	}
}
