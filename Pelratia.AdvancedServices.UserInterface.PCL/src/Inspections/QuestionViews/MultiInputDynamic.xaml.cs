/*
 * Code-behind for a Xamarin.Forms ContentView whose whole layout comes from its compiled XAML.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.QuestionViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiInputDynamic : ContentView
    {
        public MultiInputDynamic()
        {
            // Loads the XAML layout; without this call the view has no content.
            InitializeComponent();
        }
    }
}
