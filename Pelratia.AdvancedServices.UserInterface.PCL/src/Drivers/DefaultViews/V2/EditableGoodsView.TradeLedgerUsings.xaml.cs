using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.TradeLedger;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


using Telerik.XamarinForms.Input;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditableGoodsView : ContentView
	{
	}
}
