/*
 * Typed StaffCategory collection adding nothing to BaseObjectCollection, with no Fill or
 * ClearCache.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class StaffCategoryCollection : BaseObjectCollection<StaffCategory>
	{
		public StaffCategoryCollection() : base()
		{
		}
	}
}
