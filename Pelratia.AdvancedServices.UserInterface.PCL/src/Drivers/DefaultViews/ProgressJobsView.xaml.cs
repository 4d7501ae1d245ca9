/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgressJobsView : ContentView {

        #region Constructors

        public ProgressJobsView() {

            // Builds the XAML-defined children, so named elements are null before this call.
            InitializeComponent();
        }

        #endregion

    }
}
