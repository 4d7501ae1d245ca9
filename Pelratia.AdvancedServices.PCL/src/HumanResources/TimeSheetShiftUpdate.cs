/*
 * Bundles a shift record, an activity record and an activity audit into one company-scoped object.
 * All three start null, so callers set whichever parts apply.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
    public class TimeSheetShiftUpdate : CompanyDataObject
    {
        public TimesheetShiftRecord TimesheetShiftRecord { get; set; }
        public TimesheetActivityRecord TimesheetActivityRecord { get; set; }
        public TimesheetActivityAudit TimesheetActivityAudit { get; set; }

        public TimeSheetShiftUpdate()
        {
            TimesheetShiftRecord = null;
            TimesheetActivityRecord = null;
            TimesheetActivityAudit = null;
        }
    }
}
