using Pelratia.AdvancedServices.UserInterface;
using Pelratia.AdvancedServices.UserInterface.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.Input;
using Telerik.XamarinForms.ConversationalUI;
using Telerik.XamarinForms.Primitives;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MessageThreadView : ContentView
	{
	}
}
