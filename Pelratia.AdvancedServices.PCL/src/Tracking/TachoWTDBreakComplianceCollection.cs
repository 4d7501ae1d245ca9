using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// A collection of <see cref="TachoWTDBreakCompliance"/> objects
    /// </summary>
    /// <seealso cref="TachoWTDBreakCompliance">TachoWTDBreakCompliance Object</seealso>
    public class TachoWTDBreakComplianceCollection : BaseObjectCollection<TachoWTDBreakCompliance>
    {
    }
}
