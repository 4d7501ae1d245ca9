using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    /// <summary>
    /// The job shortages view of EnterJobShortagesPage (user interface version 2): pallets, cases and second cases, each
    /// ordered/actual/reason/reference, for the selected job (EnterJobShortagesView.xaml), bound by ApplyBindings.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnterJobShortagesView : ContentView
    {
        public EnterJobShortagesView()
        {
            InitializeComponent();

            ApplyBindings();
        }
    }
}
