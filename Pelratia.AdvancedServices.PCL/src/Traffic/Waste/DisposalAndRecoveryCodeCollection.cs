/*
 * Typed BaseObjectCollection of DisposalAndRecoveryCode items with no members of its own.
 */
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Traffic.Waste
{
	public class DisposalAndRecoveryCodeCollection : BaseObjectCollection<DisposalAndRecoveryCode>
	{
		public DisposalAndRecoveryCodeCollection()
		{
		}
	}
}
