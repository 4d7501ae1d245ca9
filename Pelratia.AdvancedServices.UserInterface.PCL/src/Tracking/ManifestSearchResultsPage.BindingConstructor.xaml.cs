/*
 * Builds a manifest search results page from compiled XAML, then binds its search bar and list
 * view by property name to whatever binding context the page receives. The names come from
 * ManifestSearchResultsModel, but they are only resolved when a context is set.
 */
using Pelratia.AdvancedServices.PCL.EventArguments;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Pelratia.Common.UI.Framework;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManifestSearchResultsPage : BasicPage
    {
        public ManifestSearchResultsPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which assigns the searchBar and listViewManifests
            // fields used here.
            ApplyBindings();
        }

        private void ApplyBindings()
        {
            // Two-way, so typed text is written back to FilterString.
            searchBar.SetBinding(SearchBar.TextProperty, nameof(ManifestSearchResultsModel.FilterString), BindingMode.TwoWay);
            searchBar.SetBinding(SearchBar.PlaceholderProperty, nameof(ManifestSearchResultsModel.HintText));
            searchBar.SetBinding(SearchBar.SearchCommandProperty, nameof(ManifestSearchResultsModel.Filter));

            listViewManifests.SetBinding(ListView.ItemsSourceProperty, nameof(ManifestSearchResultsModel.SourceCollection));
            listViewManifests.SetBinding(ListView.RefreshCommandProperty, nameof(ManifestSearchResultsModel.Refresh));
            // Two-way, so pull-to-refresh sets IsRefreshing and the model can clear it to stop the
            // spinner.
            listViewManifests.SetBinding(ListView.IsRefreshingProperty, nameof(ManifestSearchResultsModel.IsRefreshing), BindingMode.TwoWay);
            listViewManifests.SetBinding(ListView.FooterProperty, nameof(ManifestSearchResultsModel.StatusLabel));
        }
    }
}
