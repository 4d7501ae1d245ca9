using Pelratia.AdvancedServices.Core.Security;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;

namespace Pelratia.AdvancedServices.Traffic.GeoFencing
{
	/// <summary>
	/// Represents a collection of fence rule objects
	/// </summary>
	public class FenceRuleCollection : BaseObjectCollection<FenceRule>
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public FenceRuleCollection()
		{
		}
		#endregion
	}
}
