/*
 * A typed collection of PodStorageItem objects with no behaviour beyond its base collection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class PodStorageItemCollection : BaseObjectCollection<PodStorageItem>
    {
        #region Constructor

        public PodStorageItemCollection()
        {
            
        }

        #endregion
    }
}
