/*
 * Gives InspectionTab a named collection type, adding nothing beyond what BaseObjectCollection
 * provides.
 */
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <summary>
    /// Collection of InspectionTab objects.
    /// </summary>
    public class InspectionTabCollection : BaseObjectCollection<InspectionTab>
    {
        public InspectionTabCollection()
            : base()
        {
        }

    }
}
