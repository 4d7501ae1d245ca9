/*
 * Code-behind for a Xamarin.Forms view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessagesListView : ContentView
    {
        public MessagesListView()
        {
            // Builds the XAML-declared elements; named XAML fields stay null until this runs.
            InitializeComponent();
        }
    }
}
