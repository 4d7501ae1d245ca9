/*
 * Typed collection of MonthlyScoreCard objects that adds no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
	public class MonthlyScoreCardCollection : BaseObjectCollection<MonthlyScoreCard>
	{
		
	}
}
