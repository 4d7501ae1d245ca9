using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// Collection of Job Pallet Network Quantities
	/// </summary>
	public class StandardJobPalletNetworkQuantityCollection : BaseObjectCollection<StandardJobPalletNetworkQuantity>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="StandardJobPalletNetworkQuantityCollection"/> class.
		/// </summary>
		public StandardJobPalletNetworkQuantityCollection()
			: base()
		{
		}
	}
}
