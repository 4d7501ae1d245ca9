/*
 * Keeps the arrivals board's two job lists: items that have arrived and items still pending. Fetch
 * starts one asynchronous service call per list, and each completion handler replaces that list's
 * unfiltered copy on the dispatcher. The handler then rebuilds the displayed list, filtered by the
 * selected saved grid state if there is one. Text search and saved filters both rebuild the
 * displayed collections from the unfiltered copies, which are never changed by filtering.
 * CalloutCount counts the calls still running, so the wait dialog closes only after both handlers
 * have run. Initialize must subscribe the handlers before Fetch is called.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.JSON;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings.UI;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Tracking.Json;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

using CDC = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Tracking {
    public class ArrivalsBoardModel : BaseListView<ArrivalsBoardItem> {

        /// <summary>
        /// Created lazily by the ArrivalsBoardSearchItems getter; null until first read.
        /// </summary>
        private Pelratia.AdvancedServices.Jobs.ArrivalsBoardSearchItemCollection arrivalsBoardSearchItems;

        /// <summary>
        /// Full arrived list from the last successful fetch. It is the source that every filter and
        /// search is rebuilt from, and it is replaced by reference in the completion handler.
        /// </summary>
        private SuspendableObservableCollection<ArrivalsBoardItem> arrivedItemsUnfiltered = new SuspendableObservableCollection<ArrivalsBoardItem>();
        
        /// <summary>
        /// Full pending list from the last successful fetch, kept and replaced the same way as
        /// arrivedItemsUnfiltered.
        /// </summary>
        private SuspendableObservableCollection<ArrivalsBoardItem> pendingItemsUnfiltered = new SuspendableObservableCollection<ArrivalsBoardItem>();

        /// <summary>
        /// Picks which tab the search, filter icon and FilterCollectionForSearch act on: true for
        /// arrived, false for pending.
        /// </summary>
        private bool isArrived;

        /// <summary>
        /// Number of fetch calls not yet completed; see CalloutCount.
        /// </summary>
        private int calloutCount;

        /// <summary>
        /// Saved filter for the arrived tab. ClearFilters sets this field directly, skipping the
        /// property setter and its notifications.
        /// </summary>
        private Pelratia.AdvancedServices.Settings.UI.GridState selectedArrivedGridState;

        private Pelratia.AdvancedServices.Settings.UI.GridState selectedPendingGridState;

        private Pelratia.AdvancedServices.Settings.UI.GridStateCollection gridStates = new GridStateCollection();

        private Pelratia.AdvancedServices.Settings.UI.ETAToleranceBandCollection toleranceBandCollection;

        /// <summary>
        /// Displayed pending list, rebuilt from pendingItemsUnfiltered whenever a filter, sort or
        /// search changes.
        /// </summary>
        private SuspendableObservableCollection<ArrivalsBoardItem> arrivalsBoardItemsPending = new SuspendableObservableCollection<ArrivalsBoardItem>();

        private SuspendableObservableCollection<ArrivalsBoardItem> arrivalsBoardItemsArrived = new SuspendableObservableCollection<ArrivalsBoardItem>();

        private ArrivalsBoardItem selectedArrivalsBoardItem;
        #region " COMMANDS "
        private DelegateCommand<Object> selectJob;

        #endregion " END OF COMMANDS "

        public Pelratia.AdvancedServices.Jobs.ArrivalsBoardSearchItemCollection ArrivalsBoardSearchItems {
            get {
                // Builds the four search choices on first read only; a value set later replaces
                // them for good.
                return arrivalsBoardSearchItems ?? (arrivalsBoardSearchItems = new Pelratia.AdvancedServices.Jobs.ArrivalsBoardSearchItemCollection() {
                    new ArrivalsBoardSearchItem() { SearchItemText = "Job No" },
                    new ArrivalsBoardSearchItem() { SearchItemText = "Area" },
                    new ArrivalsBoardSearchItem() { SearchItemText = "Customer Name" },
                    new ArrivalsBoardSearchItem() { SearchItemText = "Vehicle" }
                });
            }
            set {
                arrivalsBoardSearchItems = value;
                OnPropertyChanged("ArrivalsBoardSearchItems");
            }
        }

        /// <summary>
        /// Fixed row height in the list.
        /// </summary>
        public override int RequestedItemHeight => 130;

        public bool IsArrived {
            get { return isArrived; }
            set {
                isArrived = value;
                OnPropertyChanged("IsArrived");
                // FilterImage depends on which tab is shown, so it is raised again here.
                OnPropertyChanged("FilterImage");
            }
        }

        public ImageSource FilterImage {
            get {
                // Shows the accent icon when the visible tab has a saved filter selected;
                // otherwise it shows the theme-dependent plain filter icon.
                if (IsArrived) {
                    if (SelectedArrivedGridState != null) {
                        return ImageSource.FromFile(@"filter_accent.png");
                    }
                    else {
                        return ImageSource.FromFile($"{ToolBarIconHelper.GetResultFromModeInverse("filter", AdvancedServices.Core.ClientDataCache.IconThemeMode)}.png");
                    }
                }
                else {
                    if (SelectedPendingGridState != null) {
                        return ImageSource.FromFile(@"filter_accent.png");
                    }
                    else {
                        return ImageSource.FromFile($"{ToolBarIconHelper.GetResultFromModeInverse("filter", AdvancedServices.Core.ClientDataCache.IconThemeMode)}.png");
                    }
                }
            }
        }

        public int CalloutCount {
            get { return calloutCount; }
            set {
                // Each completion handler decrements this value once. When it reaches zero or
                // below, it is clamped to 0, the wait dialog is hidden and refreshing stops. For
                // example, Fetch sets 2, the pending reply brings it to 1 and the arrived reply
                // brings it to 0.
                calloutCount = value;
                if (calloutCount <= 0) {
                    calloutCount = 0;
                    WindowManager.HideWaitDialog();
                    IsRefreshing = false;
                }
            }
        }

        public GridState SelectedArrivedGridState {
            get { return selectedArrivedGridState; }
            set {
                selectedArrivedGridState = value;

                // Null means "no filter", and ClearFilters then resets both tabs, not just the
                // arrived one.
                if (value == null) {
                    ClearFilters();
                }
                else {
                    // Only one grid state is marked selected at a time. A state flagged IsNew is
                    // applied but left unmarked.
                    foreach (var grid in GridStates) {
                        grid.IsSelected = false;
                    }
                    var searchGrid = GridStates.Where(o => o == value).FirstOrDefault();

                    if (searchGrid != null && !searchGrid.IsNew) {
                        searchGrid.IsSelected = true;
                    }

                    // Rebuilds the arrived list from the chosen state's JSON rule.
                    FilterArrivals(value.StateJSON);
                }

                OnPropertyChanged("SelectedArrivedGridState");
                OnPropertyChanged("FilterImage");
            }
        }

        /// <summary>
        /// Same as SelectedArrivedGridState, but for the pending tab, using FilterPending, which
        /// also applies the state's sort order.
        /// </summary>
        public GridState SelectedPendingGridState {
            get { return selectedPendingGridState; }
            set {
                selectedPendingGridState = value;
                if (value == null) {
                    ClearFilters();
                }
                else {
                    foreach (var grid in GridStates) {
                        grid.IsSelected = false;
                    }
                    var searchGrid = GridStates.Where(o => o == value).FirstOrDefault();

                    if (searchGrid != null && !searchGrid.IsNew) {
                        searchGrid.IsSelected = true;
                    }

                    FilterPending(value.StateJSON);
                }

                OnPropertyChanged("SelectedPendingGridState");
                OnPropertyChanged("FilterImage");
            }
        }

        public Pelratia.AdvancedServices.Settings.UI.GridStateCollection GridStates {
            get { return gridStates; }
            set {
                gridStates = value;
                OnPropertyChanged("GridStates");
            }
        }

        public Pelratia.AdvancedServices.Settings.UI.ETAToleranceBandCollection ToleranceBandCollection {
            get {
                if (toleranceBandCollection == null) {
                    // Loaded once on first read and cached after that.
                    toleranceBandCollection = ETAToleranceBandCollection.Fill();
                }
                return toleranceBandCollection;
            }
            set { toleranceBandCollection = value; }
        }

        public SuspendableObservableCollection<ArrivalsBoardItem> ArrivalsBoardItemsPending {
            get { return arrivalsBoardItemsPending; }
            set {
                arrivalsBoardItemsPending = value;
                OnPropertyChanged("ArrivalsBoardItemsPending");
            }
        }

        public SuspendableObservableCollection<ArrivalsBoardItem> ArrivalsBoardItemsArrived {
            get { return arrivalsBoardItemsArrived; }
            set {
                arrivalsBoardItemsArrived = value;
                OnPropertyChanged("ArrivalsBoardItemsArrived");
            }
        }

        public ArrivalsBoardItem SelectedArrivalsBoardItem {
            get { return selectedArrivalsBoardItem; }
            set {
                selectedArrivalsBoardItem = value;
                OnPropertyChanged("SelectedArrivalsBoardItem");
            }
        }

        #region COMMANDS

        /// <summary>
        /// Created on first use and reused after that.
        /// </summary>
        public ICommand SelectJob => selectJob ?? (selectJob = new DelegateCommand<object>(executeSelectJob));

        private void executeSelectJob(object arg) {

            // Ignores any argument that is not an ArrivalsBoardItem, so nothing happens without a
            // valid row.
            if (arg is ArrivalsBoardItem) {

                SelectedArrivalsBoardItem = arg as ArrivalsBoardItem;
                // Stores the item first, so the view that handles the "ViewJob" action can read
                // SelectedArrivalsBoardItem.
                OnActionCompleted(ViewActionType.Save, "ViewJob");

            }

        }



        #endregion END OF COMMANDS

        public override string FilterString {
            get { return filterString; }
            set {
                // Acts only when the text really changes. It notifies the view, then rebuilds the
                // visible tab's list.
                if (filterString != value) {
                    filterString = value;
                    OnActionCompleted(ViewActionType.Filter, nameof(FilterString));
                    FilterCollectionForSearch();
                }
            }
        }

        public override string HintText {
            get {
                // The default hint matches AddressLine1, which is also the fallback in
                // GetSearchTerm.
                switch (searchType) {
                    case ArrivalsBoardSearchType.JobNumber: {
                            return "Enter job number...";
                        }
                    case ArrivalsBoardSearchType.Area: {
                            return "Enter area...";
                        }
                    case ArrivalsBoardSearchType.AddressLine1: {
                            return "Enter address line 1...";
                        }
                    case ArrivalsBoardSearchType.Vehicle: {
                            return "Enter vehicle registration...";
                        }
                    default: {
                            return "Enter address line 1...";
                        }
                }
            }
        }

        public ArrivalsBoardSearchType SearchType {
            get { return searchType; }
            set {
                searchType = value;
                OnPropertyChanged(nameof(SearchType));
                // The hint text depends on the search type, so it is raised with it.
                OnPropertyChanged(nameof(HintText));
            }
        }
        private ArrivalsBoardSearchType searchType;


        private DelegateCommand<Object> openSearchType;
        public ICommand OpenSearchType => openSearchType ?? (openSearchType = new DelegateCommand<object>(executeOpenSearchType));

        private void executeOpenSearchType(object arg) {
            // Only signals the view to show the search-type picker; the choice comes back through
            // SearchType.
            OnActionCompleted(ViewActionType.Save, nameof(SearchType));
        }

        private DelegateCommand<Object> openFilterOptions;
        public ICommand OpenFilterOptions => openFilterOptions ?? (openFilterOptions = new DelegateCommand<object>(executeOpenFilterOptions));

        private void executeOpenFilterOptions(object arg) {
            // Only signals the view to open the filter options; a chosen state comes back through
            // the Selected*GridState setters.
            OnActionCompleted(ViewActionType.Save, "FilterOptions");
        }

        /// <summary>
        /// Parses a saved grid state's JSON. Each entry in FilterState.Filters becomes one clause
        /// with its field, value and comparison. Every clause gets the same logic operator, taken
        /// from FilterState.Logic, so the rule is all-AND or all-OR. When Filters is null the rule
        /// has no clauses. The parsed object is returned too, so callers can read SortState.
        /// </summary>
        private Tuple<GenericLogicRule, ArrivalsBoardJson> JsonFilterToGenericLogicRule(string filterJson) {
            var arrivalsBordJson = JsonConvert.DeserializeObject<ArrivalsBoardJson>(filterJson);
            var logicRule = new GenericLogicRule();

            // A null filter list leaves the rule empty instead of throwing.
            if (arrivalsBordJson.FilterState.Filters != null) {
                foreach (var json in arrivalsBordJson.FilterState.Filters) {
                    var clause = new GenericLogicClause() {
                        Condition = JsonFunctions.JsonToBasicOperator(json.OperatorVal),
                        Operator = JsonFunctions.JsonToLogicOperator(arrivalsBordJson.FilterState.Logic),
                        Value = json.Value,
                        FieldName = json.Field
                    };
                    logicRule.ClauseCollection.Add(clause);
                }
            }
            // Item1 is the rule to evaluate; Item2 is the raw parsed state, used for sorting.
            return new Tuple<GenericLogicRule, ArrivalsBoardJson>(logicRule, arrivalsBordJson);
        }

        /// <summary>
        /// Rebuilds only the visible tab's list on the dispatcher. It keeps items that pass the
        /// selected saved rule, if there is one, and whose field for the current SearchType
        /// contains FilterString, compared in upper case. An empty FilterString matches every item,
        /// because Contains("") is true. For example, "ab" with Area finds "North Abbey". The JSON
        /// is parsed again on every call.
        /// </summary>
        public void FilterCollectionForSearch() {
            CurrentDispatcher.BeginInvoke(() => {
                if (IsArrived) {
                    ArrivalsBoardItemsArrived.Clear();
                    GenericLogicRule rule = null;
                    if (SelectedArrivedGridState != null) {
                        // The saved rule is applied before the text test, so search only narrows
                        // the filtered set.
                        rule = JsonFilterToGenericLogicRule(SelectedArrivedGridState.StateJSON).Item1;
                    }
                    else {
                        rule = null;
                    }
                    foreach (var item in arrivedItemsUnfiltered) {
                        if (rule != null) {
                            if (!rule.EvaluateRule(item)) {
                                continue;
                            }
                        }

                        // Only these four search types add items; any other SearchType value
                        // leaves the list empty.
                        if (SearchType == ArrivalsBoardSearchType.AddressLine1) {
                            if (item.DisplayAddress.AddressLine1.ToUpper().Contains(FilterString.ToUpper())) {
                                ArrivalsBoardItemsArrived.Add(item);
                            }
                        }
                        else if (SearchType == ArrivalsBoardSearchType.Area) {
                            if (item.AreaDescription.ToUpper().Contains(FilterString.ToUpper())) {
                                ArrivalsBoardItemsArrived.Add(item);

                            }
                        }
                        else if (SearchType == ArrivalsBoardSearchType.JobNumber) {
                            // A null customer reference is treated as empty text, so it matches
                            // only an empty search.
                            if ((item.Job.CustomerReference ?? "").ToUpper().Contains(FilterString.ToUpper())) {
                                ArrivalsBoardItemsArrived.Add(item);
                            }
                        }
                        else if (SearchType == ArrivalsBoardSearchType.Vehicle) {
                            if (item.Vehicle.ToUpper().Contains(FilterString.ToUpper())) {
                                ArrivalsBoardItemsArrived.Add(item);
                            }
                        }
                    }
                }
                else {
                    // Pending branch, mirroring the arrived branch above.
                    ArrivalsBoardItemsPending.Clear();
                    GenericLogicRule rule = null;
                    if (SelectedPendingGridState != null) {
                        rule = JsonFilterToGenericLogicRule(SelectedPendingGridState.StateJSON).Item1;
                    }
                    else {
                        rule = null;
                    }
                    foreach (var item in pendingItemsUnfiltered) {
                        if (rule != null) {
                            if (!rule.EvaluateRule(item)) {
                                continue;
                            }
                        }

                        if (SearchType == ArrivalsBoardSearchType.AddressLine1) {
                            if (item.DisplayAddress.AddressLine1.ToUpper().Contains(FilterString.ToUpper())) {
                                ArrivalsBoardItemsPending.Add(item);
                            }
                        }
                        else if (SearchType == ArrivalsBoardSearchType.Area) {
                            if (item.AreaDescription.ToUpper().Contains(FilterString.ToUpper())) {
                                ArrivalsBoardItemsPending.Add(item);

                            }
                        }
                        else if (SearchType == ArrivalsBoardSearchType.JobNumber) {
                            // Null references become empty text here as well.
                            if ((item.Job.CustomerReference ?? "").ToUpper().Contains(FilterString.ToUpper())) {
                                ArrivalsBoardItemsPending.Add(item);
                            }
                        }
                        else if (SearchType == ArrivalsBoardSearchType.Vehicle) {
                            if (item.Vehicle.ToUpper().Contains(FilterString.ToUpper())) {
                                ArrivalsBoardItemsPending.Add(item);
                            }
                        }
                    }
                }
            });
        }

        private string GetSearchTerm(ArrivalsBoardItem item) {
            switch (SearchType) {
                case ArrivalsBoardSearchType.JobNumber: {
                        return item.Job.CustomerReference;
                    }
                case ArrivalsBoardSearchType.Area: {
                        return item.AreaDescription.ToUpper();
                    }
                case ArrivalsBoardSearchType.AddressLine1: {
                        return item.DisplayAddress.AddressLine1.ToUpper();
                    }
                case ArrivalsBoardSearchType.Vehicle: {
                        return item.Job.VehicleRegistration.ToUpper();
                    }
                default: {
                        return item.DisplayAddress.AddressLine1.ToUpper();
                    }
            }
        }

        /// <summary>
        /// Rebuilds the arrived list from arrivedItemsUnfiltered, keeping the items the saved rule
        /// accepts.
        /// </summary>
        public void FilterArrivals(string filterJson) {
            
            ArrivalsBoardItemsArrived.Clear();
            var settings = JsonFilterToGenericLogicRule(filterJson);

            // Adds are bracketed by BeginInit/EndInit and followed by an explicit property change
            // for the whole collection.
            ArrivalsBoardItemsArrived.BeginInit();
            foreach (var a in arrivedItemsUnfiltered) {
                // A rule with no clauses is still evaluated for each item here.
                if (!settings.Item1.EvaluateRule(a)) {
                    continue;
                }
                ArrivalsBoardItemsArrived.Add(a);
            }
            ArrivalsBoardItemsArrived.EndInit();
            OnPropertyChanged(nameof(ArrivalsBoardItemsArrived));
        }

        /// <summary>
        /// Rebuilds the pending list from the saved rule, then applies the state's sort entries in
        /// order. The text search is not applied here; it is applied again only when FilterString
        /// changes.
        /// </summary>
        public void FilterPending(string filterJson) {
            ArrivalsBoardItemsPending.Clear();
            var settings = JsonFilterToGenericLogicRule(filterJson);

            ArrivalsBoardItemsPending.BeginInit();

            // With no clauses every pending item is copied across without evaluating the rule.
            if (settings.Item1.ClauseCollection.Count() == 0) {
                ArrivalsBoardItemsPending.AddRange(pendingItemsUnfiltered);
            }
            else {
                foreach (var p in pendingItemsUnfiltered) {
                    if (!settings.Item1.EvaluateRule(p)) {
                        continue;
                    }
                    ArrivalsBoardItemsPending.Add(p);
                }
            }
            // Each sort entry re-sorts the whole list. LINQ ordering is stable, so the last entry
            // becomes the main key and earlier entries break its ties. For example, entries [Area
            // asc, Vehicle desc] end up ordered by Vehicle descending, with equal vehicles kept in
            // Area order.
            if (settings.Item2.SortState != null && settings.Item2.SortState.Count() > 0) {
                foreach (var sort in settings.Item2.SortState) {
                    var obv = new ObservableCollection<ArrivalsBoardItem>();
                    // Any direction other than exactly "asc" sorts descending.
                    if (sort.Dir == "asc") {
                        obv.AddRange(ArrivalsBoardItemsPending.OrderBy(a => {
                            // Sort keys are read by property name through reflection, so Field
                            // must name a property of ArrivalsBoardItem.
                            return ReflectionHelper.GetPropertyValue<object>(a, sort.Field);
                        }).ToObservableCollection());
                        ArrivalsBoardItemsPending.Clear();
                        ArrivalsBoardItemsPending.AddRange(obv);
                    }
                    else {
                        obv.AddRange(ArrivalsBoardItemsPending.OrderByDescending(a => {
                            return ReflectionHelper.GetPropertyValue<object>(a, sort.Field);
                        }).ToObservableCollection());
                        ArrivalsBoardItemsPending.Clear();
                        ArrivalsBoardItemsPending.AddRange(obv);
                    }
                }
            }
            ArrivalsBoardItemsPending.EndInit();
            OnPropertyChanged(nameof(ArrivalsBoardItemsPending));
        }

        /// <summary>
        /// Drops the saved filters for both tabs and shows both full lists again. It writes the
        /// backing fields directly, so the Selected*GridState setters, which call this method when
        /// given null, are not entered again. The text search is not applied here.
        /// </summary>
        public void ClearFilters() {
            selectedPendingGridState = null;
            selectedArrivedGridState = null;
            ArrivalsBoardItemsArrived.Clear();
            ArrivalsBoardItemsPending.Clear();
            ArrivalsBoardItemsArrived.AddRange(arrivedItemsUnfiltered);
            ArrivalsBoardItemsPending.AddRange(pendingItemsUnfiltered);
            OnPropertyChanged(nameof(ArrivalsBoardItemsArrived));
            OnPropertyChanged(nameof(ArrivalsBoardItemsPending));
            OnPropertyChanged(nameof(FilterImage));
            // Also unmarks every grid state so none shows as selected.
            foreach (var grid in GridStates) {
                grid.IsSelected = false;
            }
        }

        public override void Fetch() {
            // The dialog is closed by CalloutCount once both replies have arrived.
            WindowManager.ShowWaitDialog();
            // One count per service call started below; the two must stay equal.
            CalloutCount = 2;
            ArrivalsBoardItemsPending.Clear();
            ArrivalsBoardItemsArrived.Clear();
            // Saved grid states are reloaded on every fetch. The selected state fields keep their
            // earlier objects and are reapplied by the completion handlers.
            GridStates = GridStateCollection.Fill();
            client.FetchArrivalsBoardArrivedAsync(Core.Application.HaulierId, Core.Application.CompanyId);
            client.FetchArrivalsBoardPendingAsync(Core.Application.HaulierId, Core.Application.CompanyId);
        }

        /// <summary>
        /// Must run before Fetch, otherwise the completion events have no handlers and CalloutCount
        /// never falls to zero.
        /// </summary>
        public override void Initialize() {
            IsArrived = false;
            client.FetchArrivalsBoardArrivedCompleted += JobClient_FetchArrivalsBoardArrivedCompleted;
            client.FetchArrivalsBoardPendingCompleted += JobClient_FetchArrivalsBoardPendingCompleted;
        }

        private void JobClient_FetchArrivalsBoardPendingCompleted(object sender, FetchArrivalsBoardPendingCompletedEventArgs e) {
            // The service event is marshalled to the dispatcher before any collection bound to the
            // UI is touched.
            CurrentDispatcher.BeginInvoke(() => {
                if (e.Error == null) {
                    pendingItemsUnfiltered.Clear();
                    // The reply is compressed XML that is unpacked into a new collection,
                    // replacing the old reference.
                    pendingItemsUnfiltered = CompressionManager.ObjectCollectionFromCompressedXml<ArrivalsBoardItemCollection>(e.Result);
                    // Reapplies the selected saved filter and sort to the fresh data. Without one,
                    // the full list is shown.
                    if (selectedPendingGridState != null) {
                        FilterPending(selectedPendingGridState.StateJSON);
                    }
                    else {
                        // The displayed list was cleared in Fetch, so this adds to an empty list.
                        ArrivalsBoardItemsPending.AddRange(pendingItemsUnfiltered);
                        OnPropertyChanged(nameof(ArrivalsBoardItemsPending));
                    }
                }
                else {
                    // On error the previous unfiltered data stays in place, but the displayed list
                    // is still empty from Fetch.
                    NotifyError(e.Error, "FetchArrivalsBoardPending");
                }
                // Runs on success and on error alike, so the wait dialog always closes.
                CalloutCount--;
            });
        }

        /// <summary>
        /// Arrived counterpart of the pending handler; it filters through FilterArrivals, which
        /// applies no sort.
        /// </summary>
        private void JobClient_FetchArrivalsBoardArrivedCompleted(object sender, FetchArrivalsBoardArrivedCompletedEventArgs e) {
            CurrentDispatcher.BeginInvoke(() => {
                if (e.Error == null) {
                    arrivedItemsUnfiltered.Clear();
                    arrivedItemsUnfiltered = CompressionManager.ObjectCollectionFromCompressedXml<ArrivalsBoardItemCollection>(e.Result);
                    if (selectedArrivedGridState != null) {
                        FilterArrivals(selectedArrivedGridState.StateJSON);
                    }
                    else {
                        ArrivalsBoardItemsArrived.AddRange(arrivedItemsUnfiltered);
                        OnPropertyChanged(nameof(ArrivalsBoardItemsArrived));
                    }

                }
                else {
                    NotifyError(e.Error, "FetchArrivalsBoardArrived");
                }
                // Decremented in both outcomes, like the pending handler.
                CalloutCount--;
            });
        }


    }
}
