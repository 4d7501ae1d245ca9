using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.ViewModels.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.Helpers;

using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttachProofDocumentationView : ContentView
    {
        public AttachProofDocumentationView()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
