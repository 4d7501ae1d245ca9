using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Typed collection of JobType items. It adds nothing to BaseObjectCollection.
    /// </summary>
    public class JobTypeCollection : BaseObjectCollection<JobType>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTypeCollection"/> class.
        /// </summary>
        public JobTypeCollection()
        {

        }
    }
}
