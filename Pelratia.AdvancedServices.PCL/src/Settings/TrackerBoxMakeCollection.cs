/*
 * A typed collection of TrackerBoxMake objects on the shared base collection type.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class TrackerBoxMakeCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<global::Pelratia.AdvancedServices.Settings.TrackerBoxMake>
	{
		public TrackerBoxMakeCollection()
		{
		}
	}
}
