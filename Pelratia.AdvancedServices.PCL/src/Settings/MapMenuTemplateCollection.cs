using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Settings
{
	public class MapMenuTemplateCollection : BaseObjectCollection<MapMenuTemplate>
	{
	}
}
