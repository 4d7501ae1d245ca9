using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Settings
{
	public class MapMenuTemplateFieldCollection : BaseObjectCollection<MapMenuTemplateField>
	{
	}
}
