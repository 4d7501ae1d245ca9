/*
 * A typed collection of JobStatusItem objects that calls the base constructor and adds nothing
 * more.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobStatusItemCollection : BaseObjectCollection<JobStatusItem>
    {
        public JobStatusItemCollection() : base()
        {

        }

    }
}
