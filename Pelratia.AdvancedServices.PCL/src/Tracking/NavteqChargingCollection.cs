using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// A NavteqCharging collection
	/// </summary>
	public class NavteqChargingCollection : BaseObjectCollection<NavteqCharging>
	{
		/// <summary>
		/// Adds nothing to BaseObjectCollection; gives NavteqCharging items a named collection
		/// type.
		/// </summary>
		public NavteqChargingCollection()
		{
		}
	}
}
