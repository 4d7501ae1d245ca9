/*
 * Code-behind for a compiled XAML content view that adds nothing beyond loading its markup.
 */
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestLeaveView : ContentView
    {
        public RequestLeaveView()
        {
            // Builds the elements declared in the paired XAML; without it the view stays empty.
            InitializeComponent();
        }
    }
}
