/*
 * Declares, as static readonly fields of the partial SatNavigationView, Binding objects whose
 * paths name SatNavigationModel properties, so every view instance shares one set; nameof paths
 * follow model renames at compile time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.ViewModels.Navigation;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
	public partial class SatNavigationView : ContentView	
	{
		private static readonly BindingBase HasRoutesBinding = new Binding(nameof(SatNavigationModel.HasRoutes));

		private static readonly BindingBase RoutesNotFoundBinding = new Binding(nameof(SatNavigationModel.RoutesNotFound));

		private static readonly BindingBase CloseBinding = new Binding(nameof(SatNavigationModel.Close));

		/// <summary>
		/// TwoWay lets a change on the bound target write back to NavigationStarted instead of only
		/// reading it.
		/// </summary>
		private static readonly BindingBase NavigationStartedBinding = new Binding(nameof(SatNavigationModel.NavigationStarted), BindingMode.TwoWay);

		private static readonly BindingBase EtaBinding = new Binding(nameof(SatNavigationModel.ETA));

		private static readonly BindingBase DistanceRemainingBinding = new Binding(nameof(SatNavigationModel.DistanceRemaining));

		private static readonly BindingBase TimeRemainingBinding = new Binding(nameof(SatNavigationModel.TimeRemaining));

		private static readonly BindingBase SpeedLimitBinding = new Binding(nameof(SatNavigationModel.SpeedLimitMphDisplay));

		/// <summary>
		/// The dotted string path reads NextDestination, then its Address; the compiler does not
		/// check it, unlike the nameof paths.
		/// </summary>
		private static readonly BindingBase NextDestinationAddressBinding = new Binding("NextDestination.Address", BindingMode.TwoWay);

		/// <summary>
		/// Same nested form, through CurrentNavigationInformation to Routing.
		/// </summary>
		private static readonly BindingBase RoutingBinding = new Binding("CurrentNavigationInformation.Routing", BindingMode.TwoWay);

		private static readonly BindingBase AwaitingStartBinding = new Binding("CurrentNavigationInformation.AwaitingStart", BindingMode.TwoWay);
	}
}
