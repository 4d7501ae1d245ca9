/*
 * Lets the user pick a favourite place by address search or by current location. Text set on
 * SearchText is sent to the map helper's address search, and the helper's SearchResultFound event
 * fills AutoSuggestionResultCollection with suggestions. GetCurrentLocation asks the same helper
 * for the device's current address and, when one comes back, closes the view with a "ShowLocation"
 * result that carries it. The helper is resolved through DependencyService in the constructor, so
 * searches and location lookups go through the instance whose event this view listens to.
 */
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Common.UI;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using System.Linq;
using System;
using Xamarin.Essentials;

namespace Pelratia.AdvancedServices.ViewModels.Navigation
{
    public class AddFavouritePlaceModel : BaseView
    {
        private ObservableCollection<SearchResult> previousSearchResultCollection = new ObservableCollection<SearchResult>();
        private ObservableCollection<SearchResult> autoSuggestionResultCollection = new ObservableCollection<SearchResult>();
        public ObservableCollection<SearchResult> AutoSuggestionResultCollection
        {
            get
            {
                return autoSuggestionResultCollection;
            }
        }

        private NavigationPlace favouritePlace;
        public NavigationPlace FavouritePlace
        {
            get
            {
                return favouritePlace;
            }
            set
            {
                // The backing field is replaced and the FavouritePlace change is raised only when
                // OnPropertyChanging accepts the new value.
                if (OnPropertyChanging(favouritePlace, value))
                {
                    favouritePlace = value;
                    OnPropertyChanged("FavouritePlace");
                }
            }
        }

        private string searchText;
        public string SearchText
        {
            get
            {
                return searchText;
            }
            // Every assignment, including one that repeats the current value, raises the change
            // and runs a search at once.
            set
            {
                searchText = value;
                OnPropertyChanged("SearchText");
                SearchAddress.Execute(null);
            }
        }

        public AddFavouritePlaceModel()
        {
            // Assigns the field rather than the property, so construction does not start a search.
            searchText = "";
            hereMapHelper = DependencyService.Get<IHereMapHelper>();
            // Suggestions arrive through this event rather than as a return value of
            // SearchAddress, so the list changes whenever the helper raises it.
            hereMapHelper.SearchResultFound += HereMapHelper_SearchResultFound;
        }

        private IHereMapHelper hereMapHelper;
        public IHereMapHelper HereMapHelper
        {
            get
            {
                return hereMapHelper;
            }
        }

        private DelegateCommand<object> getCurrentLocation;
        public ICommand GetCurrentLocation
        {
            get
            {
                if (getCurrentLocation == null)
                {
                    getCurrentLocation = new DelegateCommand<object>(executeGetCurrentLocation);
                }
                return getCurrentLocation;
            }
        }
        private async void executeGetCurrentLocation(object arg)
        {
            // The wait dialog covers the awaited lookup. The view closes with "ShowLocation" only
            // when the result is a NavigationAddress; otherwise it stays open once the dialog is
            // hidden.
            WindowManager.ShowWaitDialog();
            NavigationAddress na = await hereMapHelper.FetchCurrentLocationAsync() as NavigationAddress;
            if (na != null)
            {
                OnActionCompleted(ViewActionType.CloseResult, "ShowLocation", na);
            }
            WindowManager.HideWaitDialog();
        }

        /// <summary>
        /// Searches arbitrary text without touching SearchText; results still come back through the
        /// same event and replace the current suggestions.
        /// </summary>
        public void SearchForAddress(string text)
        {
            hereMapHelper.SearchAddress(text);
        }
        private void HereMapHelper_SearchResultFound(object sender, Base.EventArgs<List<object>> e)
        {
            // Each result set replaces the previous one entirely: the list is cleared, then
            // refilled with one SearchResult per returned item, copying address, distance and geo
            // point and tagging it as a query result.
            AutoSuggestionResultCollection.Clear();
            AutoSuggestionResultCollection.AddRange(e.Data.Select(o => new SearchResult()
            {
                Address = (o as AutoSuggestionResult).Address,
                Distance = (o as AutoSuggestionResult).Distance,
                GeoPoint = (o as AutoSuggestionResult).GeoPoint,
                SearchType = SearchType.Query
            }));
        }

        private DelegateCommand<object> searchAddress;
        public ICommand SearchAddress
        {
            get
            {
                if (searchAddress == null)
                {
                    searchAddress = new DelegateCommand<object>(executeSearchAddress);
                }
                return searchAddress;
            }
        }
        private void executeSearchAddress(object arg)
        {
            // Null and empty text both clear the list without calling the helper, so deleting the
            // last character empties the suggestions.
            if (string.IsNullOrEmpty(searchText))
            {
                AutoSuggestionResultCollection.Clear();
                return;
            }
            hereMapHelper.SearchAddress(searchText);
        }
    }
}
