using Pelratia.AdvancedServices.Core.Security;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.Validation;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core.Utilities;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Carriers.CarrierParcels;
using Pelratia.AdvancedServices.Carriers.Evri;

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
