using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <summary>
    /// Collection of Inspection
    /// </summary>
    public class InspectionCollection : BaseObjectCollection<Inspection>
    {
        /// <summary>
        /// Constructor for InspectionCollection
        /// </summary>
        public InspectionCollection()
            : base()
        {
        }
    }
}
