/*
 * Code-behind for a Xamarin.Forms ContentView whose layout lives in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttachmentDisplayPageView : ContentView
    {
        public AttachmentDisplayPageView()
        {
            // Must run before any element named in the XAML is accessed.
            InitializeComponent();
        }
    }
}
