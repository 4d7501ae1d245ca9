/*
 * Code-behind for a XAML view whose markup is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PreConformancePromptView
    {
        public PreConformancePromptView()
        {
            // Builds the controls declared in the XAML; named elements exist only afterward.
            InitializeComponent();
        }
    }
}
