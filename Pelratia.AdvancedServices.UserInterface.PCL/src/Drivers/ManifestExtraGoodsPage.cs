using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    /// <summary>
    /// Edits the goods of the manifest passed as "Manifest" (with "CurrentProofType", "IsAdhocUpdate" and "OriginalGoods"
    /// from EnterProofDocumentPage); the goods commands of ManifestExtraGoodsPageHelper work on this page's view and model.
    /// </summary>
    public class ManifestExtraGoodsPage : DynamicPage
    {
        public ManifestExtraGoodsModel CurrentView => BindingContext as ManifestExtraGoodsModel;

        public override string DefaultTitle => DriverSettings.Current.VehiclesSummary;

        protected override ContentView DefaultView => new DefaultViews.EditableGoodsView();

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<ManifestExtraGoodsModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            ManifestExtraGoodsPageHelper.ContentView = ContentView;
            ManifestExtraGoodsPageHelper.CurrentView = CurrentView;
        }
    }
}
