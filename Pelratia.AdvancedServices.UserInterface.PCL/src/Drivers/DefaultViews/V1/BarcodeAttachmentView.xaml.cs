/*
 * Xamarin.Forms content view whose layout is defined in XAML, compiled at build time; the code
 * only loads that markup.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BarcodeAttachmentView : ContentView
    {
        public BarcodeAttachmentView()
        {
            // Builds the XAML-defined child elements; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
