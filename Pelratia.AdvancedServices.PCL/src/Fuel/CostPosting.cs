using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Fuel
{
    /// <summary>
    /// A fuel cost posting of a company; saved through the data service.
    /// </summary>
    public class CostPosting : CompanyDataObject
    {
    }
}
