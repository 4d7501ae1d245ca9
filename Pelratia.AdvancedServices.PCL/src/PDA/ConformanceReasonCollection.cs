/*
 * Typed list of ConformanceReason objects; all behaviour comes from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class ConformanceReasonCollection : BaseObjectCollection<ConformanceReason>
    {
        public ConformanceReasonCollection() { }
    }
}
