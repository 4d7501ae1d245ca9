using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// A postcode range of a rate group zone; saved and deleted through the traffic service.
    /// </summary>
    public class RateGroupZonePostcode : CompanyDataObject
    {
    }
}
