/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Pelratia.AdvancedServices.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ViewLocationOnMapView : ContentView
	{
		public ViewLocationOnMapView ()
		{
			// Builds the XAML-declared content; named elements stay null until this runs.
			InitializeComponent ();
		}
	}
}
