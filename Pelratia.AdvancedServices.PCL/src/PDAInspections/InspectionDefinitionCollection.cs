/*
 * Typed BaseObjectCollection of InspectionDefinition items; it adds only a parameterless
 * constructor.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    public class InspectionDefinitionCollection : BaseObjectCollection<InspectionDefinition>
    {
        public InspectionDefinitionCollection()
            : base()
        {
        }


    }
}
