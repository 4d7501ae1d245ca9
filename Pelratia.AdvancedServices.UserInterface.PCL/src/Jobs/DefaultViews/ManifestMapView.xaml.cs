/*
 * Xamarin.Forms content view whose layout lives entirely in its XAML markup, which is compiled at
 * build time.
 */
using Pelratia.AdvancedServices.Jobs.UI;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManifestMapView : ContentView
    {
        public ManifestMapView()
        {
            // Builds the XAML-defined children; named elements are null until this call.
            InitializeComponent();
        }
    }


}
