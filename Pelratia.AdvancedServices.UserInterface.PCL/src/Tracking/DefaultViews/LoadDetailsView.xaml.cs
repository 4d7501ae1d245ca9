/*
 * Xamarin.Forms content view whose layout comes from XAML compiled at build time.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadDetailsView : ContentView
    {
        public LoadDetailsView()
        {
            // Builds the XAML-declared content; named elements are unusable before this call.
            InitializeComponent();
        }
    }
}
