using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    /// <summary>
    /// The status change history of the manifest passed as the "Manifest" parameter (ViewManifestPage, no TMS Go licence).
    /// </summary>
    public class ManifestStatusChangeHistory : DynamicPage<StatusChange>
    {
        public StatusChangeHistoryModel CurrentView => BindingContext as StatusChangeHistoryModel;

        public override string DefaultTitle => DriverSettings.Current.VehiclesSummary;

        protected override ContentView DefaultView => new DefaultViews.V1.ManifestStatusChangeHistoryView();

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<StatusChangeHistoryModel>();
        }
    }
}
