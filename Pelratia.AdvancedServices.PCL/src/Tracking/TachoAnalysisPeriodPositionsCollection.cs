/*
 * Names a BaseObjectCollection of TachoAnalysisPeriodPositions items and adds no members.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class TachoAnalysisPeriodPositionsCollection : BaseObjectCollection<TachoAnalysisPeriodPositions>
	{
	}
}
