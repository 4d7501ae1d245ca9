/*
 * Declares an internal class with no fields and only an empty constructor.
 */
using Pelratia.AdvancedServices.Behaviour;

namespace Pelratia.AdvancedServices.Behaviour

{
    class VehicleInformation
    {
        
        public VehicleInformation()
        {

        } 
    }
}
