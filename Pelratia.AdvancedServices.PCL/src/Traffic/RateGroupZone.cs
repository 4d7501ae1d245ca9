using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// A zone of a rate group; sent to and from the traffic service.
    /// </summary>
    public class RateGroupZone : CompanyDataObject
    {
    }
}
