/*
 * Code-behind for a XAML-defined content view whose markup is compiled at build time.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleAllocationView : ContentView
    {
        public VehicleAllocationView()
        {
            // Builds the child controls from the XAML; without it the view stays empty.
            InitializeComponent();
        }
    }
}
