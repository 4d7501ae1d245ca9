/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewDocumentView : ContentView
    {
        public ViewDocumentView()
        {
            // Builds the XAML-declared elements; named elements are null before this call.
            InitializeComponent();
        }
    }
}
