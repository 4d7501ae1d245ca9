/*
 * Code-behind for a Xamarin.Forms view whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Essentials;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BarcodeDetailsView : ContentView
    {
        public BarcodeDetailsView()
        {
            // Builds the children declared in the XAML; without this call the view renders empty.
            InitializeComponent();
        }
    }
}
