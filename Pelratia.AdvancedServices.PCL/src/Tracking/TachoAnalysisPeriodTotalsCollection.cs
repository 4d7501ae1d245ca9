/*
 * Names a BaseObjectCollection of TachoAnalysisPeriodTotals items and adds no members.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class TachoAnalysisPeriodTotalsCollection : BaseObjectCollection<TachoAnalysisPeriodTotals>
	{
	}
}
