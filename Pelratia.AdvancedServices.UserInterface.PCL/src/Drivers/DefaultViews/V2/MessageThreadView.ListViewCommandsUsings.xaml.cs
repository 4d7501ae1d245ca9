using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    using Pelratia.AdvancedServices.ViewModels.V2.Implementation;
	using Telerik.XamarinForms.DataControls.ListView.Commands;
	using Telerik.XamarinForms.Common;
	using Telerik.XamarinForms.ConversationalUI;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MessageThreadView : ContentView
	{
	}
}
