/*
 * Typed collection of StageGoodsLine items with no members beyond BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	public class StageGoodsLineCollection : BaseObjectCollection<StageGoodsLine>
	{
		public StageGoodsLineCollection()
		{
		}
	}
}
