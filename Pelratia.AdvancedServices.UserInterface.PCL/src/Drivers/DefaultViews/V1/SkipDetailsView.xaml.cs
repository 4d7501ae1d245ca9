/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SkipDetailsView : ContentView
    {
        public SkipDetailsView()
        {
            // Builds the elements declared in the paired XAML; without this call the view has no
            // content.
            this.InitializeComponent();
        }
    }
}
