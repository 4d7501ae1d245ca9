using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// Collection of Standard Job Goods Lines
	/// </summary>
	public class StandardJobGoodsLineCollection : BaseObjectCollection<StandardJobGoodsLine>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="StandardJobGoodsLineCollection"/> class.
		/// </summary>
		public StandardJobGoodsLineCollection()
			: base()
		{
		}
	}
}
