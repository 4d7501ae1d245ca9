/*
 * A Xamarin.Forms view with compiled XAML as its layout and no logic in code.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttachmentListPageView : ContentView
    {
        public AttachmentListPageView()
        {
            // Builds the elements declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
