/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in build-time compiled
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AssetsDetailsView : ContentView
	{
		public AssetsDetailsView ()
		{
			// Builds the elements declared in the paired XAML; without this call the view stays
			// empty.
			this.InitializeComponent ();
		}
	}
}
