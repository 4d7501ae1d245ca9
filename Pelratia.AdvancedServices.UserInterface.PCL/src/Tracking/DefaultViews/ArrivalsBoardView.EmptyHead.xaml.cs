using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Resources;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.Base.Spatial;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ArrivalsBoardView : ContentView
	{
	}
}
