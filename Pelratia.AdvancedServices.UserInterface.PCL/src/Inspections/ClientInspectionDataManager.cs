/*
 * Declares an internal class whose only member is an empty parameterless constructor.
 */
using Pelratia.AdvancedServices.DataClient;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    class ClientInspectionDataManager
    {
        public ClientInspectionDataManager()
        {

        }
    }
}
