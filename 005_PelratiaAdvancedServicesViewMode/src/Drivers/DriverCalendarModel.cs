using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class DriverCalendarModel : BaseView
    {

    }
}
