using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A public holiday calendar of a company; sent to and from the data service.
    /// </summary>
    public class PublicHolidayCalendar : CompanyDataObject
    {
    }
}
