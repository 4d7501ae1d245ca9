using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Drivers.ViewModels;
using Pelratia.AdvancedServices.PCL.Drivers;
using Pelratia.AdvancedServices.UserInterface.Persistence;
using Pelratia.AdvancedServices.ViewModels.Goods;
using Pelratia.AdvancedServices.ViewModels.Vehicles;
using Pelratia.Common.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2  {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView {
    }
}
