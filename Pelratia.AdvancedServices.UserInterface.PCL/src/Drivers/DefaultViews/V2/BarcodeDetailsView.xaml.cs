/*
 * Code-behind for a Xamarin.Forms view whose layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BarcodeDetailsView : ContentView
    {
        public BarcodeDetailsView()
        {
            // Loads the controls declared in the XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
