/*
 * A Xamarin.Forms content view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlanRouteView : ContentView
    {
        public PlanRouteView()
        {
            // Builds the XAML-defined children, which are unavailable before this call.
            InitializeComponent();
        }
    }
}
