/*
 * Typed BaseObjectCollection of Inspector items with only a parameterless constructor.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    public class InspectorCollection : BaseObjectCollection<Inspector>
    {
        public InspectorCollection()
            : base()
        {
        }
    }
}
