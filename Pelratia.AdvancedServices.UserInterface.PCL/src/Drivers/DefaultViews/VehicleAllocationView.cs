/*
 * Code-behind for a build-time-compiled XAML content view that only loads its markup when
 * constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class VehicleAllocationView : ContentView
	{
		public VehicleAllocationView ()
		{
			// Builds the view from its paired XAML; named elements stay null until this runs.
			InitializeComponent ();
		}
	}
}
