using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Framework;
using Pelratia.Base.Framework;

namespace Pelratia.AdvancedServices.Behaviour

{
    /// <summary>
    /// Empty class with only a parameterless constructor.
    /// </summary>
    class VehicleInformation
    {
        
        public VehicleInformation()
        {

        } 
    }
}
