/*
 * A typed collection of PODStorage items that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.POD
{
    public class PODStorageCollection : BaseObjectCollection<PODStorage>
    {
        public PODStorageCollection()
        {
        }
    }
}
