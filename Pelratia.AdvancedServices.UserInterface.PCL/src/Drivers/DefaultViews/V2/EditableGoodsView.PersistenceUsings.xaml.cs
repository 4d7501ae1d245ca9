using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Persistence;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2  {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView {
    }
}
