/*
 * Code-behind for a Xamarin.Forms list cell whose layout and bindings come from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManifestExtraGoodsSummaryView : ViewCell
    {
        public ManifestExtraGoodsSummaryView()
        {
            // Builds the cell's child views from its XAML; without this call the cell stays empty.
            InitializeComponent();
        }
    }
}
