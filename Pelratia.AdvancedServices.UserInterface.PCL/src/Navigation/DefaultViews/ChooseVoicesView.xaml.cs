/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChooseVoicesView : ContentView {
        public ChooseVoicesView() {
            // Builds the child elements declared in the XAML; without this call the view stays
            // empty.
            InitializeComponent();
        }
    }
}
