/*
 * Code-behind for a XAML-compiled content view whose constructor only loads its markup-defined
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FavouritePlacesView : ContentView
    {
        public FavouritePlacesView()
        {
            // Builds the elements declared in the XAML; named controls stay unset until this call
            // runs.
            InitializeComponent();
        }
    }
}
