using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Typed collection of JobStageProgressHistory items. It adds nothing to BaseObjectCollection.
    /// </summary>
    public class JobStageProgressHistoryCollection : BaseObjectCollection<JobStageProgressHistory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobStageProgressHistoryCollection"/> class.
        /// </summary>
		public JobStageProgressHistoryCollection()
        {

        }
    }
}
