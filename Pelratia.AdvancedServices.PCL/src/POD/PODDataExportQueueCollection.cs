/*
 * A typed collection of PODDataExportQueue items that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.POD
{
    public class PODDataExportQueueCollection : BaseObjectCollection<PODDataExportQueue>
    {
        public PODDataExportQueueCollection()
        {
        }
    }
}
