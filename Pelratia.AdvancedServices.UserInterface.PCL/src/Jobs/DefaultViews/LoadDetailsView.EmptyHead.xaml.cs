using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoadDetailsView : ContentView
	{

	}

}
