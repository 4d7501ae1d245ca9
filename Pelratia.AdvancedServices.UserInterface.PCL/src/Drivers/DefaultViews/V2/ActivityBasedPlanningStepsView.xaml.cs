/*
 * Code-behind for a XAML view compiled at build time; its constructor only loads the markup.
 */
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivityBasedPlanningStepsView
    {
        public ActivityBasedPlanningStepsView()
        {
            // Builds the controls declared in the XAML; without this call the view stays empty.
            InitializeComponent();
        }
        
    }
}
