/*
 * A typed collection of PODDataExportStatusList items that adds nothing to the
 * BaseObjectCollection base.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.POD
{
    public class PODDataExportStatusListCollection : BaseObjectCollection<PODDataExportStatusList>
    {
        public PODDataExportStatusListCollection()
        {
        }
    }
}
