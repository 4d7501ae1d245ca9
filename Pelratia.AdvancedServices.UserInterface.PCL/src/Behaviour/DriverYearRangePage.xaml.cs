using Xamarin.Forms;
using Xamarin.Forms.Xaml;





using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.UserInterface;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.UserInterface.Vehicles;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
	public partial class DriverYearRangePage : ContentPage
	{
	}
}
