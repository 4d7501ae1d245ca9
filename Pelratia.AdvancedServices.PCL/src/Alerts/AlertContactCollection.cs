using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Alerts
{
    /// <summary>
    /// A collection of alert contacts describing who to alert for a particular account.
    /// </summary>
    public class AlertContactCollection : BaseObjectCollection<AlertContact>
    {
        #region Methods
        /// <summary>
        /// Adds no behaviour beyond the base collection.
        /// </summary>
        public AlertContactCollection()
        {        
        }       
        #endregion
    }
}
