using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Core.UI;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Settings
{
	public class ManifestsSettingsArchiveCollection : BaseObjectCollection<ManifestsSettingsArchive>
	{
	}
}
