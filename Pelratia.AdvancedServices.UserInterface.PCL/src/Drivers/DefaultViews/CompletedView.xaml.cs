/*
 * Code-behind for a Xamarin.Forms ContentView whose contents come from its XAML, compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompletedView : ContentView
    {
        public CompletedView()
        {
            // Loads the XAML-defined child elements; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
