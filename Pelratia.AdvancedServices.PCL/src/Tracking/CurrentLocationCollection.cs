using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Business object collection for the CurrentLocation business object.
    /// </summary>
    public class CurrentLocationCollection : BaseObjectCollection<CurrentLocation>
    {
        /// <summary>
        /// Collection type for CurrentLocation items; it adds no members of its own.
        /// </summary>
        public CurrentLocationCollection() { }
    }
}
