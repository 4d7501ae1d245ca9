/*
 * Code-behind for a content view whose layout is declared in XAML and compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapOptionsView : ContentView
    {
        public MapOptionsView()
        {
            // Builds the XAML-declared child elements; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
