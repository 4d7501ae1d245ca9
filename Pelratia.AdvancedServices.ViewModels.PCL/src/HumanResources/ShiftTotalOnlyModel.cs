/*
 * An empty view model on BaseView that adds nothing beyond a parameterless constructor.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.HumanResources;

namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    public class ShiftTotalOnlyModel:BaseView
    {
        public ShiftTotalOnlyModel()
        {

        }
    }
}
