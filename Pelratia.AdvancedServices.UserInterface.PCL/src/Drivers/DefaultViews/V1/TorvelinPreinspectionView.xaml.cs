/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Pelratia.AdvancedServices.Torvelin;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TorvelinPreinspectionView : ContentView
    {
        public TorvelinPreinspectionView()
        {
            // Builds the XAML-declared elements; named elements stay unset until this call
            // returns.
            InitializeComponent();
        }
    }
}
