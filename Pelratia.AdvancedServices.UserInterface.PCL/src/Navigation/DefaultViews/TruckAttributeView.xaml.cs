/*
 * Code-behind for a content view whose layout comes from XAML compiled at build time; it only
 * loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Navigation;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TruckAttributeView : ContentView
    {
        public TruckAttributeView()
        {
            // Creates the elements declared in the XAML, so named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
