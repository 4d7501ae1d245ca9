using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <summary>
    /// Collection of Inspection Answers
    /// </summary>
    public class InspectionAnswerCollection : BaseObjectCollection<InspectionAnswer>
    {
        /// <summary>
        /// Constructor for InspectionAnswerCollection
        /// </summary>
        public InspectionAnswerCollection()
            : base()
        {
        }
    }
}
