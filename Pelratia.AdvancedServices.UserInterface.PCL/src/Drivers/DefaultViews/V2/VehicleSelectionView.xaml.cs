/*
 * A Xamarin.Forms content view whose layout comes from its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleSelectionView : ContentView
    {
        public VehicleSelectionView()
        {
            // Builds the XAML-defined children; named elements are unset until this runs.
            InitializeComponent();
        }
    }
}
