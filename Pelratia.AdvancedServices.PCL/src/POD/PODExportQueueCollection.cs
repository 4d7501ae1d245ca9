/*
 * A typed collection of PODExportQueue items that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.POD
{
    public class PODExportQueueCollection : BaseObjectCollection<PODExportQueue>
    {
        public PODExportQueueCollection()
        {
        }
    }
}
