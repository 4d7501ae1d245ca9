/*
 * Code-behind for a Xamarin.Forms content view whose layout is declared in its XAML, which is
 * compiled at build time.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.Traffic;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class StageProgressHistoryView : ContentView {

        public StageProgressHistoryView() {
            // Builds the XAML-declared child elements; any named elements are only assigned after
            // this call.
            this.InitializeComponent();
        }
    }
}
