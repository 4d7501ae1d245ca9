/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssetsDetailsView : ContentView
    {

        #region Initialisation
        public AssetsDetailsView()
		{
			// Loads the elements declared in the XAML; otherwise the view shows nothing.
			InitializeComponent ();
        }
        #endregion
    }
}
