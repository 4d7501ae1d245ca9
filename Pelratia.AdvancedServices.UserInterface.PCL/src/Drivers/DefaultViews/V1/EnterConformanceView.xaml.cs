/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnterConformanceView : ContentView
    {
        public EnterConformanceView ()
		{
			// Builds the controls declared in the XAML; without this call the view stays empty.
			InitializeComponent ();
		}
    }
}
