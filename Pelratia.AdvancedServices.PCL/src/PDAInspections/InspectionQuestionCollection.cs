/*
 * Gives InspectionQuestion a named collection type. All of its behaviour comes from
 * BaseObjectCollection, and the constructor only calls the base one.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <summary>
    /// Collection of InspectionQuestion objects.
    /// </summary>
    public class InspectionQuestionCollection : BaseObjectCollection<InspectionQuestion>
    {
        public InspectionQuestionCollection()
            : base()
        {
        }
    }
}
