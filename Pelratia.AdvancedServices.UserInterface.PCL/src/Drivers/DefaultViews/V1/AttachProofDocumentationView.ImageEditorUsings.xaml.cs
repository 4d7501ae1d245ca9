using Pelratia.AdvancedServices.UserInterface.Forms;

using Telerik.XamarinForms.ImageEditor;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttachProofDocumentationView : ContentView
    {       
    }
}
