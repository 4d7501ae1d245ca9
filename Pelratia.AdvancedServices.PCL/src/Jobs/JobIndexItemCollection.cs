/*
 * Typed collection holding JobIndexItem objects, built on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobIndexItemCollection : BaseObjectCollection<JobIndexItem>
    {
        public JobIndexItemCollection() : base() { }
    }
}
