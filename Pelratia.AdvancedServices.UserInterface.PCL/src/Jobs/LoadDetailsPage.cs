using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    /// <summary>
    /// The manifests of a load or of the selected map cluster (JobMapPage, ManifestMapPage); the model takes its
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
