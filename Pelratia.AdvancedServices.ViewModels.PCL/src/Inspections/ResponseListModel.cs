/*
 * Fetch empties the list and starts a device data refresh through a new DeviceDataRefreshManager.
 * Its completion and error events both come back on the dispatcher and lower PendingCalls.
 * Completion then loads ResponseViewInfoCollection into the base list, whose load hooks filter it
 * and close the wait dialog. PendingCalls drives IsRefreshing, and once it is back at zero it
 * hides the wait dialog and calls Finished. Select stores the tapped item and raises ExecuteNext
 * for the view to navigate.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.DataClient.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    /// <summary>
    /// Lists previously completed inspections; each Fetch syncs device data, then reloads the list
    /// from the local database.
    /// </summary>
    public class ResponseListModel : BaseListView<ResponseViewInfo>
    {
        public JobAttachmentServiceClient jobAttachmentServiceClient;
        private ObservableCollection<Definition> completedDefinitionCollection = new ObservableCollection<Definition>();

        #region Constructors

        public ResponseListModel()
        {
        }

        #endregion

        #region Populating Methods

        public override void Initialize()
        {
            try
            {
                base.Initialize();
                // Sets IsRefreshing directly rather than through PendingCalls, so the pending
                // count itself is left unchanged.
                IsRefreshing = false;
                WindowManager.HideWaitDialog();
            }

            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override IEnumerable<ResponseViewInfo> FilterCollection()
        {
            // Case-insensitive match on Description; a null Description or FilterString throws
            // here.
            return OriginalCollection.Where(o => o.Description.ToUpper().Contains(FilterString.ToUpper())).ToList();
        }

        #endregion

        public override string DefaultHintText { get { return "Previously completed inspections below, tap inspection to view more information."; } }

        public override void Fetch()
        {
            // Runs on the dispatcher so the collection and wait dialog change on the UI thread.
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    // The list stays empty until the refresh succeeds, because only
                    // RefreshManager_RefreshCompleted reloads it and the error path does not.
                    OriginalCollection.Clear();

                    if (this.refreshManager != null)
                    {
                        // Unhooks the previous refresh manager so a late callback from an earlier
                        // fetch cannot change the pending count or reload the list.
                        this.refreshManager.RefreshCompleted -= this.RefreshManager_RefreshCompleted;
                        this.refreshManager.Error -= this.RefreshManager_Error;
                        this.refreshManager.ClearCallbacks();
                    }
                    // Each fetch gets its own manager, and only that manager's events are
                    // subscribed.
                    this.refreshManager = new DeviceDataRefreshManager();
                    this.refreshManager.RefreshCompleted += new EventHandler(this.RefreshManager_RefreshCompleted);
                    this.refreshManager.Error += new EventHandler<Exception>(this.RefreshManager_Error);
                    // Increments through PendingCalls so IsRefreshing is set here; the matching
                    // decrement also goes through the property.
                    PendingCalls++;
                    // This dialog is hidden again by the deferred step in PendingCalls once the
                    // count returns to zero.
                    WindowManager.ShowWaitDialog();
                    // The outcome arrives through RefreshCompleted or Error, both subscribed just
                    // above.
                    this.refreshManager.Refresh(null, true, true);
                }

                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        private void RefreshManager_Error(object sender, Exception e)
        {
            // Like Fetch, this runs on the dispatcher, so PendingCalls and the error display
            // change on one thread.
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    // Every refresh outcome decrements once, so errors also end the refreshing
                    // state.
                    PendingCalls--;
                    // The error is passed to the view, and the list emptied by Fetch is not
                    // refilled.
                    NotifyError(e);
                }

                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        private void RefreshManager_RefreshCompleted(object sender, EventArgs e)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    PendingCalls--;
                    // The list is rebuilt from the local database only after a successful refresh.
                    ReloadFromLocalDatabase();
                }

                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        public void ReloadFromLocalDatabase()
        {
            try
            {
                // ReloadFromLocalDatabase is public and can run without a Fetch, so it shows its
                // own dialog instead of relying on the one from Fetch.
                WindowManager.ShowWaitDialog();
                // The wait dialog is closed in FilteredCollectionLoaded after filtering finishes.
                base.LoadSourceCollection(ResponseViewInfoCollection.Fill());
            }

            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        public override void SourceCollectionLoaded()
        {
            // Loading is chained to filtering here; together with FilteredCollectionLoaded this
            // completes the reload path begun in ReloadFromLocalDatabase.
            FilterSourceCollection();
        }

        public override void FilteredCollectionLoaded()
        {
            WindowManager.HideWaitDialog();
        }

        /// <summary>
        /// Holds only the most recent manager, which lets Fetch unhook it before replacing it.
        /// </summary>
        private DeviceDataRefreshManager refreshManager;

        private int pendingCalls;

        /// <summary>
        /// Counts outstanding refresh calls; IsRefreshing turns on when it rises from zero and off
        /// once it reaches zero. Negative values are clamped to zero.
        /// </summary>
        public int PendingCalls
        {
            get { return pendingCalls; }
            set
            {
                try
                {
                    // Only a rise from zero starts refreshing. For example, 0 to 1 sets
                    // IsRefreshing, 1 to 2 changes nothing, 2 to 1 changes nothing, and 1 to 0
                    // schedules the clearing step.
                    if (pendingCalls == 0 && value > 0 && !IsRefreshing)
                    {
                        IsRefreshing = true;
                    }

                    pendingCalls = value;

                    // A value of -1 is stored as 0, and if the view is still refreshing it ends
                    // the refresh just as a normal drop to zero would.
                    if (pendingCalls <= 0)
                    {
                        pendingCalls = 0;

                        // If IsRefreshing was already false, nothing is scheduled and Finished
                        // does not run for this drop to zero.
                        if (IsRefreshing)
                        {
                            // Clearing the refresh state is deferred to the dispatcher so Finished
                            // runs after the current update.
                            CurrentDispatcher.BeginInvoke(() =>
                            {
                                try
                                {
                                    IsRefreshing = false;
                                    WindowManager.HideWaitDialog();
                                    Finished();
                                }

                                catch (Exception ex)
                                {
                                    ErrorLogger.WriteLog(ex);
                                }
                            });
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
        }

        private ResponseViewInfo selectedResponseViewInfo;

        public ResponseViewInfo SelectedResponseViewInfo
        {
            get { return selectedResponseViewInfo; }
            set
            {
                selectedResponseViewInfo = value;
                OnPropertyChanged("SelectedResponseViewInfo");
            }
        }

        #region Methods

        #region Event Handling for Selection

        #region ToggleSelection Command

        private DelegateCommand<int> toggleSelection;

        [System.Xml.Serialization.XmlIgnore]
        public ICommand ToggleSelection
        {
            get
            {
                if (toggleSelection == null)
                {
                    toggleSelection = new DelegateCommand<int>(executeToggleSelection);
                }
                return toggleSelection;
            }
        }

        private void executeToggleSelection(int arg)
        {
            try
            {
                // An index outside SourceCollection throws and is only logged.
                ResponseViewInfo selected = base.SourceCollection[arg];
                ResponseViewInfo alreadySelected = base.SourceCollection.Where(o => o.Id == selected.Id).FirstOrDefault();
            }

            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #region Select Command

        private DelegateCommand<ResponseViewInfo> select;

        public ICommand Select
        {
            get
            {
                if (select == null)
                {
                    select = new DelegateCommand<ResponseViewInfo>(executeSelect);
                }
                return select;
            }
        }

        private void executeSelect(ResponseViewInfo arg)
        {
            try
            {
                // Null arguments are ignored so clearing the list selection does not navigate.
                if (arg != null)
                {
                    // The selection is stored before the action is raised so the receiver can read
                    // SelectedResponseViewInfo when it handles ExecuteNext.
                    SelectedResponseViewInfo = arg;

                    // Receivers see "ResponseViewInfoSelected" as the action name, which separates
                    // this navigation from other ExecuteNext actions.
                    OnActionCompleted(ViewActionType.ExecuteNext, "ResponseViewInfoSelected");
                }
            }

            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
