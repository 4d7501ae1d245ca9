/*
 * Typed collection of VehicleImage objects with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
	public class VehicleImageCollection: BaseObjectCollection<VehicleImage>
	{	}
}
