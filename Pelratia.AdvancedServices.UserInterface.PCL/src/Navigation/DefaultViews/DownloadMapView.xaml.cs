/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DownloadMapView : ContentView
    {
        public DownloadMapView()
        {
            // Builds the XAML-defined content; named child elements are not set until this call
            // returns.
            InitializeComponent();
        }
    }
}
