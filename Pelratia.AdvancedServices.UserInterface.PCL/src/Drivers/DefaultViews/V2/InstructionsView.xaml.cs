/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from its XAML, compiled ahead of
 * time.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionsView : ContentView
    {
        public InstructionsView()
        {
            // Builds the elements declared in the XAML; without this call the view shows nothing.
            this.InitializeComponent();
        }
    }
}
