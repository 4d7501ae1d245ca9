/*
 * Xamarin.Forms view whose layout comes from compiled XAML; the constructor only loads that
 * markup.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProofDocumentsView : ContentView
    {
        public ProofDocumentsView()
        {
            // Without this call the view has no content.
            InitializeComponent();
        }
    }
}
