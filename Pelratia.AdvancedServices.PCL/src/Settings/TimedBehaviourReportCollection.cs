/*
 * A typed collection of TimedBehaviourReport objects on the shared base collection type.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class TimedBehaviourReportCollection : global::Pelratia.Base.ObjectModel.BaseObjectCollection<global::Pelratia.AdvancedServices.Settings.TimedBehaviourReport>
	{
		public TimedBehaviourReportCollection()
		{
		}
	}
}
