/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PreTemperaturePromptView : ContentView
    {
        public PreTemperaturePromptView()
        {
            // Builds the child elements declared in the XAML; they don't exist until this call.
            InitializeComponent();
        }
    }
}
