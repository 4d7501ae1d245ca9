/*
 * Shared view-model base that owns three lazily created service clients, page hint and layout
 * lookup, the save/delete action command and pull-to-refresh state. Each client getter creates its
 * client on first access and starts an asynchronous open; if the open fails, the error is reported
 * and the client is aborted. Dispose closes the clients synchronously on Android and iOS and then
 * drops all three references. The ViewAction command runs Delete or Save behind the canExeute
 * flag, and Delete goes through a confirmation dialog before BeginDelete and DeleteObject. The
 * Refresh command and IsRefreshing work together: the command can run once per refresh and becomes
 * usable again only when IsRefreshing is set back to false.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.UI;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.UI;
using Pelratia.Base.ViewModel;
using Pelratia.Common;
using Pelratia.Common.UI;
using Xamarin.Forms;
using DataServiceClient = Pelratia.AdvancedServices.DataClient.JobDataServiceReference.JobDataServiceClient;
using FormMode = Pelratia.AdvancedServices.Core.FormMode;
using Application = Xamarin.Forms.Application;

namespace Pelratia.AdvancedServices.DataClient.ViewModel
{
    public partial class BaseView : BaseModel
    {
        /// <summary>
        /// Lock object taken only by CloseClientConnection; because it is static, closes of the
        /// secure client are serialised across every BaseView instance.
        /// </summary>
        private static Object key = new object();
        private SecureDataServiceClient _client;
        private DataServiceClient _jobClient;
        private TrafficServiceReference.DataServiceClient _trafficClient;
        /// <summary>
        /// Gate for the save/delete action; ExecuteAction and the server-validation pair clear it
        /// while work runs, and CanExecuteAction reports it.
        /// </summary>
        private bool canExeute = true;

        private DynamicFormDefinition dynamicPageLayout;
        private ApplicationPageHint applicationPageHint;
        private bool showHint;
        private String hintText;
        private DelegateCommand<object> refresh;
        private bool isRefreshing;

        /// <summary>
        /// Refresh permit that CanExecuteRefresh consumes and that is restored only when
        /// IsRefreshing becomes false.
        /// </summary>
        private bool refreshCommandAvailable = true;

        /// <summary>
        /// Created on first access through ServiceFactory and opened asynchronously unless it is
        /// already opened or opening; the getter returns at once, so a caller may receive a client
        /// whose open is still in progress.
        /// </summary>
        protected SecureDataServiceClient client
        {
            get
            {
                if (_client == null)
                {
                    _client = ServiceFactory.Create();
                    if (_client.State != CommunicationState.Opened && _client.State != CommunicationState.Opening)
                    {
                        // Unsubscribing before subscribing ensures these lines attach
                        // ClientConnectionChanged at most once.
                        _client.OpenCompleted -= ClientConnectionChanged;
                        _client.OpenCompleted += ClientConnectionChanged;
                        _client.OpenAsync();
                    }
                }

                return _client;
            }
        }

        /// <summary>
        /// Same lazy create-and-open pattern as client, applied to the job data service, with its
        /// own failure handler.
        /// </summary>
        protected DataServiceClient jobClient
        {
            get
            {
                if (_jobClient == null)
                {
                    _jobClient = ServiceFactory.CreateJobServiceClient();
                    if (_jobClient.State != CommunicationState.Opened && _jobClient.State != CommunicationState.Opening)
                    {
                        _jobClient.OpenCompleted -= JobClientConnectionChanged;
                        _jobClient.OpenCompleted += JobClientConnectionChanged;
                        _jobClient.OpenAsync();
                    }
                }

                return _jobClient;
            }
        }

        /// <summary>
        /// Same lazy create-and-open pattern again, for the traffic service client.
        /// </summary>
        protected TrafficServiceReference.DataServiceClient trafficClient
        {
            get
            {
                if (_trafficClient == null)
                {
                    _trafficClient = ServiceFactory.CreateTrafficServiceClient();
                    if (_trafficClient.State != CommunicationState.Opened &&
                        _trafficClient.State != CommunicationState.Opening)
                    {
                        _trafficClient.OpenCompleted -= TrafficClientConnectionChanged;
                        _trafficClient.OpenCompleted += TrafficClientConnectionChanged;
                        _trafficClient.OpenAsync();
                    }
                }

                return _trafficClient;
            }
        }

        /// <summary>
        /// Binding target for enabling action buttons; ExecuteAction raises its change notification
        /// whenever it flips canExeute.
        /// </summary>
        public bool IsActionEnabled => canExeute;

        /// <summary>
        /// Fetched once and keyed by the runtime type's full name, so each subclass gets its own
        /// layout definition; a null result is fetched again on the next access.
        /// </summary>
        public DynamicFormDefinition DynamicPageLayout
        {
            get
            {
                if (dynamicPageLayout == null)
                    dynamicPageLayout =
                        DynamicFormDefinition.Fetch(GetType().FullName);
                return dynamicPageLayout;
            }
        }

        /// <summary>
        /// Looked up by application identifier plus runtime type name, so the same page class can
        /// carry a different hint in each app; cached like DynamicPageLayout.
        /// </summary>
        public ApplicationPageHint ApplicationPageHint
        {
            get
            {
                if (applicationPageHint == null)
                    applicationPageHint =
                        ApplicationPageHint.Fetch(MasApplication.Current.ApplicationIdentifier, GetType().FullName);
                return applicationPageHint;
            }
        }

        public bool ShowHint
        {
            get { return showHint; }
            set { showHint = value; OnPropertyChanged(nameof(ShowHint)); }
        }

        public String HintText
        {
            get { return hintText; }
            set { hintText = value; OnPropertyChanged(nameof(HintText)); }
        }

        /// <summary>
        /// Fallback hint that InitializeHint uses when no saved page hint exists; an empty string
        /// means there is no fallback.
        /// </summary>
        public virtual string DefaultHintText
        {
            get { return ""; }
        }

        public virtual int RequestedItemWidth
        {
            get { return 350; }
        }

        /// <summary>
        /// Android gets -1 and ignores RequestedItemHeight.
        /// </summary>
        public int ItemHeight
        {
            get
            {
                if (Device.RuntimePlatform == "Android")
                {
                    return -1;
                }
                else
                {
                    return RequestedItemHeight;
                }
            }
        }

        /// <summary>
        /// Subclasses shown on non-Android platforms must override this, because ItemHeight reads
        /// it there and the base getter throws.
        /// </summary>
        public virtual int RequestedItemHeight
        {
            get { throw new NotImplementedException("Requested item height was not been set"); }
        }

        /// <summary>
        /// Number of items that fit across the main page, allowing 10 units of spacing per item.
        /// For example, a page width of 1080 with the default 350 gives 1080 / 360 = 3, while a
        /// width of 300 gives 0, which is raised to the minimum of 1. Requires
        /// Application.Current.MainPage to be set.
        /// </summary>
        public virtual int ColumnSpan
        {
            get
            {
                if (RequestedItemWidth <= 0)
                    return 1;

                int tmpColumnSpan = (int)((Application.Current.MainPage.Width) /
                                          (RequestedItemWidth + 10));
                return tmpColumnSpan > 0 ? tmpColumnSpan : 1;
            }
        }

        /// <summary>
        /// Call after the page width changes so bindings re-read ColumnSpan, which is computed on
        /// every read rather than stored.
        /// </summary>
        public virtual void OnColumnSpanChanged()
        {
            OnPropertyChanged(nameof(ColumnSpan));
        }

        public BaseView()
        {
            // Wires the inherited ViewAction to the save/delete dispatcher, with CanExecuteAction
            // reading the same gate flag.
            base.ViewAction = new DelegateCommand<int>(ExecuteAction, CanExecuteAction);
        }

        public override void Initialize()
        {
            base.Initialize();

            // Runs after the base initialisation; the hint lookup reads company settings through
            // ClientDataCache.
            InitializeHint();
        }

        public void InitializeHint()
        {

            // Each known application identifier maps to its own company setting; any other
            // identifier leaves hints disabled.
            bool hintsEnabled = false;
            switch (MasApplication.Current.ApplicationIdentifier)
            {
                case "com.pelratia.advancedservices.drivertraininghub":
                    hintsEnabled = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsDriverTraining");
                    break;
                case "com.pelratia.advancedservices.manifesthub":
                    hintsEnabled = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsManifests");
                    break;
                case "com.pelratia.advancedservices.inspectionshub":
                    hintsEnabled = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsVehicleChecks");
                    break;
                case "com.pelratia.advancedservices.subcontractorhub":
                    hintsEnabled = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsSubcontractors");
                    break;
                case "com.pelratia.advancedservices.behaviourhub":
                    hintsEnabled = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsBehaviour");
                    break;
                case "com.pelratia.advancedservices.customerserviceshub":
                    hintsEnabled = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsTrackAndTrace");
                    break;
                case "com.pelratia.advancedservices.applicationhub":
                    hintsEnabled = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsTracking");
                    break;
                case "com.pelratia.advancedservices.locationtracker":
                    hintsEnabled = ClientDataCache.GetCompanySettingToType<bool>("ShowHintsMTSmart");
                    break;
            }

            // A saved page hint takes priority over DefaultHintText, and a saved hint with empty
            // text hides the hint outright rather than falling back. If neither source yields
            // text, ShowHint keeps whatever value it already had.
            if (hintsEnabled)
            {
                if (ApplicationPageHint != null && !ApplicationPageHint.IsNew)
                {
                    if (string.IsNullOrEmpty(ApplicationPageHint.HintText))
                    {
                        ShowHint = false;
                        return;
                    }
                    HintText = ApplicationPageHint.HintText;
                    ShowHint = true;
                }
                else if (!string.IsNullOrEmpty(DefaultHintText))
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

        /// <summary>
        /// Open-failure handler: it reports the error and aborts the client so the client does not
        /// remain faulted.
        /// </summary>
        private void ClientConnectionChanged(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
                client.Abort();
            }
        }

        private void JobClientConnectionChanged(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
                jobClient.Abort();
            }
        }

        /// <summary>
        /// When a server message contains "Session does not exist", the user is logged out on the
        /// UI dispatcher and shown a notice, and the normal error path is skipped; every other
        /// error goes to the base handler.
        /// </summary>
        public override void NotifyError(Exception exception, string source)
        {
            if (exception.Message.Contains("Session does not exist"))
            {
                CurrentDispatcher.BeginInvoke(() =>
                {
                    MasApplication.Current.Logout();
                    DependencyService.Get<INotification>().ShowNotification("Your session is no longer valid. Please log in again.");
                });

                return;
            }
            else
            {
                base.NotifyError(exception, source);
            }
        }

        private void TrafficClientConnectionChanged(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
                trafficClient.Abort();
            }
        }

        /// <summary>
        /// Closes the secure client synchronously by running the close on a task and blocking on
        /// its Result. A closed or closing client counts as success, and a faulted client is
        /// aborted and also counts as success. Otherwise CloseAsync is started and the task waits
        /// on a reset event for it to complete.
        /// </summary>
        private bool CloseClientConnection()
        {
            return
                Task.Factory.StartNew(
                    () =>
                    {
                        System.Threading.Monitor.Enter(key);
                        System.Threading.ManualResetEvent resetEvent = new System.Threading.ManualResetEvent(false);
                        try
                        {
                            bool val = false;

                            if (client.State == CommunicationState.Closed || client.State == CommunicationState.Closing)
                            {
                                return true;
                            }
                            else if (client.State == CommunicationState.Faulted)
                            {
                                client.Abort();
                                return true;
                            }
                            else
                            {
                                client.CloseCompleted += (s, e) =>
                                {
                                    try
                                    {
                                        if (e.Error != null)
                                        {
                                            NotifyError(e.Error);
                                            client.Abort();
                                        }

                                        // A close error still counts as completed once the error
                                        // is reported and the client aborted; val is false only
                                        // when this handler itself throws.
                                        val = true;
                                        resetEvent.Set();
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                        resetEvent.Set();
                                        val = false;
                                    }
                                };
                                client.CloseAsync();
                                // Waits at most 300000 ms (five minutes); if the completion
                                // handler has not run by then, val is still false and the method
                                // reports failure.
                                resetEvent.WaitOne(300000);
                                return val;
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                            return false;
                        }
                        finally
                        {
                            // Released in finally so that an exception or an early return inside
                            // the task never leaves the shared lock held.
                            System.Threading.Monitor.Exit(key);
                        }
                    }).Result;
        }

        /// <summary>
        /// Same synchronous close sequence as CloseClientConnection, applied to the job client and
        /// without taking the shared lock.
        /// </summary>
        private bool CloseJobClientConnection()
        {
            return
                Task.Factory.StartNew(
                    () =>
                    {
                        try
                        {
                            bool val = false;

                            System.Threading.ManualResetEvent resetEvent = new System.Threading.ManualResetEvent(false);

                            if (jobClient.State == CommunicationState.Closed || jobClient.State == CommunicationState.Closing)
                            {
                                return true;
                            }
                            else if (jobClient.State == CommunicationState.Faulted)
                            {
                                jobClient.Abort();
                                return true;
                            }
                            else
                            {
                                jobClient.CloseCompleted += (s, e) =>
                                {
                                    try
                                    {
                                        if (e.Error != null)
                                        {
                                            NotifyError(e.Error);
                                            jobClient.Abort();
                                        }

                                        val = true;
                                        resetEvent.Set();
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                        resetEvent.Set();
                                        val = false;
                                    }
                                };
                                jobClient.CloseAsync();
                                resetEvent.WaitOne(300000);
                                return val;
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                            return false;
                        }
                    }).Result;
        }

        /// <summary>
        /// Same synchronous close sequence for the traffic client, also without the lock.
        /// </summary>
        private bool CloseTrafficClientConnection()
        {
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    bool val = false;

                    System.Threading.ManualResetEvent resetEvent = new System.Threading.ManualResetEvent(false);

                    if (trafficClient.State == CommunicationState.Closed || trafficClient.State == CommunicationState.Closing)
                    {
                        return true;
                    }
                    else if (trafficClient.State == CommunicationState.Faulted)
                    {
                        trafficClient.Abort();
                        return true;
                    }
                    else
                    {
                        trafficClient.CloseCompleted += (s, e) =>
                        {
                            try
                            {
                                if (e.Error != null)
                                {
                                    NotifyError(e.Error);
                                    trafficClient.Abort();
                                }

                                val = true;
                                resetEvent.Set();
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                                resetEvent.Set();
                                val = false;
                            }
                        };
                        trafficClient.CloseAsync();
                        resetEvent.WaitOne(300000);
                        return val;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return false;
                }
            }).Result;
        }

        /// <summary>
        /// On Android and iOS each client is closed and the call blocks until each close finishes
        /// or times out; on other platforms the references are simply dropped. Clearing the fields
        /// afterwards means a later access creates fresh clients.
        /// </summary>
        public override void Dispose()
        {
            if (Device.RuntimePlatform == "Android" || Device.RuntimePlatform == "iOS")
            {
                if (client != null)
                {
                    CloseClientConnection();
                }

                if (jobClient != null)
                {
                    CloseJobClientConnection();
                }

                if (trafficClient != null)
                {
                    CloseTrafficClientConnection();
                }
            }

            _client = null;

            _jobClient = null;

            _trafficClient = null;

            base.Dispose();
        }

        /// <summary>
        /// Ignores re-entry while an action runs, then dispatches by casting the command parameter
        /// to FormMode: Delete goes to Delete and any other value goes to Save. Delete only opens a
        /// confirmation dialog, so the flag is restored as soon as the dialog is shown, not after
        /// the deletion finishes.
        /// </summary>
        private void ExecuteAction(int formmode)
        {
            if (!canExeute)
                return;
            canExeute = false;
            OnPropertyChanged(nameof(IsActionEnabled));
            if ((FormMode)formmode == FormMode.Delete)
                Delete();
            else
                Save();
            canExeute = true;
            OnPropertyChanged(nameof(IsActionEnabled));
        }

        private bool CanExecuteAction(int formmode)
        {
            return canExeute;
        }

        /// <summary>
        /// Pair with EndServerValidation; between the two calls the action command is blocked and
        /// the processing indicator is shown.
        /// </summary>
        protected void BeginServerValidation()
        {
            canExeute = false;
            BeginProcessing("Validating...");
        }

        protected void EndServerValidation()
        {
            Finished();
            canExeute = true;
        }

        /// <summary>
        /// Created on first access and excluded from XML serialisation because it is a command, not
        /// data.
        /// </summary>
        [XmlIgnore()]
        public ICommand Refresh
        {
            get
            {
                if (refresh == null)
                {
                    refresh =
                        new DelegateCommand<object>(executeRefresh,
                                                    CanExecuteRefresh);
                }
                return refresh;
            }
        }

        /// <summary>
        /// Marks the refresh as started, then stops early with NoInternet when there is no network.
        /// Otherwise it opens the processing window (plus a wait dialog on UWP) and calls Fetch.
        /// IsRefreshing stays true here, and the windows close only when something later sets it to
        /// false.
        /// </summary>
        private void executeRefresh(object arg)
        {
            IsRefreshing = true;
            Pelratia.Base.Net.NetworkStatus networkStatus = Pelratia.Base.Net.Network.FetchStatus();
            if (networkStatus == Pelratia.Base.Net.NetworkStatus.None)
            {
                NoInternet();
                IsRefreshing = false;
            }
            else
            {
                if (Device.RuntimePlatform == "UWP")
                {
                    WindowManager.ShowWaitDialog();
                }

                WindowManager.ShowProcessingWindowDownloadingData();
                Fetch();
            }
        }

        /// <summary>
        /// Sets IsRefreshing before executing so the UI indicator is already on when the command
        /// runs.
        /// </summary>
        public override void OnRequestRefresh()
        {
            IsRefreshing = true;
            Refresh.Execute(null);
        }

        /// <summary>
        /// Each true result consumes the permit, so further checks return false until IsRefreshing
        /// is set to false; for example, two consecutive checks return true and then false.
        /// </summary>
        public bool CanExecuteRefresh(object arg)
        {
            bool result = true;
            if (refreshCommandAvailable)
            {
                refreshCommandAvailable = false;
            }
            else
            {
                result = false;
            }
            return result;
        }

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set
            {
                isRefreshing = value;

                // Do not allow refreshes until the process has completed
                // This will stop one refresh from happening directly after another
                if (!isRefreshing)
                {
                    refreshCommandAvailable = true;
                }


                // Clearing the flag also refreshes the empty-list prompt and closes the processing
                // window and wait dialog through the UI dispatcher, whichever thread sets the
                // flag.
                if (!isRefreshing)
                {
                    OnPropertyChanged(nameof(NoItems));

                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        WindowManager.CloseProcessingWindow();
                        WindowManager.HideWaitDialog();
                    });
                }

                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        /// <summary>
        /// Overridden by subclasses to load data; executeRefresh calls it after showing the
        /// processing window. The base version does nothing, so the refresh stays marked as running
        /// unless IsRefreshing is cleared elsewhere.
        /// </summary>
        public virtual void Fetch()
        {
        }



        /// <summary>
        /// Text of the delete confirmation, localised from the "ConfirmDeletion" key; override it
        /// for a page-specific question.
        /// </summary>
        public virtual string DeleteQuestion()
        {
            return CurrentLanguageManager.GetString("ConfirmDeletion");
        }

        /// <summary>
        /// A non-empty DeletionNotAllowedKey blocks deletion: the key is localised (falling back to
        /// the raw key when no translation exists) and reported through OnActionCompleted with
        /// NoAction. Otherwise a yes/no dialog is shown, and deletion continues in the dialog's
        /// Closed handler.
        /// </summary>
        public override void Delete()
        {
            string deleteKey = DeletionNotAllowedKey();
            if (!string.IsNullOrEmpty(deleteKey))
            {
                string value = CurrentLanguageManager.GetString(deleteKey);
                if (string.IsNullOrEmpty(value))
                    value = deleteKey;
                OnActionCompleted(ViewActionType.NoAction, value);
                return;
            }
            MessageWindow confirmDeleteMessage =
                new MessageWindow(DeleteQuestion(), "Confirm deletion",
                                  MessageWindowButtonEnum.YesNo,
                                  MessageWindowIconEnum.Question);
            confirmDeleteMessage.Closed += confirmDeleteMessage_Closed;
            WindowManager.ShowDialog(confirmDeleteMessage);
        }

        /// <summary>
        /// Override to return a language key when the current item must not be deleted; an empty
        /// string allows deletion.
        /// </summary>
        protected virtual String DeletionNotAllowedKey()
        {
            return "";
        }

        /// <summary>
        /// Only a Yes answer proceeds; BeginDelete runs before DeleteObject.
        /// </summary>
        private void confirmDeleteMessage_Closed(object sender, WindowClosedEventArgs e)
        {
            if ((sender as MessageWindow).MessageWindowResult == MessageWindowResultEnum.Yes)
            {
                BeginDelete();
                DeleteObject();
            }
        }



        /// <summary>
        /// Pull-to-refresh prompt shown while RefreshItemsLoaded is false: iOS and Android get
        /// platform-specific wording, and every other platform gets an empty string.
        /// </summary>
        public string NoItems
        {
            get
            {
                if (!RefreshItemsLoaded())
                {
                    switch (Device.RuntimePlatform)
                    {
                        case Device.iOS:
                            return "Pull to refresh";
                        case Device.Android:
                            return "Swipe to refresh";
                    }
                }

                return "";
            }
        }

        /// <summary>
        /// Override to report that items are loaded; while the base returns false, NoItems always
        /// shows its prompt on iOS and Android.
        /// </summary>
        public virtual bool RefreshItemsLoaded()
        {
            return false;
        }
    }
}
