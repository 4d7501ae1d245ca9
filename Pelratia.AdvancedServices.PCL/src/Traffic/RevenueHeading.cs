using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// A revenue heading, the group that revenue analysis codes report under.
    /// </summary>
    public class RevenueHeading : CompanyDataObject
    {
    }
}
