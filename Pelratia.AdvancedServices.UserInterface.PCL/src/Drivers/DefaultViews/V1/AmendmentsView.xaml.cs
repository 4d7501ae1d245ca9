/*
 * Code-behind for a Xamarin.Forms view whose layout comes from XAML compiled at build time, with
 * no logic of its own.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AmendmentsView : ContentView
    {
        public AmendmentsView()
        {
            // Builds the controls declared in the paired XAML, so it must run before anything
            // reads them.
            InitializeComponent();
        }
    }
}
