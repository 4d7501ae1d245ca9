/*
 * A typed collection of TreeMenu objects on the shared base collection type.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class TreeMenuCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<global::Pelratia.AdvancedServices.Settings.TreeMenu>
	{
		public TreeMenuCollection()
		{
		}
	}
}
