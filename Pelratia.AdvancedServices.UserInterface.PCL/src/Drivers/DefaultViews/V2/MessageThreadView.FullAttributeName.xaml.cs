using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilationAttribute(XamlCompilationOptions.Compile)]
	public partial class MessageThreadView : ContentView
	{
	}
}
