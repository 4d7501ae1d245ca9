/*
 * Typed BaseObjectCollection of OriginsAndDestinations items with no members of its own.
 */
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Traffic.Waste
{
	public class OriginsAndDestinationsCollection : BaseObjectCollection<OriginsAndDestinations>
	{
		public OriginsAndDestinationsCollection()
		{
		}
	}
}
