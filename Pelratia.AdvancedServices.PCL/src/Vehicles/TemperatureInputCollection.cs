/*
 * A typed list of UnitInput items that adds nothing of its own.
 */
#region

using Pelratia.Base.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Vehicles
{
	public class TemperatureInputCollection : BaseObjectCollection<UnitInput>
	{
	}
}
