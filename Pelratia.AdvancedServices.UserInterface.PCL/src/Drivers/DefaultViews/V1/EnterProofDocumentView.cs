using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    /// <summary>
    /// The proof-of-delivery view of EnterProofDocumentPage for user interface version 1, built from
    /// EnterProofDocumentView.xaml (the elements its runtime-XAML twin EnterProofDocumentView.xaml.cs names); the page
    /// fills its sections and reads its entries, pickers and signature.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnterProofDocumentView : ContentView
    {
        public EnterProofDocumentView()
        {
            InitializeComponent();
        }
    }
}
