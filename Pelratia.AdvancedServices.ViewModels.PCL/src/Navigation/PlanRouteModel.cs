/*
 * Plans a multi-stop route by keeping an ordered list of waypoints, matching addresses to geo
 * points through a map helper taken from Xamarin's DependencyService, and feeding address
 * suggestions from that helper's search event. The waypoints are renumbered and recoloured after
 * every change to the list. Commands remove stops or clear them all after a prompt, ask the view
 * to add a stop or pick a start address, and reset the start address. AddDestinationCollection
 * loads stops from three sources (a plain address list, a navigation address list and a criteria
 * object), in that order, so these must be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Address = Pelratia.AdvancedServices.Core.Address;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Navigation
{
    public class PlanRouteModel : BaseView
    {
        private ObservableCollection<SearchResult> previousSearchResultCollection = new ObservableCollection<SearchResult>();
        
        public PlanRouteModel()
        {
            // DependencyService.Get returns null when no IHereMapHelper is registered for the
            // platform, and the subscription on the next line would then throw.
            hereMapHelper = DependencyService.Get<IHereMapHelper>();
            hereMapHelper.SearchResultFound += HereMapHelper_SearchResultFound;

            // Any add, remove, move or clear on the waypoint list reruns the full renumbering, so
            // callers never set WaypointNumber or WaypointColor themselves.
            searchRequestCollection.CollectionChanged += SearchRequestCollection_CollectionChanged;
        }

        private void SearchRequestCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ReloadWaypointDisplays();
        }

        /// <summary>
        /// Numbers are 1-based list positions shown as text, and only the last stop gets a
        /// different colour. With three stops the numbers are "1", "2" and "3", the first two get
        /// (0,172,233) and the third gets (255,128,128). A single stop is also the last one.
        /// </summary>
        private void ReloadWaypointDisplays()
        {
            foreach (var sr in searchRequestCollection)
            {
                // IndexOf matches by equality, so if the same instance is in the list twice, both
                // entries get the number and colour of the first one.
                sr.WaypointNumber = (searchRequestCollection.IndexOf(sr) + 1).ToString();
                sr.WaypointColor = (searchRequestCollection.IndexOf(sr) == searchRequestCollection.Count - 1 ? Color.FromRgb(255, 128, 128) : Color.FromRgb(0, 172, 233));
            }
        }

        /// <summary>
        /// Returns nothing; matches come back later through the SearchResultFound handler below.
        /// </summary>
        public void SearchForAddress(string text)
        {
            hereMapHelper.SearchAddress(text);
        }

        private ObservableCollection<SearchResult> autoSuggestionResultCollection = new ObservableCollection<SearchResult>();
        public ObservableCollection<SearchResult> AutoSuggestionResultCollection { get { return autoSuggestionResultCollection; } }

        /// <summary>
        /// Replaces all suggestions with the latest search. Each item in e.Data is read as an
        /// AutoSuggestionResult; the code reads its address, distance and geo point and marks the
        /// result as an address search.
        /// </summary>
        void HereMapHelper_SearchResultFound(object sender, EventArgs<List<object>> e)
        {
            AutoSuggestionResultCollection.Clear();
            AutoSuggestionResultCollection.AddRange(
                e.Data.Select(o => new SearchResult()
                {
                    Address = (o as AutoSuggestionResult).Address,
                    Distance = (o as AutoSuggestionResult).Distance,
                    GeoPoint = (o as AutoSuggestionResult).GeoPoint,                    
                    SearchType = SearchType.AddressSearch
                }));
        }

        /// <summary>
        /// The ordered waypoints that make up the route. It is only exposed read-only, so it keeps
        /// the same instance and its CollectionChanged subscription for the model's lifetime.
        /// </summary>
        private ObservableCollection<NavigationAddress> searchRequestCollection = new ObservableCollection<NavigationAddress>();
        private ObservableCollection<Address> destinationCollection;
        public ObservableCollection<Address> DestinationCollection
        {
            get
            {
                return destinationCollection;
            }
            set
            {
                // The field is updated and the change raised only when the base class's
                // OnPropertyChanging check returns true; the same pattern guards every settable
                // property here.
                if (base.OnPropertyChanging(destinationCollection, value))
                {
                    destinationCollection = value;
                    OnPropertyChanged("DestinationCollection");
                }
            }
        }

        private ObservableCollection<NavigationAddress> navigationAddressCollection;
        public ObservableCollection<NavigationAddress> NavigationAddressCollection
        {
            get
            {
                return navigationAddressCollection;
            }
            set
            {
                if (base.OnPropertyChanging(navigationAddressCollection, value))
                {
                    navigationAddressCollection = value;
                    OnPropertyChanged("NavigationAddressCollection");
                }
            }
        }

        private NavigationCriteria navigationCriteria;
        public NavigationCriteria NavigationCriteria
        {
            get
            {
                return navigationCriteria;
            }
            set
            {
                if (base.OnPropertyChanging(navigationCriteria, value))
                {
                    navigationCriteria = value;
                    OnPropertyChanged("NavigationCriteria");
                }
            }
        }

        public ObservableCollection<NavigationAddress> SearchRequestCollection { get { return searchRequestCollection; } }

        private IHereMapHelper hereMapHelper;
        public IHereMapHelper HereMapHelper { get { return hereMapHelper; } }

        private NavigationAddress fromAddress;
        public NavigationAddress FromAddress
        {
            get
            {
                return fromAddress;
            }
            set
            {
                if (base.OnPropertyChanging(fromAddress, value))
                {
                    fromAddress = value;
                    OnPropertyChanged("FromAddress");
                    // Both computed properties below depend only on fromAddress, so their change
                    // events are raised here.
                    OnPropertyChanged("ShowClearFromAddress");
                    OnPropertyChanged("FromAddressDisplay");
                }
            }
        }

        public bool ShowClearFromAddress
        {
            get
            {
                return fromAddress != null;
            }
        }

        /// <summary>
        /// With no start address the text "Current location" is shown; otherwise the address's own
        /// ToString is shown.
        /// </summary>
        public string FromAddressDisplay
        {
            get
            {
                if (fromAddress == null)
                {
                    return "Current location";
                }
                else
                {
                    return fromAddress.Address.ToString();
                }
            }
        }

        #region RemoveStop
        private DelegateCommand<object> removeStop;
        public System.Windows.Input.ICommand RemoveStop
        {
            get
            {
                if (removeStop == null)
                    removeStop = new DelegateCommand<object>(executeRemoveStop);
                return removeStop;
            }
        }

        /// <summary>
        /// Nothing happens, not even the prompt, when the argument is not a NavigationAddress. A
        /// confirmed removal renumbers the remaining stops through CollectionChanged.
        /// </summary>
        private async void executeRemoveStop(object arg)
        {
            NavigationAddress searchRequest = arg as NavigationAddress;
            if (searchRequest != null)
            {
                var result = await MessageWindow.ShowAsync("Remove waypoint", "Are you sure you want to remove this waypoint?", MessageWindowButtonEnum.YesNo);

                if (result == MessageWindow.ResultYes)
                {
                    SearchRequestCollection.Remove(searchRequest);
                }
            }
        }
        #endregion

        #region ClearAllStops
        private DelegateCommand<object> clearAllStops;
        public System.Windows.Input.ICommand ClearAllStops
        {
            get
            {
                if (clearAllStops == null)
                    clearAllStops = new DelegateCommand<object>(executeClearAllStops);
                return clearAllStops;
            }
        }

        private async void executeClearAllStops(object arg)
        {
            var result = await MessageWindow.ShowAsync("Clear all waypoints", "Are you sure you want to clear all waypoints?", MessageWindowButtonEnum.YesNo);

            if (result == MessageWindow.ResultYes)
            {
                // This writes the field directly, so no NavigationCriteria change event is raised.
                // navigationCollectionProcessed is left as it is, so AddDestinationCollection does
                // not reload stops afterwards.
                navigationCriteria = null;
                SearchRequestCollection.Clear();
            }
        }
        #endregion

        #region AddStop
        private DelegateCommand<object> addStop;
        public System.Windows.Input.ICommand AddStop
        {
            get
            {
                if (addStop == null)
                    addStop = new DelegateCommand<object>(executeAddStop);
                return addStop;
            }
        }
        private void executeAddStop(object arg)
        {
            // Only tells the view through OnActionCompleted with the key "AddStop"; the waypoint
            // list is not touched here.
            OnActionCompleted(ViewActionType.Other, "AddStop");
        }
        #endregion

        #region ChangeFromAddress
        private DelegateCommand<object> changeFromAddress;
        public System.Windows.Input.ICommand ChangeFromAddress
        {
            get
            {
                if (changeFromAddress == null)
                    changeFromAddress = new DelegateCommand<object>(executeChangeFromAddress);
                return changeFromAddress;
            }
        }
        private void executeChangeFromAddress(object arg)
        {
            // Like AddStop, this only signals the view, here with the key "ChangeFromAddress".
            OnActionCompleted(ViewActionType.Other, "ChangeFromAddress");
        }
        #endregion

        #region ClearFromAddress
        private DelegateCommand<object> clearFromAddress;
        public System.Windows.Input.ICommand ClearFromAddress
        {
            get
            {
                if (clearFromAddress == null)
                    clearFromAddress = new DelegateCommand<object>(executeClearFromAddress);
                return clearFromAddress;
            }
        }
        private void executeClearFromAddress(object arg)
        {
            // Going through the property raises the FromAddress, ShowClearFromAddress and
            // FromAddressDisplay events, so the display goes back to "Current location".
            FromAddress = null;
        }
        #endregion

        private bool navigationCollectionProcessed;

        /// <summary>
        /// Runs at most once per instance: the flag is set before the first await, so a second call
        /// made while lookups are still pending returns at once instead of filling the stops twice.
        /// Only a lookup that throws resets it, so later changes to the three sources are not loaded
        /// again by this method.
        /// </summary>
        public async void AddDestinationCollection()
        {
            // Returns at once with no wait dialog when the method has already run or when all
            // three sources are null.
            if (navigationCollectionProcessed || (destinationCollection == null && navigationAddressCollection == null && this.navigationCriteria == null))
            {
                return;
            }

            string error = "";
            navigationCollectionProcessed = true;
            // The dialog is hidden after the catch block, so it closes both on success and on a
            // caught exception.
            WindowManager.ShowWaitDialog();
            try
            {
            // Clearing first means a retry after a failure starts from an empty list and does not
            // keep stops from the failed attempt.
            SearchRequestCollection.Clear();


            if (destinationCollection != null && destinationCollection.Count > 0)
            {
                foreach (Address address in destinationCollection)
                {
                    // An address with no geo point that the lookup cannot resolve is dropped
                    // without a message, unlike the other two sources, which report each failure.
                    if (!address.GeoPoint.HasValue)
                    {
                        // The lookup result is awaited as Task<object> and then read as GeoPoint.
                        // Any other result type gives null and the address is skipped; a returned
                        // task that is not a Task<object> makes the await throw, which the catch
                        // turns into a message.
                        GeoPoint geoPoint = await (hereMapHelper.GetGeoPointForAddressAsync(address.ToString()) as Task<object>) as GeoPoint;
                        if (geoPoint != null)
                        {
                            NavigationAddress navigationAddress = new NavigationAddress();
                            navigationAddress.Address = address;
                            // The resolved point is written onto the caller's Address object
                            // itself, so the source list gains the coordinates too.
                            navigationAddress.Address.GeoPoint = geoPoint;

                            SearchRequestCollection.Add(navigationAddress);
                        }
                    }
                    else
                    {
                        NavigationAddress navigationAddress = new NavigationAddress();
                        navigationAddress.Address = address;
                        SearchRequestCollection.Add(navigationAddress);
                    }
                }
            }

            if (navigationAddressCollection != null && navigationAddressCollection.Count > 0)
            {
                foreach (NavigationAddress naviationAddress in navigationAddressCollection)
                {
                    if (!naviationAddress.Address.GeoPoint.HasValue)
                    {
                        GeoPoint geoPoint = await (hereMapHelper.GetGeoPointForAddressAsync(naviationAddress.Address.ToString()) as Task<object>) as GeoPoint;
                        // A second lookup uses only the postcode when the full address fails, and
                        // only if a postcode is present. If both return null, the stop is reported
                        // below.
                        if (geoPoint == null && !string.IsNullOrEmpty(naviationAddress.Address.Postcode))
                        {
                            geoPoint = await (hereMapHelper.GetGeoPointForAddressAsync(naviationAddress.Address.Postcode) as Task<object>) as GeoPoint;
                        }

                        if (geoPoint != null)
                        {
                            naviationAddress.Address.GeoPoint = geoPoint;
                            SearchRequestCollection.Add(naviationAddress);
                        }
                        else
                        {
                            // Failures build up one per line. After stops A and B fail, error
                            // reads "Failed to route to: A", a newline, then "Failed to route to:
                            // B".
                            error = string.Format("{0}{1}Failed to route to: {2}", error, string.IsNullOrEmpty(error) ? "" : Environment.NewLine, naviationAddress.Address.ToString());
                        }
                    }
                    else
                    {
                        // Stops that already have a geo point are added without a lookup, and the
                        // same instance is shared with the source list.
                        SearchRequestCollection.Add(naviationAddress);
                    }
                }
            }

            // Criteria stops come last, so the route order is destinations, then navigation
            // addresses, then criteria addresses, each in its source order.
            if (navigationCriteria != null && navigationCriteria.NavigationAddressCollection != null && navigationCriteria.NavigationAddressCollection.Count > 0)
            {
                foreach (NavigationAddress naviationAddress in navigationCriteria.NavigationAddressCollection)
                {
                    if (!naviationAddress.Address.GeoPoint.HasValue)
                    {
                        GeoPoint geoPoint = await (hereMapHelper.GetGeoPointForAddressAsync(naviationAddress.Address.ToString()) as Task<object>) as GeoPoint;
                        if (geoPoint == null && !string.IsNullOrEmpty(naviationAddress.Address.Postcode))
                        {
                            geoPoint = await (hereMapHelper.GetGeoPointForAddressAsync(naviationAddress.Address.Postcode) as Task<object>) as GeoPoint;
                        }

                        if (geoPoint != null)
                        {
                            naviationAddress.Address.GeoPoint = geoPoint;
                            SearchRequestCollection.Add(naviationAddress);
                        }
                        else
                        {
                            error = string.Format("{0}{1}Failed to route to: {2}", error, string.IsNullOrEmpty(error) ? "" : Environment.NewLine, naviationAddress.Address.ToString());
                        }
                    }
                    else
                    {
                        SearchRequestCollection.Add(naviationAddress);
                    }
                }
            }

            }
            catch (Exception ex)
            {
                // Resetting the flag lets a later call try the whole load again.
                navigationCollectionProcessed = false;
                // The exception message is added after any failures already collected, so one
                // dialog shows both.
                error = string.Format("{0}{1}{2}", error, string.IsNullOrEmpty(error) ? "" : Environment.NewLine, ex.Message);
            }

            WindowManager.HideWaitDialog();
            if (!string.IsNullOrEmpty(error))
            {
                // All failures appear in a single warning after the load. Stops that did resolve
                // stay in the list.
                MessageWindow.Show(error, "Routing failure", MessageWindowIconEnum.Warning);
            }
        }
    }
}
