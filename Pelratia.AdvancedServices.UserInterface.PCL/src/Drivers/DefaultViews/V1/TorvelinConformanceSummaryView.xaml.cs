using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TorvelinConformanceSummaryView : ContentView
    {
        public TorvelinConformanceSummaryView()
        {
            // Builds the XAML layout, whose bindings expect a TorvelinConformanceSummaryModel
            // BindingContext.
            InitializeComponent();
        }
    }
}
