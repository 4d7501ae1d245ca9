/*
 * Base view model for a list of T items fetched through two service clients. The constructor opens
 * both clients on Android and iOS, and Dispose closes them again. A refresh goes through the
 * Refresh command: it checks the network, sets IsRefreshing and calls the subclass's Fetch. Loaded
 * data passes through LoadSourceCollection, which keeps the full set in OriginalCollection and
 * shows it in SourceCollection. Filtering rebuilds SourceCollection from OriginalCollection with
 * the subclass's FilterCollection, working off the UI thread, one run at a time, behind a static
 * semaphore. Page hints and the page layout are fetched lazily for each concrete type, and grid
 * sizing is derived from the main page width.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.UI;
using Pelratia.AdvancedServices.DataClient.JobDataServiceReference;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.Base;
using Pelratia.Base.Net;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

#pragma warning disable 4014

namespace Pelratia.AdvancedServices.DataClient.ViewModel
{
    public class BaseListView<T> : BaseModelList<T> where T : BaseObject
    {
        /// <summary>
        /// Created in the constructor, opened there only on Android and iOS, then closed and set to
        /// null in Dispose. Protected so subclasses can reach the services.
        /// </summary>
        protected SecureDataServiceClient client;
        protected JobDataServiceClient jobClient;
        private DelegateCommand<Object> refresh;
        private Boolean isRefreshing;
        /// <summary>
        /// Gate read by CanExecuteRefresh: the first query after a reset returns true and clears
        /// it. It is set back to true only when IsRefreshing becomes false.
        /// </summary>
        private bool refreshCommandAvailable = true;
        private Command<Object> filter;

        /// <summary>
        /// Static in a generic class, so there is one semaphore per closed type T. Filter runs for
        /// all lists of the same item type are serialised, while lists of other item types filter
        /// independently. An initial and maximum count of 1 allows a single run at a time.
        /// </summary>
        protected static SemaphoreSlim filterLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// The unfiltered items last loaded. Filtering reads from here and writes its result into
        /// SourceCollection, so SourceCollection can hold fewer items than this list.
        /// </summary>
        private List<T> originalCollection = new List<T>();
        protected String filterString = "";
        private DynamicFormDefinition dynamicPageLayout;
        private ApplicationPageHint applicationPageHint;

        private bool showHint;
        protected String hintText;

        /// <summary>
        /// Lock shared by all instances of the same closed type. The constructor holds it while
        /// creating and opening the clients, and CloseClientConnection holds it while closing
        /// client.
        /// </summary>
        static object key = new object();


        public BaseListView()
        {
            Monitor.Enter(key);
            client = ServiceFactory.Create();
            jobClient = ServiceFactory.CreateJobServiceClient();
            // On other platforms the clients are created but not opened here.
            if (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.iOS)
            {
                if (client.State != CommunicationState.Opened && client.State != CommunicationState.Opening)
                {
                    // Removing before adding keeps the handler attached at most once on this
                    // client object.
                    client.OpenCompleted -= ClientConnectionChanged;
                    client.OpenCompleted += ClientConnectionChanged;
                    // OpenAsync returns at once. An open failure arrives later in
                    // ClientConnectionChanged, which reports it and aborts the client.
                    client.OpenAsync();
                }

                if (jobClient.State != CommunicationState.Opened && jobClient.State != CommunicationState.Opening)
                {
                    jobClient.OpenCompleted -= JobClientConnectionChanged;
                    jobClient.OpenCompleted += JobClientConnectionChanged;
                    jobClient.OpenAsync();
                }
            }
            Monitor.Exit(key);
        }

        public override void Initialize()
        {
            base.Initialize();
            // The hint state is worked out again on every Initialize call, after the base
            // initialisation.
            InitializeHint();
        }

        public void InitializeHint()
        {
            // Local flag, separate from the showHint field. An application identifier missing from
            // the switch leaves it false, which hides the hint.
            var showHint = false;

            // Each application identifier reads its own company setting. For example, the
            // inspections identifier reads ShowHintsVehicleChecks.
            switch (MasApplication.Current.ApplicationIdentifier)
            {
                case "com.pelratia.advancedservices.drivertraininghub":
                    showHint = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsDriverTraining");
                    break;
                case "com.pelratia.advancedservices.manifesthub":
                    showHint = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsManifests");
                    break;
                case "com.pelratia.advancedservices.inspectionshub":
                        showHint = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsVehicleChecks");
                    break;
                case "com.pelratia.advancedservices.subcontractorhub":
                        showHint = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsSubcontractors");
                    break;
                case "com.pelratia.advancedservices.behaviourhub":
                        showHint = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsBehaviour");
                    break;
                case "com.pelratia.advancedservices.customerserviceshub":
                        showHint = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsTrackAndTrace");
                    break;
                case "com.pelratia.advancedservices.applicationhub":
                        showHint = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsTracking");
                    break;
                case "com.pelratia.advancedservices.locationtracker":
                        showHint = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsMTSmart");
                    break;
            }

            // A stored, non-new page hint takes precedence. If its text is empty, the hint is
            // hidden and DefaultHintText is not used in its place. DefaultHintText is used only
            // when no stored hint exists.
            if (showHint)
            {
                // Reading ApplicationPageHint fetches it on first access.
                if (ApplicationPageHint != null && !ApplicationPageHint.IsNew)
                {
                    if (String.IsNullOrEmpty(ApplicationPageHint.HintText))
                    {
                        ShowHint = false;
                    }
                    else
                    {
                        HintText = ApplicationPageHint.HintText;
                        ShowHint = true;
                    }
                }
                else if (!String.IsNullOrEmpty(DefaultHintText))
                {
                    HintText = DefaultHintText;
                    ShowHint = true;
                }
            }
            else
            {
                ShowHint = false;
            }
        }



        #region Overrides

        /// <summary>
        /// Counts the frozen columns of the selected configuration. For example, four columns with
        /// two frozen gives 2. With no configuration selected the count is 0.
        /// </summary>
        public override int FrozenColumnCount
        {
            get
            {
                if (SelectedColumnConfiguration == null) return 0;
                return SelectedColumnConfiguration.Columns().Where(o => o.IsFrozen).ToList().Count;
            }
        }

        public override void NotifyError(Exception exception, string source)
        {
            // The error is matched by message text. An expired session logs out and shows a notice
            // through the dispatcher, and it is not passed on to the base handler.
            if (exception.Message.Contains("Session does not exist"))
            {
                CurrentDispatcher.BeginInvoke(new Action(() => {
                    MasApplication.Current.Logout();
                    DependencyService.Get<INotification>().ShowNotification("Your session is no longer valid. Please log in again.");
                }));
            }
            else
            {
                base.NotifyError(exception, source);                
            }

        }

        #endregion


        #region Refresh Command
        [XmlIgnore]
        public System.Windows.Input.ICommand Refresh
        {
            get
            {
                if (refresh == null)
                    refresh = new DelegateCommand<object>(this.executeRefresh, this.CanExecuteRefresh);
                return refresh;
            }
        }

        void executeRefresh(Object arg)
        {
            // With no network the refresh ends at once. Setting IsRefreshing false also reopens
            // the refresh gate and closes the wait windows.
            if (Network.FetchStatus() == NetworkStatus.NotReachable)
            {
                NoInternet();
                IsRefreshing = false;
            }
            else
            {
                // Android gets no processing window. On other platforms the IsRefreshing setter
                // below shows it again as well.
                if (Device.RuntimePlatform != Device.Android)
                {
                    WindowManager.ShowProcessingWindowDownloadingData();
                }

                IsRefreshing = true;
                // Fetch throws NotImplementedException unless a subclass overrides it.
                // IsRefreshing stays true until something sets it false, and that is what closes
                // the processing windows.
                this.Fetch();
            }
        }


        public override void OnRequestRefresh()
        {
            // Set before Execute, so the status label reads "fetching...." even before
            // executeRefresh runs.
            IsRefreshing = true;
            this.Refresh.Execute(null);
        }

        /// <summary>
        /// The query itself uses up the availability. Two queries in a row return true and then
        /// false, and it stays false until IsRefreshing is set false again.
        /// </summary>
        public Boolean CanExecuteRefresh(Object arg)
        {
            Boolean ret = true;

            if (refreshCommandAvailable)
            {
                refreshCommandAvailable = false;
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        public override void LoadListWithSettings()
        {
            Fetch();
        }

        public virtual void Fetch()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setting false reopens the refresh gate, refreshes the status and empty-list labels, and
        /// closes the processing and wait windows. Setting true refreshes the status label, shows
        /// the wait dialog on UWP and the processing window on every platform but Android.
        /// Assigning the same value runs these steps again.
        /// </summary>
        public override bool IsRefreshing
        {
            get
            {
                return isRefreshing;
            }
            set
            {
                isRefreshing = value;
                if (!isRefreshing)
                {
                    this.refreshCommandAvailable = true;
                }
                if (!isRefreshing)
                {
                    this.OnPropertyChanged("StatusLabel");
                    this.OnPropertyChanged("NoItems");
                    WindowManager.CloseProcessingWindow();
                    WindowManager.HideWaitDialog();
                }
                else
                {
                    this.OnPropertyChanged("StatusLabel");
                    if (Device.RuntimePlatform == Device.UWP)
                    {
                        WindowManager.ShowWaitDialog();
                    }
                    if (Device.RuntimePlatform != Device.Android)
                    {
                        WindowManager.ShowProcessingWindowDownloadingData();
                    }
                }
                // The change notice is posted to the dispatcher, so bindings receive it on the UI
                // thread. It is raised even when the value did not change.
                CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                    this.OnPropertyChanged("IsRefreshing");
                }));
            }
        }

        /// <summary>
        /// Text for an empty list. It depends on OriginalCollection, so a filter that matches
        /// nothing does not show it. iOS and Android get gesture wording, and other platforms get
        /// an empty string.
        /// </summary>
        public String NoItems
        {
            get
            {
                if (this.OriginalCollection.Count == 0)
                {
                    switch (Device.RuntimePlatform)
                    {
                        case Device.iOS:
                            return "Pull to refresh";
                        case Device.Android:
                            return "Swipe to refresh";
                        default:
                            return "";
                    }
                }
                return "";
            }
        }

        #endregion

        #region Filter Command
        public List<T> OriginalCollection { get { return originalCollection; } }

        /// <summary>
        /// A new value reports a filtering action and filters without the wait dialog. An unchanged
        /// value does nothing.
        /// </summary>
        public virtual String FilterString
        {
            get
            {
                return filterString;
            }

            set
            {
                if (filterString != value)
                {
                    filterString = value;
                    OnActionCompleted(ViewActionType.Filtering, "FilterString");
                    FilterSourceCollection(false);
                }
            }
        }

        public System.Windows.Input.ICommand Filter
        {
            get
            {
                if (filter == null)
                    filter = new Command<object>(executeFilter);
                return filter;
            }
        }

        void executeFilter(Object arg)
        {
            FilterSourceCollection();
        }

        public void FilterSourceCollection()
        {
            FilterSourceCollection(true);
        }

        /// <summary>
        /// async void, so callers cannot await it. The semaphore taken here is released by
        /// whichever path ends the run: the dispatcher callback after SourceCollection is replaced,
        /// or the inner catch when building the filtered list throws.
        /// </summary>
        public async void FilterSourceCollection(Boolean showWaitWindow)
        {
            try
            {
                await filterLock.WaitAsync();

                if (showWaitWindow)
                {
                    WindowManager.ShowWaitDialog();
                }

                // The filtered list is built on a worker thread. SourceCollection is changed only
                // through the dispatcher, because bound collections must be updated on the UI
                // thread.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    try
                    {
                        var filteredCollection = GenerateFilteredCollection();

                        if (SourceCollection != null)
                        {
                            CurrentDispatcher.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    AddFilteredCollection(filteredCollection);
                                }
                                catch (Exception e)
                                {
                                    ErrorLogger.WriteLog(e);
                                }
                                finally
                                {
                                    // Called whether or not the wait dialog was shown for this
                                    // run.
                                    WindowManager.HideWaitDialog();
                                    filterLock.Release();
                                }
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                        if (showWaitWindow)
                        {
                            WindowManager.HideWaitDialog();
                        }
                        filterLock.Release();
                    }
                });
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// With an empty filter the result is OriginalCollection itself, not a copy. Otherwise
        /// FilterCollection's result is turned into a list, and a null result gives an empty list.
        /// </summary>
        private List<T> GenerateFilteredCollection()
        {
            List<T> filteredCollection = new List<T>();

            if (String.IsNullOrEmpty(FilterString))
            {
                if (OriginalCollection != null)
                {
                    filteredCollection = OriginalCollection;
                }
            }
            else
            {
                var filteredResult = FilterCollection();
                List<T> filteredList = null;

                if (filteredResult != null)
                {
                    filteredList = filteredResult.ToList();
                }
                if (filteredList != null)
                {
                    filteredCollection = filteredList;
                }
            }

            return filteredCollection;
        }

        /// <summary>
        /// The clear and add sit between BeginInit and EndInit on SourceCollection.
        /// FilteredCollectionLoaded runs last, after EndInit, so overrides see the final contents.
        /// </summary>
        private void AddFilteredCollection(List<T> filteredCollection)
        {
            this.SourceCollection.BeginInit();
            this.SourceCollection.Clear();
            this.SourceCollection.AddRange(filteredCollection);
            this.OnActionCompleted(ViewActionType.Default, "SourceCollection");
            this.OnPropertyChanged("StatusLabel");
            this.SourceCollection.EndInit();
            FilteredCollectionLoaded();
        }

        /// <summary>
        /// Shows "fetching...." while a refresh runs. Otherwise it counts SourceCollection, which
        /// holds the filtered items: 0 gives "No results", 1 gives "1 result", and 5 gives "5
        /// results".
        /// </summary>
        public String StatusLabel
        {
            get
            {
                if (isRefreshing)
                    return "fetching....";
                if (this.SourceCollection.Count == 0)
                    return "No results";
                else if (this.SourceCollection.Count == 1)
                    return "1 result";
                else
                    return String.Format("{0} results", this.SourceCollection.Count);
            }
        }

        /// <summary>
        /// Called only when FilterString is non-empty, so subclasses that support filtering
        /// override it. The base version throws, and the worker's catch logs the error and releases
        /// the lock.
        /// </summary>
        public virtual IEnumerable<T> FilterCollection()
        {
            throw new NotImplementedException();
        }


        #endregion

        #region Dynamic Page Layout
        public DynamicFormDefinition DynamicPageLayout
        {
            get
            {
                // Keyed by the concrete type's full name, so each subclass gets its own layout. A
                // null result is fetched again on the next access.
                if (dynamicPageLayout == null)
                    dynamicPageLayout = DynamicFormDefinition.Fetch(GetType().FullName);
                return dynamicPageLayout;
            }
        }
        #endregion

        #region Page Hint
        public ApplicationPageHint ApplicationPageHint
        {
            get
            {
                // Keyed by both the application identifier and the concrete type name. A null
                // result is fetched again on the next read.
                if (applicationPageHint == null)
                    applicationPageHint = ApplicationPageHint.Fetch(MasApplication.Current.ApplicationIdentifier, GetType().FullName);
                return applicationPageHint;
            }
        }

        public bool ShowHint
        {
            get { return showHint; }
            // The change is raised on every assignment, even when the value is unchanged.
            set
            {
                showHint = value;
                OnPropertyChanged("ShowHint");
            }
        }


        public virtual String HintText
        {
            get { return hintText; }
            set
            {
                hintText = value;
                OnPropertyChanged("HintText");
            }
        }

        /// <summary>
        /// Empty by default, so without a stored hint nothing is shown. Subclasses override it to
        /// supply text.
        /// </summary>
        public virtual String DefaultHintText
        {
            get { return ""; }
        }

        #endregion

        #region Grid Properties

        public virtual int RequestedItemWidth
        {
            get { return 350; }
        }

        public int ItemHeight
        {
            get
            {
                // Android returns -1, so RequestedItemHeight, which throws unless overridden, is
                // read only on other platforms.
                if (Device.RuntimePlatform == Device.Android)
                {
                    return -1;
                }
                else
                {
                    return RequestedItemHeight;
                }
            }
        }

        public virtual int RequestedItemHeight
        {
            get { throw new NotImplementedException("Requested item height was not been set"); }
        }

        /// <summary>
        /// How many items fit across the main page, allowing 10 units of spacing per item. For
        /// example, a width of 1100 with an item width of 350 gives 1100 / 360, truncated to 3. A
        /// non-positive item width, or a page narrower than one item, gives 1.
        /// </summary>
        public virtual int ColumnSpan
        {
            get
            {
                if (RequestedItemWidth <= 0) return 1;
                var colSpan = (int)((Application.Current.MainPage.Width) / (RequestedItemWidth + 10));

                if (colSpan <= 0) return 1;

                return colSpan;
            }
        }

        /// <summary>
        /// ColumnSpan is computed on each read, so calling this after the page width changes makes
        /// bindings re-read it.
        /// </summary>
        public virtual void OnColumnSpanChanged()
        {
            OnPropertyChanged("ColumnSpan");
        }

        #endregion


        #region Connection Code

        /// <summary>
        /// An open failure is reported and the client aborted. A successful open needs no action.
        /// </summary>
        private void ClientConnectionChanged(Object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                client.Abort();
            }
        }

        private void JobClientConnectionChanged(Object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                jobClient.Abort();
            }
        }

        /// <summary>
        /// Runs on a task and blocks the caller on Result until the close completes or the 300000
        /// ms wait runs out. A faulted or closed client counts as done, and a closing one is
        /// aborted. Returns true once CloseCompleted fires, even with an error, and false on
        /// timeout or exception.
        /// </summary>
        Boolean CloseClientConnection()
        {
            return Task.Factory.StartNew<Boolean>(() =>
            {
                Monitor.Enter(key);
                var resetEvent = new ManualResetEvent(false);

                try
                {
                    bool connected = false;
                    if (client.State == CommunicationState.Faulted || client.State == CommunicationState.Closed)
                    {
                        return true;
                    }
                    else
                    {
                        if (client.State == CommunicationState.Closing)
                        {
                            client.Abort();
                            return true;
                        }

                        // connected is written before the event is set, so the waiting thread
                        // reads the handler's value.
                        client.CloseCompleted += (s, e) =>
                        {
                            try
                            {
                                if (e.Error != null)
                                {
                                    NotifyError(e.Error);
                                    client.Abort();
                                }
                                connected = true;
                                resetEvent.Set();
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                                resetEvent.Set();
                                connected = false;
                            }
                        };
                        client.CloseAsync();
                        // The wait result is ignored. On timeout connected is still false, and
                        // that is what gets returned.
                        resetEvent.WaitOne(300000);
                        return connected;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return false;
                }
                finally
                {
                    Monitor.Exit(key);
                }
            }).Result;
        }

        /// <summary>
        /// Same steps as CloseClientConnection, applied to jobClient, without taking key.
        /// </summary>
        Boolean CloseJobClientConnection()
        {
            return Task.Factory.StartNew<Boolean>(() =>
            {
                var resetEvent = new ManualResetEvent(false);

                try
                {
                    bool connected = false;
                    if (jobClient.State == CommunicationState.Faulted || jobClient.State == CommunicationState.Closed)
                    {
                        return true;
                    }
                    else
                    {
                        if (jobClient.State == CommunicationState.Closing)
                        {
                            jobClient.Abort();
                            return true;
                        }

                        jobClient.CloseCompleted += (s, e) =>
                        {
                            try
                            {
                                if (e.Error != null)
                                {
                                    NotifyError(e.Error);
                                    jobClient.Abort();
                                }
                                connected = true;
                                resetEvent.Set();
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                                resetEvent.Set();
                                connected = false;
                            }
                        };
                        jobClient.CloseAsync();
                        resetEvent.WaitOne(300000);
                        return connected;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return false;
                }
            }).Result;
        }

        #endregion

        public override void Dispose()
        {
            // Each close blocks until it finishes or times out, and the results are not used. The
            // fields are cleared on every platform before base disposal.
            if (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.iOS)
            {
                if (client != null)
                {
                    this.CloseClientConnection();
                }

                if (jobClient != null)
                {
                    this.CloseJobClientConnection();
                }
            }

            client = null;
            jobClient = null;
            base.Dispose();
        }

        public override void LoadSourceCollection(string compressedxml)
        {
            // The collection is built from the XML on the calling thread. The dispatcher then
            // fills OriginalCollection and hands off to the ObservableCollection overload, which
            // fills OriginalCollection again before SourceCollection.
            ObservableCollection<T> collection = CompressionManager.ObservableCollectionFromCompressedXml<T>(compressedxml);
            CurrentDispatcher.BeginInvoke(new Action(() =>
            {
                OriginalCollection.Clear();
                OriginalCollection.AddRange(collection);
                OnPropertyChanged("NoItems");

                this.LoadSourceCollection(collection);
            }));
        }

        /// <summary>
        /// Both lists get the same items, so the current FilterString is not applied to what is
        /// shown. SourceCollectionLoaded runs last, on the dispatcher.
        /// </summary>
        public override void LoadSourceCollection(ObservableCollection<T> collection)
        {
            CurrentDispatcher.BeginInvoke(new Action(() =>
            {
                OriginalCollection.Clear();
                OriginalCollection.AddRange(collection);
                OnPropertyChanged("NoItems");

                SourceCollection.Clear();
                SourceCollection.AddRange(collection);
                this.OnActionCompleted(ViewActionType.Default, "SourceCollection");
                this.OnPropertyChanged("StatusLabel");
                SourceCollectionLoaded();
            }));

        }

        /// <summary>
        /// Unlike the other overloads, only SourceCollection changes. OriginalCollection, and so
        /// any later filter run, still holds the previous items.
        /// </summary>
        public void LoadSourceCollection(List<T> collection)
        {
            CurrentDispatcher.BeginInvoke(new Action(() =>
            {
                this.SourceCollection.BeginInit();
                this.SourceCollection.Clear();
                this.SourceCollection.AddRange(collection);
                this.OnActionCompleted(ViewActionType.Default, "SourceCollection");
                this.OnPropertyChanged("StatusLabel");
                SourceCollection.EndInit();
                this.SourceCollectionLoaded();
            }));

        }

        /// <summary>
        /// Empty hook, called after any LoadSourceCollection overload has filled SourceCollection.
        /// </summary>
        public virtual void SourceCollectionLoaded()
        {
        }

        /// <summary>
        /// Empty hook, called after a filter run has replaced SourceCollection.
        /// </summary>
        public virtual void FilteredCollectionLoaded()
        {
        }

        /// <summary>
        /// Empties only SourceCollection. OriginalCollection keeps its items, so a later filter run
        /// shows them again.
        /// </summary>
        public void ClearSourceCollection()
        {
            CurrentDispatcher.BeginInvoke(new Action(() =>
            {
                this.SourceCollection.Clear();
                this.OnActionCompleted(ViewActionType.Default, "SourceCollection");
                this.OnPropertyChanged("StatusLabel");
            }));
        }
    }
}
