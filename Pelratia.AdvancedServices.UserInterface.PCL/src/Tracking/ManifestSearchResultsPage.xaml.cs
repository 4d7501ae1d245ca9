/*
 * Shows manifest search results bound to a ManifestSearchResultsModel, which OnInitialize sets up
 * as the data context. The search-type option updates the model, and a toast reports a finished
 * fetch that found no rows. Tapping a manifest opens the status page of its assigned vehicle,
 * unless the manifest's job is complete or the vehicle cannot be found.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManifestSearchResultsPage : BasicPage
    {
        public ManifestSearchResultsModel CurrentView
        {
            // Yields null whenever the binding context is not a ManifestSearchResultsModel, for
            // example before InitializeDataContextAsync has assigned it.
            get { return this.BindingContext as ManifestSearchResultsModel; }
        }

        public ManifestSearchResultsPage()
            : base()
        {
            InitializeComponent();
            this.listViewManifests.ItemTapped += this.listViewManifests_ItemTapped;

            this.searchOptions.Clicked += this.searchOptions_Clicked;
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            this.InitializeDataContextAsync<ManifestSearchResultsModel>();
        }

        private void searchOptions_Clicked(object sender, System.EventArgs e)
        {
            this.GetOptions();
        }

        /// <summary>
        /// Async void, so the click handler does not wait for the user's choice and nothing
        /// observes its exceptions.
        /// </summary>
        private async void GetOptions()
        {
            var model = CurrentView;
            // The current search type is passed to the option page, and whatever it returns is
            // written back to the model captured before the await.
            var tmpSearchType = await OptionPage.GetItem<SearchType>("Select search type", CurrentView.SearchType);
            model.SearchType = tmpSearchType;
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            if (e.ActionType == ViewActionType.SearchCompleted)
            {
                // Only the "DataFetched" message of a SearchCompleted action can trigger the
                // empty-results toast; the base handler still runs for every action.
                if (e.Message == "DataFetched")
                {
                    if (CurrentView.SourceCollection.Count == 0)
                    {
                        WindowManager.ShowToast("No results found", ToastLength.Short);
                    }
                }
            }

            base.CurrentViewActionCompleted(sender, e);
        }

        private void listViewManifests_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            searchBar.Unfocus();

            Vehicle vehicle = Vehicle.FetchRegistration((e.Item as Manifest).VehicleRegistration);

            if (!((e.Item as Manifest).JobStatusDetails.IsCompleteStatus))
            {
                // A vehicle counts as found only when it is non-null with an Id above zero; that
                // Id travels to the details page under the "ObjectId" key.
                if (vehicle != null && vehicle.Id > 0)
                {
                    NameValueItemCollection QueryProperties = new NameValueItemCollection();
                    QueryProperties.Add(new NameValueItem() { Key = "ObjectId", Value = vehicle.Id });

                    WindowManager.PushAsync<VehicleStatusDetailsPage>(QueryProperties);
                }
                else
                {
                    WindowManager.ShowToast("Assigned vehicle cannot be found", ToastLength.Short);
                }
            }
            else
            {
                WindowManager.ShowToast("Manifest status is complete, cannot track further", ToastLength.Short);
            }

            // Runs after every branch, clearing the tapped row's selection.
            this.listViewManifests.SelectedItem = null;
        }

    }
}
