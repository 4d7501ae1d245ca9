using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
	/// <summary>
	/// Collection of FleetGroup objects.
	/// </summary>	
	public class FleetGroupCollection : BaseObjectCollection<FleetGroup>
	{

	}
}
