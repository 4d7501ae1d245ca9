using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common;
using Pelratia.Base;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Helpers;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViewModels.Base;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView
    {
    }
}
