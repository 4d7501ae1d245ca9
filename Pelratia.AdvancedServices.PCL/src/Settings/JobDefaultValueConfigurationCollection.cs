/*
 * Typed collection of JobDefaultValueConfiguration objects; the empty constructor adds nothing, so
 * all its behaviour comes from BaseObjectCollection.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class JobDefaultValueConfigurationCollection : BaseObjectCollection<JobDefaultValueConfiguration>
    {
        #region Constructor
        public JobDefaultValueConfigurationCollection()
        {
        }
        #endregion
    }
}
