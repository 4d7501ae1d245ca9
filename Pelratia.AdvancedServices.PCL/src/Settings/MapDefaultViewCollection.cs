using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Settings
{
	public class MapDefaultViewCollection : BaseObjectCollection<MapDefaultView>
	{
	}
}
