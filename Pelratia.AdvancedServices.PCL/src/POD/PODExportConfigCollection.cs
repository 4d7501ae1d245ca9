/*
 * A typed collection of PODExportConfig items that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.POD
{
    public class PODExportConfigCollection : BaseObjectCollection<PODExportConfig>
    {
        public PODExportConfigCollection()
        {
        }
    }
}
