/*
 * Code-behind for a Xamarin.Forms view whose layout is compiled from XAML at build time; its
 * constructor only loads that markup.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompletedView : ContentView
    {
        public CompletedView()
        {
            // Builds the elements declared in the paired XAML; named elements stay unassigned
            // until this runs.
            InitializeComponent();
        }
    }
}
