/*
 * Code-behind for a compiled XAML content view whose constructor only loads its markup.
 */
using Pelratia.AdvancedServices.VCL;
using Telerik.XamarinForms.DataControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BarcodeListView : ContentView
    {
        public BarcodeListView()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
