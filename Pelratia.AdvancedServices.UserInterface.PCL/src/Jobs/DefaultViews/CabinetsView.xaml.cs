/*
 * A Xamarin.Forms content view whose layout is declared in compiled XAML.
 */
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CabinetsView : ContentView
    {
        public CabinetsView()
        {
            // Builds the XAML-declared controls; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
