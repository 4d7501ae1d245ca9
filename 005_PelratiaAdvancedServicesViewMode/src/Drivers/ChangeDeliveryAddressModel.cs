using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class ChangeDeliveryAddressModel : BaseSaveableListModel<Pelratia.AdvancedServices.Geofencing.Location>
    {
        public ChangeDeliveryAddressModel() : base(StatusType.ChangeDeliveryAddress) { }
    }
}
