/*
 * Holds StandardJobRepeatHistory records, adding no behaviour to its BaseObjectCollection base.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	public class StandardJobRepeatHistoryCollection : BaseObjectCollection<StandardJobRepeatHistory>
	{
		public StandardJobRepeatHistoryCollection()
			: base()
		{
		}
	}
}
