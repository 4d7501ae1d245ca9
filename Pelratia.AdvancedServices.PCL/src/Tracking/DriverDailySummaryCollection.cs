using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Business object collection for the DriverDailySummary business object.
    /// </summary>
    public class DriverDailySummaryCollection : BaseObjectCollection<DriverDailySummary>
    {
        /// <summary>
        /// Collection type for DriverDailySummary items; it adds no members of its own.
        /// </summary>
        public DriverDailySummaryCollection() { }
    }
}
