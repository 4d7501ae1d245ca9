/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in XAML and compiled at
 * build time.
 */
using Pelratia.AdvancedServices.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Navigation;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms.Maps;
using Telerik.XamarinForms.DataControls;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DownloadContinentMapView : ContentView
    {
        public DownloadContinentMapView()
        {
            // Builds the XAML-declared elements; code using named elements must come after this
            // call.
            InitializeComponent();

        }

    }
}
