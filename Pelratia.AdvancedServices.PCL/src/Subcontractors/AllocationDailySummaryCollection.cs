using Newtonsoft.Json;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Subcontractors
{
	/// <summary>
	/// This is an object collection for AllocationDailySummary
	/// </summary> 
	public class AllocationDailySummaryCollection : BaseObjectCollection<AllocationDailySummary>
	{
	}
}
