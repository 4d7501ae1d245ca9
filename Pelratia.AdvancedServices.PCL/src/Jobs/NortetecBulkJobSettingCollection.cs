/*
 * Declares a typed collection of NortetecBulkJobSetting objects.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class NortetecBulkJobSettingCollection : BaseObjectCollection<NortetecBulkJobSetting>
    {

    }
}
