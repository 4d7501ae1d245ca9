/*
 * Typed collection of InvoiceVatLine objects, adding no behaviour beyond its base.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	public class InvoiceVatLineCollection : BaseObjectCollection<InvoiceVatLine>
	{
		public InvoiceVatLineCollection()
		{
		}
		
	}
}
