/*
 * Declares a view model type extending BaseView that adds no members of its own.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    public class JobDetailsModel : BaseView
    {
        public JobDetailsModel()
        {
        }
    }
}
