/*
 * Typed collection of ScheduledReport objects; it adds nothing to BaseObjectCollection.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class ScheduledReportCollection: BaseObjectCollection<ScheduledReport>
	{
        public ScheduledReportCollection(): base()
        {
        }
    }
}
