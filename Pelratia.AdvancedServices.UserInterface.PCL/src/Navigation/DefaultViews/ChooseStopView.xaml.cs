/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChooseStopView : ContentView
    {
        public ChooseStopView()
        {
            // Builds the controls declared in the XAML; without this call the view shows nothing.
            InitializeComponent();
        }
    }
}
