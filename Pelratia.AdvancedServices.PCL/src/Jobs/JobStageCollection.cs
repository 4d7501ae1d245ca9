/*
 * A concrete collection type for job stages that adds nothing to its base.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobStageCollection : BaseObjectCollection<JobStage>
    {
        public JobStageCollection()
            : base()
        {
        }
    }
}
