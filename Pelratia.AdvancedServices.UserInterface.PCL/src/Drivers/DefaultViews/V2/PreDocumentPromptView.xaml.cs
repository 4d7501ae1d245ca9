/*
 * Xamarin.Forms view whose content is declared in its paired XAML and compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PreDocumentPromptView : ContentView
    {
        public PreDocumentPromptView()
        {
            // Builds the XAML-declared content; it must run before the view is used.
            InitializeComponent();
        }
    }
}
