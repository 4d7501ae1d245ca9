using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// A collection of <see cref="TachoWTDLimits"/> objects
    /// </summary>
    /// <seealso cref="TachoWTDLimits">TachoWTDLimits Object</seealso>
    public class TachoWTDLimitsCollection : BaseObjectCollection<TachoWTDLimits>
    {
    }
}
