/*
 * Declares a Xamarin.Forms content view whose layout is compiled from XAML at build time, and
 * which keeps private references to a Telerik list view, a grid and a button; the constructor only
 * builds the XAML content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Telerik.XamarinForms.DataControls.ListView;

using Pelratia.Common.PCL.Helpers;
using Pelratia.AdvancedServices.UserInterface.Common;
using Pelratia.AdvancedServices.UserInterface.Helpers;
using Pelratia.AdvancedServices.ViewModels.UserInterface;
using Pelratia.AdvancedServices.ViewModels.Requests;
using Pelratia.AdvancedServices.Requests;
using Pelratia.AdvancedServices.UserInterface.Jobs.ReusableViews;
using Pelratia.AdvancedServices.UserInterface.DeviceAdvancedCapabilities;
using Pelratia.AdvancedServices.DataClient.Rest;
using Pelratia.AdvancedServices.ViewModels.Reads;
using Pelratia.AdvancedServices.UserInterface.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadDetailsView : Xamarin.Forms.ContentView
    {
        private Telerik.XamarinForms.DataControls.RadListView listViewItems;
        private Xamarin.Forms.Grid gridCloseSection;
        private Xamarin.Forms.Button buttonClose;

        public LoadDetailsView()
        {
            // InitializeComponent builds the view's content from the compiled XAML, so it must run
            // before any element defined there is used.
            InitializeComponent();
        }
    }
}
