/*
 * Code-behind for a Xamarin.Forms content view whose layout is declared in build-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverDetailsView : ContentView
    {
        public DriverDetailsView()
        {
            // Builds the XAML-declared child elements; without this call the view shows no
            // content.
            InitializeComponent();
        }
    }
}
