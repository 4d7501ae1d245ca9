/*
 * A typed collection of PODStorageTime items that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.POD
{
    public class PODStorageTimeCollection : BaseObjectCollection<PODStorageTime>
    {
        public PODStorageTimeCollection()
        {
        }
    }
}
