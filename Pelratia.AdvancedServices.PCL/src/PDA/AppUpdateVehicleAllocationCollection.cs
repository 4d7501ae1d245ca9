/*
 * Typed list of AppUpdateVehicleAllocation objects; all behaviour comes from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class AppUpdateVehicleAllocationCollection : BaseObjectCollection<AppUpdateVehicleAllocation>
    {
        public AppUpdateVehicleAllocationCollection() { }
    }
}
