/*
 * Xamarin.Forms content view whose layout is declared in XAML compiled at build time.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiloCollectionView : ContentView {

        public SiloCollectionView() {
            // Builds the XAML-declared children; without it the view stays empty.
            InitializeComponent();
        }
    }
}
