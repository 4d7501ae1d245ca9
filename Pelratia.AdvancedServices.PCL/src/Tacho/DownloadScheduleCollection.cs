using Newtonsoft.Json;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tacho
{
	/// <summary>
	/// This is an object collection for DownloadSchedule
	/// </summary> 
	public class DownloadScheduleCollection : BaseObjectCollection<DownloadSchedule>
	{
	}
}
