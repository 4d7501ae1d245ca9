using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// A group of rates that customer rate tables share; sent to and from the traffic service.
    /// </summary>
    public class RateGroup : CompanyDataObject
    {
    }
}
