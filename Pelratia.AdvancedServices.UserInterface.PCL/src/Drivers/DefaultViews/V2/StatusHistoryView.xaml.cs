/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in its XAML, compiled at
 * build time.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatusHistoryView : ContentView
    {
        public StatusHistoryView()
        {
            // Builds the XAML-defined children; without this call the view renders empty.
            this.InitializeComponent();
        }
    }
}
