/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrailerAllocationView : ContentView
    {
        public TrailerAllocationView()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
