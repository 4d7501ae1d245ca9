/*
 * Code-behind for a Xamarin.Forms view whose layout comes from XAML compiled at build time.
 */
using Pelratia.AdvancedServices.GraphQLPayloads;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArrivalsBoardView : ContentView
    {
        public ArrivalsBoardView()
        {
            // Builds the XAML content, and named elements exist only after this runs.
            InitializeComponent();
        }
    }
}
