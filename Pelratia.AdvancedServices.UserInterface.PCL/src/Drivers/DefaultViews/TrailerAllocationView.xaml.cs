/*
 * A Xamarin.Forms content view with its layout in XAML, compiled at build time.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Pelratia.Common.UI;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrailerAllocationView : ContentView
    {
        public TrailerAllocationView()
        {
            // Builds the elements declared in the XAML; named children stay unset until this runs.
            InitializeComponent();
        }
    }
}
