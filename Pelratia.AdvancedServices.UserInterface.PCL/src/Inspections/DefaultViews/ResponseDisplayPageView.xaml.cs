/*
 * Code-behind for a content view whose layout comes from its XAML markup, which is compiled ahead
 * of time rather than parsed at runtime.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.ViewModels.Inspections;

using Pelratia.Common;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResponseDisplayPageView : ContentView
    {
        public ResponseDisplayPageView()
        {
            // Builds the element tree declared in the markup; named elements stay unset until this
            // call has run.
            InitializeComponent();
        }
    }
}
