/*
 * Typed collection of StageTorveLin lines with only the behaviour it inherits from
 * BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	public class StageTorveLinCollection : BaseObjectCollection<StageTorveLin>
	{
		public StageTorveLinCollection()
		{
		}
	}
}
