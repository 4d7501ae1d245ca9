/*
 * Typed collection of InvoiceBatch objects, adding no behaviour beyond its base.
 */
#region using
using Pelratia.Base.ObjectModel;
#endregion

namespace Pelratia.AdvancedServices.Traffic
{
	public class InvoiceBatchCollection : BaseObjectCollection<InvoiceBatch>
	{
		#region Constructors

		public InvoiceBatchCollection()
		{
		}

		#endregion
	}
}
