/*
 * Lets the user choose a stop either from the cached places or from address suggestions. The
 * cached favourite places are loaded once at construction from ClientDataCache, and
 * FilterCollection narrows them by FilterString. Setting SearchText runs SearchAddress, the helper
 * raises SearchResultFound, and the handler replaces AutoSuggestionResultCollection.
 */
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Core;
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
    public class ChooseStopModel : BaseListView<NavigationPlace>
    {
        private NavigationAddress selectedSearchRequest;
        private string searchText;

        private ObservableCollection<SearchResult> autoSuggestionResultCollection = new ObservableCollection<SearchResult>();
        public ObservableCollection<SearchResult> AutoSuggestionResultCollection
        {
            get
            {
                return autoSuggestionResultCollection;
            }
        }

        /// <summary>
        /// Raises its change on every set, without comparing against the previous value.
        /// </summary>
        public NavigationAddress SelectedSearchRequest
        {
            get
            {
                return selectedSearchRequest;
            }
            set
            {
                selectedSearchRequest = value;
                OnPropertyChanged("SelectedSearchRequest");
            }
        }

        public string SearchText
        {
            get
            {
                return searchText;
            }
            set
            {
                // Every set runs SearchAddress immediately; null or empty text clears the
                // suggestions instead of searching.
                searchText = value;
                OnPropertyChanged("SearchText");
                SearchAddress.Execute(null);
            }
        }

        public ChooseStopModel()
        {
            // Assigning the field keeps construction from triggering a search.
            searchText = "";

            hereMapHelper = DependencyService.Get<IHereMapHelper>();
            hereMapHelper.SearchResultFound += HereMapHelper_SearchResultFound;
            // OrderByDescending re-sorts the sequence already ordered by description, and LINQ
            // sorting is stable, so favourites come first and each group stays alphabetical: A, B
            // (favourite), C (favourite) becomes B, C, A.
            LoadSourceCollection(ClientDataCache.FavouritePlaceCollection
                .OrderBy(y => y.Description)
                .OrderByDescending(x => x.Favourite)
                .ToObservableCollection());
        }


        private IHereMapHelper hereMapHelper;
        public IHereMapHelper HereMapHelper
        {
            get
            {
                return hereMapHelper;
            }
        }

        /// <summary>
        /// Case-insensitive substring match: a place stays if FilterString occurs in its
        /// description or its address, so "par" keeps both "Paris office" and a place at "12 Park
        /// Road".
        /// </summary>
        public override IEnumerable<NavigationPlace> FilterCollection()
        {
            return OriginalCollection.Where(o => o.Description.ToLower().Contains(FilterString.ToLower()) ||
                                                 o.Address.ToLower().Contains(FilterString.ToLower())).ToList();
        }

        /// <summary>
        /// Searches the given text without changing SearchText; results still replace the
        /// suggestions through the event handler.
        /// </summary>
        public void SearchForAddress(string text)
        {
            hereMapHelper.SearchAddress(text);
        }
        /// <summary>
        /// Clears the suggestions, then adds one query-type SearchResult per returned item, copying
        /// its address, distance and geo point.
        /// </summary>
        private void HereMapHelper_SearchResultFound(object sender, Base.EventArgs<List<object>> e)
        {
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
        /// <summary>
        /// Null or empty text empties the suggestions without calling the helper.
        /// </summary>
        private void executeSearchAddress(object arg)
        {
            if (string.IsNullOrEmpty(searchText))
            {
                AutoSuggestionResultCollection.Clear();
                return;
            }
            hereMapHelper.SearchAddress(searchText);
        }
    }
}
