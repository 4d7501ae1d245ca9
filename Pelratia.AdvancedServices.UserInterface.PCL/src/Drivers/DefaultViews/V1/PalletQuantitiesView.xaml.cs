/*
 * Code-behind for a Xamarin.Forms content view whose layout is declared in XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1 {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PalletQuantitiesView : ContentView {
        public PalletQuantitiesView() {
            // Builds the XAML-declared controls; named elements are unset until this runs.
            InitializeComponent();
        }
    }
}
