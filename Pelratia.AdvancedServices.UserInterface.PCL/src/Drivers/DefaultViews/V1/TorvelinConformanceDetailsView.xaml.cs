using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TorvelinConformanceDetailsView : ContentView
    {
        /// <summary>
        /// Bindings compile against TorvelinConformanceDetailsModel, so set that as
        /// BindingContext.
        /// </summary>
        public TorvelinConformanceDetailsView()
        {
            // Builds the picker, editor and save button.
            InitializeComponent();
        }
    }
}
