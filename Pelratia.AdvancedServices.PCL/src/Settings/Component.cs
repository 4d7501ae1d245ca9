using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A licensable component of the system; sent to and from the data service.
    /// </summary>
    public class Component : CompanyDataObject
    {
    }
}
