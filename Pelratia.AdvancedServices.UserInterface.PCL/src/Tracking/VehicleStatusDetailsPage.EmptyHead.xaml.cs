using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
	[XamlCompilation( XamlCompilationOptions.Compile )]
	public partial class VehicleStatusDetailsPage : BasicPage
	{
	}
}
