/*
 * A Xamarin.Forms content view whose layout is declared in XAML that is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditJobAttachmentView : ContentView {
        public EditJobAttachmentView() {
            // Builds the child elements declared in the matching XAML; the view stays empty
            // without this call.
            InitializeComponent();
        }
    }
}
