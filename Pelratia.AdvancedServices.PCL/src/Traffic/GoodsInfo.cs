/*
 * Carries a rate, a surcharge flag and a base-currency flag.
 */
namespace Pelratia.AdvancedServices.Traffic
{
	public class GoodsInfo: Pelratia.Base.ObjectModel.BaseObject
	{
		public double Rate { get; set; }

		public bool ApplySurcharge { get; set; }

		public bool IsBaseCurrency { get; set; }
	}
}
