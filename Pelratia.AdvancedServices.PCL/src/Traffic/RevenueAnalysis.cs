using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// A revenue analysis code that a revenue split or extra charge is booked against (chosen by Id).
    /// </summary>
    public class RevenueAnalysis : CompanyDataObject
    {
    }
}
