/*
 * Typed BaseObjectCollection of ReleaseSummary with no members of its own.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class ReleaseSummaryCollection : BaseObjectCollection<ReleaseSummary> { }
}
