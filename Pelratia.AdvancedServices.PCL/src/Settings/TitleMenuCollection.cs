/*
 * A typed collection of TitleMenu objects on the shared base collection type.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class TitleMenuCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<global::Pelratia.AdvancedServices.Settings.TitleMenu>
	{
		public TitleMenuCollection()
		{
		}
	}
}
