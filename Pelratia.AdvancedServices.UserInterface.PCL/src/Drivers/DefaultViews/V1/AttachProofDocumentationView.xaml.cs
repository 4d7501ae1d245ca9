/*
 * A Xamarin.Forms content view whose layout comes entirely from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    public partial class AttachProofDocumentationView : ContentView
    {
        public AttachProofDocumentationView()
        {
            // Builds the child elements declared in the XAML.
            InitializeComponent();
        }
    }
}
