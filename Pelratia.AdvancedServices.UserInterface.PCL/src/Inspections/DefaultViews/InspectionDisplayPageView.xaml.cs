/*
 * Xamarin.Forms content view whose layout comes from XAML compiled at build time; the code-behind
 * only loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Inspections;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InspectionDisplayPageView : ContentView
    {
        public InspectionDisplayPageView()
        {
            // Builds the XAML-declared content; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
