/*
 * Typed BaseObjectCollection of InspectionLocation items; it adds only a parameterless
 * constructor.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    public class InspectionLocationCollection : BaseObjectCollection<InspectionLocation>
    {
        public InspectionLocationCollection()
            : base()
        {
        }
    }
}
