using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A news item of a company; sent to and from the data service.
    /// </summary>
    public class News : CompanyDataObject
    {
    }
}
