/*
 * A typed collection of TimeZoneName objects, built on the shared base collection type.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class TimeZoneNameCollection : global::Pelratia.Base.ObjectModel.BaseObjectCollection<global::Pelratia.AdvancedServices.Settings.TimeZoneName>
	{
		public TimeZoneNameCollection()
		{
		}
	}
}
