using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common;
using Pelratia.Base;
using Pelratia.Base.Services;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.Base;
using Pelratia.XamarinForms.CommonControls.Helpers;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.XamarinForms.CommonControls.ValidationRules;
using Pelratia.AdvancedServices.UserInterface.Helpers;
using Pelratia.AdvancedServices.Localisation;
using Pelratia.XamarinForms.CommonControls.Controls;
using Pelratia.XamarinForms.CommonControls.Data;
using Pelratia.WebServices.ObjectModel.Base;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViewModels.Base;
using Pelratia.Plugins.Base.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView
    {
    }
}
