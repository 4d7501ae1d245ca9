/*
 * A typed collection of TimedReport objects on the shared base collection type.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class TimedReportCollection : global::Pelratia.Base.ObjectModel.BaseObjectCollection<global::Pelratia.AdvancedServices.Settings.TimedReport>
	{
		public TimedReportCollection()
		{
		}
	}
}
