using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Fuel
{
    /// <summary>
    /// A type of fuel a company buys; saved and deleted through the data service.
    /// </summary>
    public class FuelType : CompanyDataObject
    {
    }
}
