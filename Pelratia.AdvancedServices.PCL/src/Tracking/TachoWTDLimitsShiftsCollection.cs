using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// A collection of <see cref="TachoWTDLimitsShifts"/> objects
    /// </summary>
    /// <seealso cref="TachoWTDLimitsShifts">TachoWTDLimitsShifts Object</seealso>
    public class TachoWTDLimitsShiftsCollection : BaseObjectCollection<TachoWTDLimitsShifts>
    {
    }
}
