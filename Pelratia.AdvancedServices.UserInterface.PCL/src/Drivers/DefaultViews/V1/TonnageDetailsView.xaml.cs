/*
 * Code-behind for a Xamarin.Forms content view; its layout comes entirely from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TonnageDetailsView : ContentView
    {

        public TonnageDetailsView()
        {
            // Builds the child elements from the XAML, so code touching them must follow this
            // call.
            InitializeComponent();
        }

    }
}
