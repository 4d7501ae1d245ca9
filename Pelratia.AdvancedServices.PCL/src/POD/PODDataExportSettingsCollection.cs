/*
 * A typed collection of PODDataExportSettings items that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.POD
{
    public class PODDataExportSettingsCollection : BaseObjectCollection<PODDataExportSettings>
    {
        public PODDataExportSettingsCollection()
        {
        }
    }
}
