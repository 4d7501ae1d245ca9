/*
 * Code-behind for a XAML content view whose markup is compiled at build time; it adds no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobDetailsView : ContentView
    {
        public JobDetailsView()
        {
            // Builds the child elements from the markup; without this call the view shows nothing.
            InitializeComponent();
        }
    }
}
