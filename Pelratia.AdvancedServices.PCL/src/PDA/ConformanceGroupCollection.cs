/*
 * Typed list of ConformanceGroup objects; all behaviour comes from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class ConformanceGroupCollection : BaseObjectCollection<ConformanceGroup>
    {
        public ConformanceGroupCollection() { }
    }
}
