using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    /// <summary>
    /// The proof-of-delivery details of EnterProofDocumentPage for user interface version 2, built from
    /// RecordDetailsView.xaml; the page finds its entries, pickers and signature through ContentView.FindByName.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordDetailsView : ContentView
    {
        public RecordDetailsView()
        {
            InitializeComponent();
        }
    }
}
