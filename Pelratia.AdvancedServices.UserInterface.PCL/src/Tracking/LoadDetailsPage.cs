using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    /// <summary>
    /// The manifests of the vehicle passed as "UnitId" (VehicleStatusDetailsPage); the model takes its UnitId,
    /// ManifestCollection / SelectedClusterPoint from the page parameters.
    /// </summary>
    public class LoadDetailsPage : DynamicPage<Manifest>
    {
        public LoadDetailsModel CurrentView => BindingContext as LoadDetailsModel;

        public override string DefaultTitle => "Load Details";

        protected override ContentView DefaultView => new DefaultViews.LoadDetailsView();

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<LoadDetailsModel>();
        }
    }
}
