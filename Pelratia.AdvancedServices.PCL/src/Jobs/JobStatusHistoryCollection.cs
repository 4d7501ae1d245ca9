/*
 * A typed collection of JobStatusHistory entries that adds nothing beyond what
 * BaseObjectCollection provides.
 */
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Jobs
{
    public class JobStatusHistoryCollection : BaseObjectCollection<JobStatusHistory>
    {
        #region Public Constructor and Properties

        public JobStatusHistoryCollection()
        {

        }

        #endregion

    }
}
