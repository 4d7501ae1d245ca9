/*
 * Code-behind for a Xamarin.Forms view whose layout comes from XAML compiled at build time.
 */
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    
    public partial class InspectionListPageView : ContentView
    {
        public InspectionListPageView()
        {
            // Builds the child elements defined in XAML; named elements stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
