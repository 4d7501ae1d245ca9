/*
 * Typed list of TimesheetShiftRecord objects with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
    public class TimesheetShiftRecordCollection : BaseObjectCollection<TimesheetShiftRecord>
    { }
}
