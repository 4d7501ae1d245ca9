/*
 * A typed list of TimesheetActivityAudit items that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class TimesheetActivityAuditCollection : BaseObjectCollection<TimesheetActivityAudit>
	{
	}
}
