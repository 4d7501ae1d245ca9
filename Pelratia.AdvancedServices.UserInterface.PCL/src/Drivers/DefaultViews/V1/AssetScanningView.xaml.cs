/*
 * A Xamarin.Forms view compiled from XAML whose code-behind only loads its markup.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssetScanningView : ContentView
    {
        public AssetScanningView()
        {
            // Builds the elements declared in the XAML, so code that uses them must run after this
            // call.
            InitializeComponent();
        }
    }
}
