/*
 * Typed collection of MT2Imei objects, adding nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
	public class MT2ImeiCollection : BaseObjectCollection<MT2Imei>
	{
		
	}
}
