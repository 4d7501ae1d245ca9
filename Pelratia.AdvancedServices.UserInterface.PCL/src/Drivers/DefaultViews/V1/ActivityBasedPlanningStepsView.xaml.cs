/*
 * Xamarin.Forms content view with build-time compiled XAML, whose constructor just loads its
 * markup-defined layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivityBasedPlanningStepsView : ContentView
    {
        public ActivityBasedPlanningStepsView()
        {
            // Builds the XAML-defined children; any code added here must follow this call, or
            // named elements are still null.
            InitializeComponent();
        }
    }
}
