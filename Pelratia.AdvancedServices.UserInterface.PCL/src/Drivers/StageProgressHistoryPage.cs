using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    /// <summary>
    /// The stage progress history of the manifest passed as the "Manifest" parameter (ViewManifestPage, TMS Go licence).
    /// </summary>
    public class StageProgressHistoryPage : DynamicPage<StageProgressHistory>
    {
        public StageProgressHistoryModel CurrentView => BindingContext as StageProgressHistoryModel;

        public override string DefaultTitle => DriverSettings.Current.VehiclesSummary;

        protected override ContentView DefaultView => new DefaultViews.V2.StageProgressHistoryView();

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<StageProgressHistoryModel>();
        }
    }
}
