/*
 * Code-behind for a Xamarin.Forms view whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class JobVolumeView : ContentView
	{
		public JobVolumeView()
		{
			// Creates the controls declared in the XAML; without this call the view stays empty.
			InitializeComponent();
		}
	}
}
