/*
 * Drives a list screen of the jobs (manifests) on one load. It fetches them by driver or vehicle
 * for the load date and reference, tags planned collection and delivery stops, and controls which
 * jobs may be checked together. ReloadCollection fetches on a background task, carries earlier
 * check and disabled states across by StageId and StopIndex, and assigns DriverManifestCollection,
 * whose setter subscribes each job's PropertyChanged and rebuilds OriginalCollection through
 * ValidateCollection and the base filter. Every CheckState change then runs ApplyJobSelectionRule,
 * which grows or shrinks the active, omitted and unused rule sets and enables or disables the
 * other jobs. RefreshCollectionCheckStates recomputes the disabled flags from those sets, and both
 * it and ReloadCollection run under reloadLock behind the wait dialog.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Torvelin;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ManifestCollection = Pelratia.AdvancedServices.Drivers.ManifestCollection;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    using static Pelratia.AdvancedServices.Core.Application;
    public class ListManifestItemsForLoadModel : BaseListView<Manifest>
    
    {
        #region Private Variables

        /// <summary>
        /// Null means the row height has not been worked out yet. The first read of
        /// RequestedItemHeight fills it, and it is never cleared afterwards.
        /// </summary>
        private int? requestedItemHeight = null;

        /// <summary>
        /// True while the current selection started from a job that matches no company rule. In
        /// that state every job matching some rule is kept disabled. ApplyJobSelectionRule sets and
        /// clears this field directly, and ReloadCollection clears it through the property when it
        /// resets the selection.
        /// </summary>
        private bool selectedManifestsWithNoRules = false;

        /// <summary>
        /// Bound to the empty-list message. Only ValidateCollection changes it: false when
        /// OriginalCollection still has jobs, true when every job was removed or hidden.
        /// </summary>
        private bool isNoUncompletedJobsVisible = false;

        /// <summary>
        /// Reference, date and registration identify the load. Initialize, Fetch, ReloadCollection
        /// and RequestedItemHeight all read them, so they need their values before any of those
        /// run.
        /// </summary>
        private string loadReference;

        private string loadNumber;

        private DateTime loadDate;

        private string loadRegistration;

        /// <summary>
        /// Planned-order steps for the load. This stays null unless Initialize found and filled
        /// them under UI v2, or a caller assigns the property. While it is non-null,
        /// ReloadCollection tags stops and sorts by StopIndex, and ValidateCollection applies the
        /// picked-up collection-stop hiding rule.
        /// </summary>
        private List<ActivityBasedPlanningStep> activityBasedPlanningSteps;

        /// <summary>
        /// One chosen step. While it is null, ReloadCollection fetches the whole load. When it is
        /// set, ReloadCollection keeps only the stages listed in this step's collection and
        /// delivery ids.
        /// </summary>
        private ActivityBasedPlanningStep activityBasedPlanningStep;


        /// <summary>
        /// Localized labels filled in Initialize and empty before that. ReloadCollection writes
        /// them into ActivityBasedPlanningTypeDescription, and ValidateCollection recognises a
        /// collection stop by comparing that description with collectionText.
        /// </summary>
        private string collectionText = "";
        private string deliveryText = "";

        private ManifestState loadState;

        /// <summary>
        /// Tri-state. Null means the company setting has not been read yet.
        /// SetManifestSelectionState treats null as false, but executeSelectAll,
        /// RefreshCollectionCheckStates and ApplyJobSelectionRule read .Value. That throws
        /// InvalidOperationException while the field is null, so those paths need
        /// ValidateCollection to have seen a non-empty list first.
        /// </summary>
        private bool? preventCompletedJobsFromProgressing = null;

        /// <summary>
        /// Set in Initialize from a company setting for the manifest hub app and forced to false
        /// for apps other than the two listed there. The view binds to it to offer select-all.
        /// </summary>
        private bool selectAllJobsEnabled = false;

        /// <summary>
        /// True when every selectable job in SourceCollection is checked.
        /// CalculateSelectAllAvailability and executeSelectAll set it, and SelectAllColor is
        /// derived from it.
        /// </summary>
        private bool selectAllVisible = false;

        private DelegateCommand<object> toggleCompletedManifests;

        private DelegateCommand<object> selectManifest;

        /// <summary>
        /// Every job fetched for the load, including ones ValidateCollection hides as completed.
        /// OriginalCollection holds the jobs that survive validation, and select-all works over the
        /// base list's SourceCollection.
        /// </summary>
        private ObservableCollection<Manifest> driverManifestCollection = new ObservableCollection<Manifest>();

        /// <summary>
        /// Active rules are the ones the current selection may grow under. Omitted rules were
        /// matched but set aside, either for a higher Priority number or because a later check no
        /// longer matched them. Unused rules are company rules in neither set.
        /// ApplyJobSelectionRule maintains all three in place, and ReloadCollection clears them
        /// when it resets the selection.
        /// </summary>
        private JobSelectionRuleCollection activeJobSelectionRules = new JobSelectionRuleCollection();

        private JobSelectionRuleCollection unusedJobSelectionRules = new JobSelectionRuleCollection();

        private JobSelectionRuleCollection ommittedJobSelectionRules = new JobSelectionRuleCollection();

        /// <summary>
        /// Starts as the no-jobs text. ValidateCollection replaces it with a hidden-job count
        /// whenever OriginalCollection ends up empty on a non-empty load.
        /// </summary>
        private string uncompletedJobMessage = LanguageManager.GetString("JobListNoJobsLabel");

        /// <summary>
        /// Read as the field inside ReloadCollection. When true, no collection or delivery stop
        /// gets SelectionLocked set, in either the full-load or the single-step branch.
        /// </summary>
        private bool allowProgressWithoutCollectionManifests = false;

        private bool singleJobProgressionEnabled = false;

        private DelegateCommand<object> navigateToProgressScreen;

        private DelegateCommand<object> close;

        private DelegateCommand<object> selectAll;

        /// <summary>
        /// Shared by the background tasks of ReloadCollection and RefreshCollectionCheckStates, so
        /// a recompute of disabled flags never runs at the same time as a collection swap or
        /// another recompute.
        /// </summary>
        private readonly object reloadLock = new object();

        #endregion Private Variables


        #region Public Properties

        /// <summary>
        /// The localized hint receives Environment.NewLine as its only format argument, so the text
        /// can break lines with the platform's own newline.
        /// </summary>
        public override string DefaultHintText
        {
            get
            {
                return string.Format(LanguageManager.GetString("JobListHintText"), Environment.NewLine);
            }
        }

        /// <summary>
        /// Built from LoadNumberTrimmed, so LoadNumber must be set before the title is read.
        /// TrimStart on a null string throws a NullReferenceException.
        /// </summary>
        public string SectionTitle
        {
            get
            {
                return string.Format(LanguageManager.GetString("JobListTextHeader"), LoadNumberTrimmed);
            }
        }

        /// <summary>
        /// The value is worked out once and cached. Rows are 160 when planned-order steps exist for
        /// this load, otherwise 180. It is not recalculated if the load changes later.
        /// </summary>
        public override int RequestedItemHeight
        {
            get
            {
                if (!requestedItemHeight.HasValue)
                {
                    if (ClientDataCache.GetCompanySettingToType<bool>("ActivityBasedPlanningEnabledManifests") && ActivityBasedPlanningStepCollection.HasActivityBasedPlanningSteps(loadRegistration, loadDate, loadReference))
                    {
                        requestedItemHeight = 160;
                    }
                    else
                    {
                        requestedItemHeight = 180;
                    }
                }

                return requestedItemHeight.Value;
            }
        }

        /// <summary>
        /// ApplyJobSelectionRule writes the backing field directly, so its changes raise no
        /// notification. Only assignments through this property, as in ReloadCollection, notify the
        /// view.
        /// </summary>
        public bool SelectedManifestsWithNoRules
        {
            get
            {
                return selectedManifestsWithNoRules;
            }
            set
            {
                selectedManifestsWithNoRules = value;
                OnPropertyChanged("SelectedManifestsWithNoRules");
            }
        }

        /// <summary>
        /// Assigned only by ValidateCollection, together with UncompletedjobMessage when the
        /// visible list is empty.
        /// </summary>
        public bool IsNoUncompletedJobsVisible
        {
            get
            {
                return isNoUncompletedJobsVisible;
            }
            set
            {
                isNoUncompletedJobsVisible = value;
                OnPropertyChanged("IsNoUncompletedJobsVisible");
            }
        }

        public string UncompletedjobMessage
        {
            get
            {
                return uncompletedJobMessage;
            }
            set
            {
                uncompletedJobMessage = value;
                OnPropertyChanged("UncompletedjobMessage");
            }
        }

        /// <summary>
        /// Changing the load identity here does not refetch anything or reset the cached row
        /// height. A new Fetch or ReloadCollection is needed to show the new load.
        /// </summary>
        public string LoadReference
        {
            get
            {
                return loadReference;
            }
            set
            {
                loadReference = value;
                OnPropertyChanged("LoadReference");
            }
        }

        public string LoadNumber
        {
            get
            {
                return loadNumber;
            }
            set
            {
                loadNumber = value;
                OnPropertyChanged("LoadNumber");
            }
        }

        public string LoadNumberTrimmed
        {
            get
            {
                // A load number of "000123" displays as "123". An all-zero number displays as an
                // empty string.
                return LoadNumber.TrimStart('0');
            }
        }

        public DateTime LoadDate
        {
            get
            {
                return loadDate;
            }
            set
            {
                loadDate = value;
                OnPropertyChanged("LoadDate");
            }
        }

        public string LoadRegistration
        {
            get
            {
                return loadRegistration;
            }
            set
            {
                loadRegistration = value;
                OnPropertyChanged("LoadRegistration");
            }
        }

        /// <summary>
        /// Adding jobs to the returned collection directly neither subscribes them nor updates
        /// OriginalCollection. Only the setter does both, which is why ReloadCollection always ends
        /// by assigning a new collection.
        /// </summary>
        public ObservableCollection<Manifest> DriverManifestCollection
        {
            get
            {
                return driverManifestCollection;
            }
            // Setting this replaces the backing list, re-subscribes each job exactly once
            // (removing before adding avoids doubled handlers), then rebuilds the original and
            // filtered views.
            set
            {
                driverManifestCollection = value;

                OriginalCollection.Clear();
                // Assigning null leaves OriginalCollection empty and skips validation and
                // filtering. The empty-list message is not updated either.
                if (driverManifestCollection != null)
                {
                    foreach (Manifest m in driverManifestCollection)
                    {
                        m.PropertyChanged -= Manifest_PropertyChanged;
                        m.PropertyChanged += Manifest_PropertyChanged;
                    }

                    OriginalCollection.AddRange(driverManifestCollection);
                    // Order matters. ValidateCollection first prunes OriginalCollection and
                    // unchecks hidden completed jobs, and only then does the filter build the
                    // visible list from what is left.
                    ValidateCollection();
                    FilterSourceCollection();

                }
            }
        }

        public List<ActivityBasedPlanningStep> ActivityBasedPlanningSteps
        {
            get
            {
                return activityBasedPlanningSteps;
            }
            set
            {
                activityBasedPlanningSteps = value;
                OnPropertyChanged("ActivityBasedPlanningSteps");
            }
        }

        public ActivityBasedPlanningStep ActivityBasedPlanningStep
        {
            get
            {
                return activityBasedPlanningStep;
            }
            set
            {
                activityBasedPlanningStep = value;
                OnPropertyChanged("ActivityBasedPlanningStep");
            }
        }

        public ManifestState LoadState
        {
            get
            {
                return loadState;
            }
            set
            {
                loadState = value;
            }
        }

        public bool? PreventCompletedJobsFromProgressing
        {
            get
            {
                return preventCompletedJobsFromProgressing;
            }
            set
            {
                preventCompletedJobsFromProgressing = value;
                OnPropertyChanged("PreventCompletedJobsFromProgressing");
            }
        }

        /// <summary>
        /// Kept in ClientDataCache rather than on this view model, so every reader of that cache
        /// sees the same choice and it outlives this screen.
        /// </summary>
        public bool HideCompletedManifests
        {
            get
            {
                return ClientDataCache.HideCompletedManifests;
            }
            set
            {
                ClientDataCache.HideCompletedManifests = value;
                OnPropertyChanged("HideCompletedManifests");
            }
        }

        /// <summary>
        /// Also stored in ClientDataCache. Nothing in this class changes it, so its value comes
        /// from elsewhere.
        /// </summary>
        public bool HideCompletedManifestsIcon
        {
            get
            {
                return ClientDataCache.HideCompletedManifestsIcon;
            }
            set
            {
                ClientDataCache.HideCompletedManifestsIcon = value;
                OnPropertyChanged("HideCompletedManifestsIcon");
            }
        }

        public bool SelectAllJobsEnabled
        {
            get
            {
                return selectAllJobsEnabled;
            }
            set
            {
                selectAllJobsEnabled = value;
                OnPropertyChanged("SelectAllJobsEnabled");
            }
        }

        public bool SelectAllVisible
        {
            get
            {
                return selectAllVisible;
            }
            set
            {
                selectAllVisible = value;
                OnPropertyChanged("SelectAllVisible");
                OnPropertyChanged("SelectAllColor");
            }
        }

        public Color SelectAllColor
        {
            get
            {
                if (selectAllVisible)
                    return ResourceHelper.AccentColor;
                else
                    return Color.White;
            }
        }


        /// <summary>
        /// Each command is created on first read and then reused, so every binding gets the same
        /// instance.
        /// </summary>
        public ICommand ToggleCompletedManifests
        {
            get
            {
                if (toggleCompletedManifests == null)
                {
                    toggleCompletedManifests = new DelegateCommand<object>(executeToggleCompletedManifests);
                }

                return toggleCompletedManifests;
            }
        }

        private void executeToggleCompletedManifests(object arg)
        {
            WindowManager.ShowWaitDialog();
            // The toggle and the recalculation run off the UI thread while the wait dialog is
            // shown.
            Task.Run(() =>
            {
                try
                {
                    // The cache flag is flipped first, so ValidateCollection sees the new value.
                    // After that, the list is rebuilt and the disabled flags are recomputed.
                    HideCompletedManifests = !HideCompletedManifests;
                    // Turning hiding off restores every job, because ValidateCollection refills
                    // OriginalCollection from driverManifestCollection before any pruning. Jobs
                    // that were unchecked while hidden come back unchecked.
                    ValidateCollection();
                    FilterSourceCollection();
                    RefreshCollectionCheckStates();
                }
                catch (Exception ex)
                {
                    // Errors are only logged. The finally block hides the wait dialog either way,
                    // so the screen is never left behind it.
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }
            });
        }

        public ICommand SelectManifest
        {
            get
            {
                if (selectManifest == null)
                {
                    selectManifest = new DelegateCommand<object>(executeSelectManifest);
                }

                return selectManifest;
            }
        }

        private void executeSelectManifest(object arg)
        {
            try
            {
                // Arguments that are not a Manifest, including null, are ignored. For a subscribed
                // job, flipping CheckState runs Manifest_PropertyChanged and so the selection
                // rules.
                if (arg is Manifest)
                {
                    (arg as Manifest).CheckState = !(arg as Manifest).CheckState;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Replacing a set through these setters swaps the instance that ApplyJobSelectionRule
        /// mutates. The code in this class only changes the existing instances in place.
        /// </summary>
        public JobSelectionRuleCollection ActiveJobSelectionRules
        {
            get
            {
                return activeJobSelectionRules;
            }
            set
            {
                activeJobSelectionRules = value;
                OnPropertyChanged("ActiveJobSelectionRule");
            }
        }

        public JobSelectionRuleCollection UnusedJobSelectionRules
        {
            get
            {
                return unusedJobSelectionRules;
            }
            set
            {
                unusedJobSelectionRules = value;
                OnPropertyChanged("UnusedJobSelectionRules");
            }
        }

        public JobSelectionRuleCollection OmmittedJobSelectionRules
        {
            get
            {
                return ommittedJobSelectionRules;
            }
            set
            {
                ommittedJobSelectionRules = value;
                OnPropertyChanged("OmmittedJobSelectionRules");
            }
        }

        /// <summary>
        /// Cache-backed like HideCompletedManifests. Initialize passes it to the planning-step
        /// processing.
        /// </summary>
        public bool AlwaysHideCompletedJobs
        {
            get
            {
                return ClientDataCache.AlwaysHideCompletedJobs;
            }
            set
            {
                ClientDataCache.AlwaysHideCompletedJobs = value;
                OnPropertyChanged("AlwaysHideCompletedJobs");
            }
        }

        /// <summary>
        /// When true, no stop is locked for having been picked up or for not having been picked up
        /// yet, so collection and delivery lines stay freely selectable.
        /// </summary>
        public bool AllowProgressWithoutCollectionManifests
        {
            get
            {
                return allowProgressWithoutCollectionManifests;
            }
            set
            {
                allowProgressWithoutCollectionManifests = value;
                OnPropertyChanged("AllowProgressWithoutCollectionManifests");
            }
        }

        /// <summary>
        /// When true, ApplyJobSelectionRule ignores company rules. The first checked job disables
        /// every unchecked one, and unchecking re-enables them all.
        /// </summary>
        public bool SingleJobProgressionEnabled
        {
            get
            {
                return singleJobProgressionEnabled;
            }
            set
            {
                singleJobProgressionEnabled = value;
                OnPropertyChanged("SingleJobProgressionEnabled");
            }
        }

        public ICommand NavigateToProgressScreen
        {
            get
            {
                if (navigateToProgressScreen == null)
                {
                    navigateToProgressScreen = new DelegateCommand<object>(executeNavigateToProgressScreen);
                }

                return navigateToProgressScreen;
            }
        }

        private void executeNavigateToProgressScreen(object arg)
        {
            // Nothing is navigated here. The request is only passed on through OnActionCompleted
            // with the target name.
            OnActionCompleted(ViewActionType.Navigation, "Progress");
        }

        public ICommand Close
        {
            get
            {
                if (close == null)
                {
                    close = new DelegateCommand<object>(executeClose);
                }

                return close;
            }
        }

        private void executeClose(object arg)
        {
            // Like the progress command, this only reports a navigation request named by the
            // string.
            OnActionCompleted(ViewActionType.Navigation, "Close");
        }

        public ICommand SelectAll
        {
            get
            {
                if (selectAll == null)
                {
                    selectAll = new DelegateCommand<object>(executeSelectAll);
                }

                return selectAll;
            }
        }

        /// <summary>
        /// Toggles between selecting every selectable visible job and clearing them all. Handlers
        /// are removed first so rules run once per job, not again through PropertyChanged.
        /// </summary>
        private void executeSelectAll(object arg)
        {
            try
            {
                if (DriverManifestCollection != null)
                {
                    DesubcribeManifestPropertyChanged();
                    // The toggle direction is taken from the availability check: if anything is
                    // still selectable and unchecked, select all, otherwise clear all.
                    if (!CalculateSelectAllAvailability())
                    {
                        // Example: 4 visible jobs, one disabled and one already checked.
                        // Availability is false, so the two unchecked enabled jobs are checked,
                        // or, if complete under the prevent setting, locked instead.
                        // SelectAllVisible then becomes true.
                        foreach (Manifest manifest in SourceCollection)
                        {
                            if (!manifest.SelectionDisabled)
                            {
                                // This uses .Value directly, so it depends on ValidateCollection
                                // having already set the prevent-completed setting.
                                if (preventCompletedJobsFromProgressing.Value)
                                {
                                    //Don't add completed or considered complete jobs to the collection if the setting is enabled
                                    JobStatus js = JobStatus.Fetch(manifest.StatusCode, manifest.StatusExtra, manifest.CompanyId);

                                    if (js != null && js.IsCompleteStatus)
                                    {
                                        manifest.SelectionDisabled = true; //We need to lock any jobs which should be considered complete                                  
                                    }
                                    else
                                    {
                                        manifest.CheckState = true;
                                        ApplyJobSelectionRule(manifest);
                                    }
                                }
                                else
                                {
                                    manifest.CheckState = true;
                                    ApplyJobSelectionRule(manifest);
                                }
                            }
                        }

                        // Set explicitly, because the availability check is not run again after
                        // this loop.
                        SelectAllVisible = true;
                    }
                    else
                    {
                        // Clearing ignores SelectionDisabled, so a disabled job that was checked
                        // is unchecked too. Under the prevent setting, a completed job is only
                        // locked and keeps its current check.
                        foreach (Manifest manifest in SourceCollection)
                        {
                            if (preventCompletedJobsFromProgressing.Value)
                            {
                                //Don't add completed or considered complete jobs to the collection if the setting is enabled
                                JobStatus js = JobStatus.Fetch(manifest.StatusCode, manifest.StatusExtra, manifest.CompanyId);

                                if (js != null && js.IsCompleteStatus)
                                {
                                    manifest.SelectionDisabled = true; //We need to lock any jobs which should be considered complete                                  
                                }
                                else
                                {
                                    manifest.CheckState = false;
                                    ApplyJobSelectionRule(manifest);
                                }
                            }
                            else
                            {
                                manifest.CheckState = false;
                                ApplyJobSelectionRule(manifest);
                            }
                        }

                        SelectAllVisible = false;
                    }

                    // Handlers are re-added to every job, including ones not in SourceCollection,
                    // which still had theirs from the setter.
                    foreach (Manifest m in driverManifestCollection)
                    {
                        m.PropertyChanged += Manifest_PropertyChanged;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }
        #endregion Public Properties

        #region Constructor & Initialize Methods

        /// <summary>
        /// Removing before adding keeps the static helper from calling this instance twice if the
        /// events were already attached.
        /// </summary>
        public ListManifestItemsForLoadModel()
        {
            ManifestsRefreshHelper.Completed -= ManifestsRefreshHelper_Completed;
            ManifestsRefreshHelper.Completed += ManifestsRefreshHelper_Completed;

            ManifestsRefreshHelper.Error -= ManifestsRefreshHelper_Error;
            ManifestsRefreshHelper.Error += ManifestsRefreshHelper_Error;

            ManifestsRefreshHelper.RefreshingChanged -= ManifestsRefreshHelper_RefreshingChanged;
            ManifestsRefreshHelper.RefreshingChanged += ManifestsRefreshHelper_RefreshingChanged;

            // Both subscriptions are keyed to this instance. Any load-refreshed or stage-status
            // message triggers a full ReloadCollection, whatever load it concerns, because the
            // handlers ignore their arguments.
            MessagingCenter.Subscribe<LoadAmendmentParameters>(this, "LoadRefreshed", OnLoadRefreshed);

            MessagingCenter.Subscribe<SuspendableObservableCollection<StatusChange>>(this, "StageStatusChangeCollection", OnStatusChanged);
        }

        public override void Initialize()
        {
            base.Initialize();

            // The labels are loaded before any reload, so planned-order tagging and the
            // collection-stop test in ValidateCollection compare against real text rather than
            // empty strings.
            collectionText = LanguageManager.GetString("JobStopListCollectionLabel");
            deliveryText = LanguageManager.GetString("JobStopListDeliveryLabel");

            // Only the manifest hub reads these company settings. The subcontractor hub keeps
            // whatever values it already had, and any other app turns the features off.
            string appName = MasApplication.Current.ApplicationIdentifier;
            switch (appName)
            {
                case "com.pelratia.advancedservices.manifesthub":
                    SelectAllJobsEnabled = ClientDataCache.GetCompanySettingToType<bool>("SelectAllJobsInLoadViewManifests", false); //Default is false for opco that doesn't have this setting
                    AllowProgressWithoutCollectionManifests = ClientDataCache.GetCompanySettingToType<bool>("AbpAllowProgressWithoutCollectionManifests", false);
                    SingleJobProgressionEnabled = ClientDataCache.GetCompanySettingToType<bool>("SingleJobProgressionManifests", false);
                    break;
                case "com.pelratia.advancedservices.subcontractorhub":
                    break;
                default:
                    SelectAllJobsEnabled = false;
                    AllowProgressWithoutCollectionManifests = false;
                    SingleJobProgressionEnabled = false;
                    break;
            }

            // UI v1 and any unrecognised version need no further setup here. Only v2 may load
            // planning steps.
            int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
            switch (uiVersion)
            {
                case (int)UiVersion.v1:
                default:
                    break;
                case (int)UiVersion.v2:
                    if (ClientDataCache.GetCompanySettingToType<bool>("ActivityBasedPlanningEnabledManifests"))
                    {
                        // Steps are loaded only for UI v2 with planned-order steps enabled and
                        // present. ProcessCollection fills the list that later marks collection
                        // and delivery stops.
                        if (ActivityBasedPlanningStepCollection.HasActivityBasedPlanningSteps(LoadRegistration, LoadDate, LoadReference))
                        {
                            ActivityBasedPlanningStepCollection abpsc = ActivityBasedPlanningStepCollection.Fill(LoadRegistration, LoadDate, LoadReference);
                            activityBasedPlanningSteps = new List<ActivityBasedPlanningStep>();
                            ActivityBasedPlanningStepCollection.ProcessCollection(abpsc, activityBasedPlanningSteps, AlwaysHideCompletedJobs, driverManifestCollection);

                            // These run against whatever driverManifestCollection held when
                            // Initialize was called. The ReloadCollection that follows then
                            // fetches afresh on a background task, with the steps now in place to
                            // tag stops.
                            ValidateCollection();
                            FilterSourceCollection();
                            RefreshCollectionCheckStates();
                            ReloadCollection();
                        }
                    }
                    break;
            }
        }

        private void OnLoadRefreshed(LoadAmendmentParameters paramters)
        {
            ReloadCollection();
        }

        private void OnStatusChanged(SuspendableObservableCollection<StatusChange> arg)
        {
            ReloadCollection();
        }

        /// <summary>
        /// Removing a handler that is not attached has no effect on a .NET event, so calling this
        /// twice changes nothing. It iterates the field without a null check.
        /// </summary>
        public void DesubcribeManifestPropertyChanged()
        {
            foreach (Manifest m in driverManifestCollection)
            {
                m.PropertyChanged -= Manifest_PropertyChanged;
            }
        }
        #endregion Constructor & Initialize Methods

        #region Fetch Methods
        /// <summary>
        /// Only the load date is passed. Results are not returned here. This class reacts to the
        /// helper's Completed, Error and RefreshingChanged events subscribed in the constructor.
        /// </summary>
        public override void Fetch()
        {
            ManifestsRefreshHelper.FetchManifests(loadDate);
        }

        /// <summary>
        /// Mirrors the helper's refreshing flag onto the base IsRefreshing.
        /// </summary>
        private void ManifestsRefreshHelper_RefreshingChanged(object sender, bool e)
        {
            IsRefreshing = e;
        }

        /// <summary>
        /// The error is passed to the base NotifyError, with the sender's text as context.
        /// </summary>
        private void ManifestsRefreshHelper_Error(object sender, Exception e)
        {
            NotifyError(e, sender.ToString());
        }

        /// <summary>
        /// A finished refresh reloads the whole load through ReloadCollection.
        /// </summary>
        private void ManifestsRefreshHelper_Completed(object sender, EventArgs e)
        {
            ReloadCollection();
        }

        public void ValidateCollection()
        {
            // An empty or null collection leaves OriginalCollection and the empty-list message
            // exactly as they were.
            if (driverManifestCollection != null && driverManifestCollection.Count > 0)
            {
                // OriginalCollection is refilled from the full list on every call, so earlier
                // pruning is undone before the hide rules run again.
                if (OriginalCollection != null)
                {
                    OriginalCollection.Clear();
                    OriginalCollection.AddRange(driverManifestCollection);
                }

                // The setting is read once, the first time a non-empty collection is validated,
                // and then kept. Only the manifest hub app reads the company setting. Other apps
                // are always false, so later uses of .Value rely on this block having run.
                if (!preventCompletedJobsFromProgressing.HasValue || !preventCompletedJobsFromProgressing.HasValue)
                {
                    if(MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
                        preventCompletedJobsFromProgressing = ClientDataCache.GetCompanySettingToType<bool>("PreventProgressesAfterJobCompletedManifests");
                    else
                        preventCompletedJobsFromProgressing = false;
                }

                // Completed jobs are dropped from the visible list and unchecked, so a hidden job
                // can never stay selected.
                if (HideCompletedManifests)
                {
                    List<Manifest> newOriginalCollection = new List<Manifest>();
                    bool currentManifestValid = false;

                    foreach (Manifest manifest in OriginalCollection)
                    {
                        //Always hide Completed jobs
                        JobStatus js = JobStatus.Fetch(manifest.StatusCode, manifest.StatusExtra, manifest.CompanyId);

                        if (js != null && js.IsCompleteStatus)
                        {
                            currentManifestValid = false;
                        }

                        //Activity Based Planning hidden jobs always hide some Stages from the OriginalCollection
                        else if (ActivityBasedPlanningSteps != null && !String.IsNullOrEmpty(manifest.ActivityBasedPlanningTypeDescription))
                        {
                            // Example: with steps loaded, a collection line whose stage one is
                            // already picked up is hidden, while the same stage's delivery line,
                            // described with deliveryText, stays visible. Lines with any other
                            // description are kept.
                            if (manifest.ActivityBasedPlanningTypeDescription == collectionText)
                            {
                                if (js != null && js.IsStageOnePickedUpOrHigher)
                                {
                                    currentManifestValid = false;
                                }
                                else
                                {
                                    currentManifestValid = true;
                                }
                            }
                            else
                            {
                                currentManifestValid = true;
                            }
                        }
                        else
                        {
                            currentManifestValid = true;
                        }

                        // Hidden jobs are unchecked here. For subscribed jobs, this also runs the
                        // rule logic through Manifest_PropertyChanged.
                        if (currentManifestValid)
                            newOriginalCollection.Add(manifest);
                        else
                            manifest.CheckState = false;
                    }

                    OriginalCollection.Clear();
                    OriginalCollection.AddRange(newOriginalCollection);
                }

                if (OriginalCollection.Count > 0)
                {
                    IsNoUncompletedJobsVisible = false;
                }
                else
                {

                    // The message counts every job on the load. For example, 3 jobs that are all
                    // hidden as completed show the plural hidden-jobs text with 3.
                    if (driverManifestCollection.Count == 0)
                    {
                        UncompletedjobMessage = LanguageManager.GetString("JobListNoJobsLabel");
                    }
                    else if (driverManifestCollection.Count == 1)
                    {
                        UncompletedjobMessage = string.Format(LanguageManager.GetString("JobListSingleHiddenJobLabel"), driverManifestCollection.Count.ToString());
                    }
                    else
                    {
                        UncompletedjobMessage = string.Format(LanguageManager.GetString("JobListHiddenJobsLabel"), driverManifestCollection.Count.ToString());
                    }
                    IsNoUncompletedJobsVisible = true;
                }
            }
        }

        public void ReloadCollection()
        {
            // The dialog is shown on the calling thread before the task starts and is hidden in
            // the task's finally block.
            WindowManager.ShowWaitDialog();
            Task.Run(() =>
            {
                // A second reload or a check-state refresh waits for this one.
                // RefreshCollectionCheckStates, when called from inside this task, starts its own
                // task that queues on the same lock instead of blocking this one.
                lock (reloadLock)
                {
                try
                {
                    List<Manifest> tempManifestForSelectionCollection = new List<Manifest>();
                    // The previous jobs are copied before the collection is cleared, so check and
                    // disabled states can be carried across onto the freshly fetched jobs.
                    tempManifestForSelectionCollection.AddRange(driverManifestCollection);
                    // With no single planning step chosen, the whole load is fetched. Otherwise
                    // only stages whose ids are in that step's collection or delivery lists are
                    // kept.
                    if (activityBasedPlanningStep == null)
                    {
                        #region Not ABP

                        // Handlers come off before the clear, and the DriverManifestCollection
                        // setter below subscribes them again on the new jobs.
                        ObservableCollection<Manifest> driverManifests = null;
                        DesubcribeManifestPropertyChanged();
                        driverManifestCollection.Clear();

                        // A company setting chooses between fetching by the driver's code and by
                        // the registration of the vehicle being driven. Both fetches are keyed by
                        // load date and reference.
                        if (ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
                        {
                            driverManifests = ManifestCollection.FillByDriver(DriverSettings.Current.Driver.Manpack3DriverCode, loadDate, loadReference);
                        }
                        else
                        {
                            driverManifests = ManifestCollection.Fill(DriverSettings.Current.VehicleBeingDriven.Registration, loadDate, loadReference);
                        }

                        // HideSpecificJobs is nullable, and only an explicit true filters.
                        // RemoveSpecificJob checks the same flag again.
                        bool? hideSpecificJobs = ClientDataCache.HideSpecificJobs;
                        if (hideSpecificJobs == true)
                        {
                            driverManifests = RemoveSpecificJob(driverManifests);
                        }

                        int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                        switch (uiVersion)
                        {
                            case (int)UiVersion.v1:
                            default:
                                DriverManifestCollection = driverManifests;
                                break;
                            case (int)UiVersion.v2:
                                if (ActivityBasedPlanningSteps != null)
                                {
                                    ObservableCollection<Manifest> additionalDeliveries = new ObservableCollection<Manifest>();

                                    // Each stage is looked up by StageId. The first step listing
                                    // it as a collection gives its collection stop, and the first
                                    // listing it as a delivery gives its delivery stop. A stage in
                                    // neither keeps its fetched values.
                                    foreach (Manifest manifest in driverManifests)
                                    {
                                        ActivityBasedPlanningStep abpsC = ActivityBasedPlanningSteps.Where(o => o.CollectionIds.Contains(manifest.StageId)).FirstOrDefault();
                                        ActivityBasedPlanningStep abpsD = ActivityBasedPlanningSteps.Where(o => o.DeliveryIds.Contains(manifest.StageId)).FirstOrDefault();

                                        // A collection stop is locked once stage one is picked up.
                                        // A delivery stop is locked until then.
                                        // AllowProgressWithoutCollectionManifests lifts both
                                        // locks.
                                        if (abpsC != null)
                                        {
                                            manifest.ActivityBasedPlanningTypeDescription = collectionText;
                                            manifest.StopIndex = abpsC.DisplayIndex;
                                            manifest.StopAddress = manifest.Collection;
                                            if (manifest.CurrentStatus.IsStageOnePickedUpOrHigher && !allowProgressWithoutCollectionManifests)
                                            {
                                                manifest.SelectionLocked = true;
                                            }
                                            else
                                            {
                                                manifest.SelectionLocked = false;
                                            }
                                        }

                                        if (abpsD != null)
                                        {
                                            // The C&D in combined Manifest line need to both appear in activty based planning
                                            if (abpsC == null)
                                            {
                                                manifest.ActivityBasedPlanningTypeDescription = deliveryText;
                                                manifest.StopIndex = abpsD.DisplayIndex;
                                                manifest.StopAddress = manifest.Delivery;
                                                if (!manifest.CurrentStatus.IsStageOnePickedUpOrHigher && !allowProgressWithoutCollectionManifests)
                                                {
                                                    manifest.SelectionLocked = true;
                                                }
                                                else
                                                {
                                                    manifest.SelectionLocked = false;
                                                }
                                            }
                                            else
                                            {
                                                // Worked case: a stage in the collections of a step
                                                // with DisplayIndex 2 and the deliveries of a step
                                                // with DisplayIndex 5 stays one line at StopIndex 2
                                                // with the collection address. It also gains a clone
                                                // at StopIndex 5 with the delivery address, so after
                                                // sorting it appears twice.
                                                Manifest manifestClone = manifest.Clone();
                                                manifestClone.ActivityBasedPlanningTypeDescription = deliveryText;
                                                manifestClone.StopIndex = abpsD.DisplayIndex;
                                                manifestClone.StopAddress = manifest.Delivery;
                                                if (!manifestClone.CurrentStatus.IsStageOnePickedUpOrHigher && !allowProgressWithoutCollectionManifests)
                                                {
                                                    manifestClone.SelectionLocked = true;
                                                }
                                                else
                                                {
                                                    manifestClone.SelectionLocked = false;
                                                }
                                                // Clones are gathered separately, because adding to
                                                // driverManifests inside its own foreach would throw
                                                // an InvalidOperationException.
                                                additionalDeliveries.Add(manifestClone);
                                            }
                                        }
                                    }

                                    if (additionalDeliveries.Count > 0)
                                    {
                                        driverManifests.AddRange(additionalDeliveries);
                                    }

                                    // Sorting by StopIndex gives stops in planned order. A stage
                                    // with no planning step keeps the StopIndex it already had.
                                    DriverManifestCollection = CollectionMethods.ToObservableCollection<Manifest>(driverManifests.OrderBy(x => x.StopIndex));
                                }
                                else
                                {
                                    DriverManifestCollection = driverManifests;
                                }
                                break;
                        }
                        #endregion Not ABP
                    }
                    else
                    {
                        #region ABP
                        // Only stages listed in the chosen step are kept, in fetch order. This
                        // branch assigns no StopIndex or stop address and does not sort.
                        ObservableCollection<Manifest> driverManifests = null;
                        if (ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
                        {
                            driverManifests = CollectionMethods.ToObservableCollection<Manifest>(ManifestCollection.FillByDriver(DriverSettings.Current.Driver.Manpack3DriverCode, loadDate, loadReference).Where(o => activityBasedPlanningStep.CollectionIds.Contains(o.StageId) || activityBasedPlanningStep.DeliveryIds.Contains(o.StageId)));
                        }
                        else
                        {
                            driverManifests = CollectionMethods.ToObservableCollection<Manifest>(ManifestCollection.Fill(DriverSettings.Current.VehicleBeingDriven.Registration, loadDate, loadReference).Where(o => activityBasedPlanningStep.CollectionIds.Contains(o.StageId) || activityBasedPlanningStep.DeliveryIds.Contains(o.StageId)));
                        }

                        bool? hideSpecificJobs = ClientDataCache.HideSpecificJobs;
                        if (hideSpecificJobs == true)
                        {
                            driverManifests = RemoveSpecificJob(driverManifests);
                        }

                        foreach (Manifest manifest in driverManifests)
                        {
                            // Locks and the disabled flag are reset before the step-specific lock
                            // is applied again. The saved selection state is copied back onto the
                            // jobs further down.
                            manifest.SelectionLocked = false; // Reset
                            SetManifestSelectionState(manifest, false); //Set to false to make sure the selected state is carried over if we return to the view after selecting jobs

                            if (activityBasedPlanningStep.CollectionIds.Contains(manifest.StageId))
                            {
                                // These lines use the JobListCollection and JobListDelivery labels
                                // with a suffix. For example, a collection stage already picked up
                                // reads as the collection label followed by the completed label,
                                // and it is locked unless progress without collection is allowed.
                                manifest.ActivityBasedPlanningTypeDescription = LanguageManager.GetString("JobListCollection");
                                if (manifest.CurrentStatus.IsStageOnePickedUpOrHigher)
                                {
                                    manifest.ActivityBasedPlanningTypeDescription += LanguageManager.GetString("JobListCompleted");
                                    if (!allowProgressWithoutCollectionManifests)
                                    {
                                        manifest.SelectionLocked = true;
                                    }
                                }
                            }
                            else if (activityBasedPlanningStep.DeliveryIds.Contains(manifest.StageId))
                            {
                                manifest.ActivityBasedPlanningTypeDescription = LanguageManager.GetString("JobListDelivery");
                                if (!manifest.CurrentStatus.IsStageOnePickedUpOrHigher)
                                {
                                    manifest.ActivityBasedPlanningTypeDescription += LanguageManager.GetString("JobListNotCompleted");
                                    if (!allowProgressWithoutCollectionManifests)
                                    {
                                        manifest.SelectionLocked = true;
                                    }
                                }
                            }
                        }

                        // Handlers are removed before the list is cleared, so no stale
                        // subscriptions fire while the step's jobs are swapped in.
                        DesubcribeManifestPropertyChanged();
                        driverManifestCollection.Clear();

                        // Assigning the property runs the setter, which subscribes the new jobs
                        // and rebuilds OriginalCollection and the visible list.
                        DriverManifestCollection = driverManifests;
                        #endregion ABP
                    }


                    // jobSelected records that some previously checked job still matches an active
                    // rule. checkboxSelected records that some job came back checked. Together
                    // they decide below whether the old selection survives.
                    bool jobSelected = false;
                    bool checkboxSelected = false;

                    // Example: before the reload, stage 10 at StopIndex 3 was checked. The freshly
                    // fetched stage 10 at StopIndex 3 gets CheckState true and the old disabled
                    // flag, and checkboxSelected becomes true. A job whose StopIndex changed finds
                    // no match and stays as fetched.
                    foreach (Manifest m in driverManifestCollection)
                    {
                        foreach (Manifest tempM in tempManifestForSelectionCollection)
                        {
                            // A job is matched to its previous copy by StageId and StopIndex
                            // together, so a collection line and its delivery clone each keep
                            // their own check state.
                            if (m.StageId == tempM.StageId && m.StopIndex == tempM.StopIndex)
                            {
                                // This records whether any previously checked job still matches an
                                // active rule after the reload. If none does, the block below
                                // discards the whole selection.
                                if (tempM.CheckState && !jobSelected && activeJobSelectionRules.Count != 0)
                                {
                                    foreach (JobSelectionRule jsr in activeJobSelectionRules)
                                    {
                                        if (jsr.ManifestMatchesRule(m))
                                        {
                                            jobSelected = true;
                                            break;
                                        }
                                    }
                                }

                                // These CheckState assignments happen after the new collection
                                // re-subscribed Manifest_PropertyChanged, so each one also re-runs
                                // ApplyJobSelectionRule.
                                m.CheckState = tempM.CheckState;
                                SetManifestSelectionState(m, tempM.SelectionDisabled);

                                // Both branches leave the inner search after the first match. An
                                // unchecked match never clears a checkboxSelected already set by
                                // an earlier job.
                                if (!m.CheckState)
                                {
                                    break;
                                }
                                else
                                {
                                    checkboxSelected = true;
                                    break;
                                }

                            }
                        }
                    }


                    // The selection is reset when no checked job survived the reload, or when its
                    // rules no longer match and it was not a rule-less selection. Otherwise check
                    // states are recomputed against the kept rules.
                    if (((!jobSelected || activeJobSelectionRules.Count == 0) && !SelectedManifestsWithNoRules) || !checkboxSelected)
                    {
                        // The rule sets are emptied before the loop below, so the rule logic
                        // triggered by each uncheck finds nothing to narrow.
                        activeJobSelectionRules.Clear();
                        ommittedJobSelectionRules.Clear();
                        unusedJobSelectionRules.Clear();
                        SelectedManifestsWithNoRules = false;


                        // Each uncheck may re-enter ApplyJobSelectionRule through the handler. The
                        // explicit reset then clears the disabled flag, although completed jobs
                        // stay disabled under the prevent setting.
                        foreach (Manifest m in driverManifestCollection)
                        {
                            m.CheckState = false;
                            SetManifestSelectionState(m, false);
                        }
                    }
                    else
                    {
                        // The selection is kept, so the disabled flags are recomputed from the
                        // surviving rule sets on a queued background task.
                        RefreshCollectionCheckStates();
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }
                }
            });
        }

        public void RefreshCollectionCheckStates()
        {
            // Recomputes the disabled flag of every job in OriginalCollection from the current
            // rule sets. CheckState is never changed here.
            WindowManager.ShowWaitDialog();
            Task.Run(() =>
            {
                lock (reloadLock)
                {
                try
                {
                    // With no active rules, every job is re-enabled. If the selection had no
                    // rules, jobs matching any company rule are disabled again.
                    if (ActiveJobSelectionRules.Count == 0)
                    {
                        foreach (Manifest m in OriginalCollection)
                        {
                            SetManifestSelectionState(m, false);
                        }

                        if (selectedManifestsWithNoRules)
                        {
                            foreach (JobSelectionRule jsr in ClientDataCache.RuleSelectionCollection)
                            {
                                foreach (Manifest m in OriginalCollection)
                                {
                                    // Already disabled jobs are skipped, so once a job is disabled
                                    // for one company rule, the rules after it do not look at it
                                    // again.
                                    if (m.SelectionDisabled)
                                        continue;

                                    if (jsr.ManifestMatchesRule(m))
                                    {
                                        SetManifestSelectionState(m, true);
                                    }
                                    else if (preventCompletedJobsFromProgressing.Value)
                                    {
                                        JobStatus jobStatus = JobStatus.Fetch(m.StatusCode, m.StatusExtra, m.CompanyId);
                                        if (jobStatus != null && jobStatus.IsCompleteStatus)
                                        {
                                            m.SelectionDisabled = true;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no active rules and no rule-less selection, only completed jobs
                            // are locked, and only under the prevent setting.
                            if (preventCompletedJobsFromProgressing.Value)
                            {
                                foreach (Manifest m in OriginalCollection)
                                {
                                    if (m.SelectionDisabled)
                                        continue;

                                    JobStatus jobStatus = JobStatus.Fetch(m.StatusCode, m.StatusExtra, m.CompanyId);
                                    if (jobStatus != null && jobStatus.IsCompleteStatus)
                                    {
                                        m.SelectionDisabled = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // This pass ignores the unused rule set. A job matching any active rule is
                        // enabled here even if it also matches an unused rule, unlike in
                        // ApplyJobSelectionRule.
                        bool correctRuleMatching = false;
                        foreach (Manifest m in OriginalCollection)
                        {
                            correctRuleMatching = false;
                            foreach (JobSelectionRule jsr in ActiveJobSelectionRules)
                            {
                                if (jsr.ManifestMatchesRule(m))
                                {
                                    correctRuleMatching = true;
                                    break;
                                }
                            }

                            // A job that matches no active rule is disabled. A matching job is
                            // re-enabled, except that a completed job stays disabled when
                            // completed jobs are being blocked.
                            if (!correctRuleMatching)
                            {
                                // Example: with R1 active, a job matching only R2 is disabled,
                                // while a job matching R1 is enabled unless it is complete under
                                // the prevent setting.
                                SetManifestSelectionState(m, true);
                            }
                            else if (preventCompletedJobsFromProgressing.Value)
                            {
                                JobStatus jobStatus = JobStatus.Fetch(m.StatusCode, m.StatusExtra, m.CompanyId);
                                if (jobStatus != null && jobStatus.IsCompleteStatus)
                                {
                                    m.SelectionDisabled = true;
                                }
                                else
                                {
                                    SetManifestSelectionState(m, false);
                                }
                            }
                            else
                            {
                                SetManifestSelectionState(m, false);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }
                }
            });
        }

        /// <summary>
        /// Most enable and disable decisions in this class go through here. A few paths write
        /// SelectionDisabled directly: the completed-job locks and single-job progression.
        /// </summary>
        private void SetManifestSelectionState(Manifest manifest, bool state)
        {
            // A completed job is always disabled when progression of completed jobs is prevented,
            // whatever state is asked for. Otherwise the requested state is applied as given.
            if (preventCompletedJobsFromProgressing.HasValue && preventCompletedJobsFromProgressing.Value)
            {
                JobStatus jobStatus = JobStatus.Fetch(manifest.StatusCode, manifest.StatusExtra, manifest.CompanyId);
                if (jobStatus != null && jobStatus.IsCompleteStatus)
                {
                    manifest.SelectionDisabled = true;
                }
                else
                    manifest.SelectionDisabled = state;
            }
            else
                manifest.SelectionDisabled = state;
        }

        public string ValidateTorvelinManifests(List<Manifest> manifests)
        {
            // Only the first job's IsTorvelin decides whether the list is checked. Each invalid
            // job adds one formatted line, and an empty string means everything passed or nothing
            // was checked.
            if (ClientDataCache.TorvelinManager.Enabled && manifests.Count > 0 && manifests.FirstOrDefault().IsTorvelin == true)
            {
                string validationMessages = "";

                foreach (Manifest manifest in manifests)
                {
                    // Each failure line is formatted with the job number, the manager's error text
                    // and a newline as its three arguments.
                    var validationResult = ClientDataCache.TorvelinManager.IsValidTorvelinManifest(manifest);

                    if (!validationResult.IsValid)
                    {
                        validationMessages += string.Format(LanguageManager.GetString("JobListTorvelinInvalid"), manifest.JobNumber, validationResult.ErrorMessage, Environment.NewLine);
                    }
                }

                return validationMessages;
            }

            return "";
        }

        /// <summary>
        /// Reads the full collection, so a checked job filtered out by the search text still
        /// counts. ValidateCollection unchecks hidden completed jobs, but text filtering unchecks
        /// nothing.
        /// </summary>
        public List<Manifest> GetSelectedDriverManifestCollection()
        {
            return driverManifestCollection.Where(o => o.CheckState == true).ToList();
        }
        #endregion Fetch Methods


        #region IFilterableViewModel
        /// <summary>
        /// StartsWith uses the default culture-sensitive, case-sensitive comparison, and an empty
        /// filter keeps every job. Example: filter "12" keeps jobs 1234 and 12A but not 3120.
        /// </summary>
        public override IEnumerable<Manifest> FilterCollection()
        {
            // The filter is a prefix match on JobNumber against the list that is already reduced
            // by hidden-completed rules. Check states are recomputed on every filter run.
            List<Manifest> result = OriginalCollection
                .Where(o => o.JobNumber.StartsWith(FilterString)).ToList();

            // RefreshCollectionCheckStates only starts a background task, so this list is returned
            // before the disabled flags have been recomputed.
            RefreshCollectionCheckStates();

            return result;
        }
        #endregion IFilterableViewModel

        #region Manifest Property Changed

        /// <summary>
        /// Called when a Manifest object's properties (except the List property) have been changed
        /// </summary>
        private void Manifest_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only check changes run the rules. Changes to SelectionDisabled made by the rules
            // themselves do not come back in here.
            if (e.PropertyName == "CheckState")
            {
                ApplyJobSelectionRule((Manifest)sender);

                // The select-all state is recalculated after every check change, so the button and
                // its colour follow the selection.
                CalculateSelectAllAvailability();
            }
        }

        /// <summary>
        /// Core of the job selection rules, run after each CheckState change. Checking a job fixes
        /// the active rules from the jobs it matches. Unchecking rebuilds them from the jobs still
        /// checked. Either way, jobs outside the active rules are disabled. With no rules and
        /// single-job progression off, it does nothing.
        /// </summary>
        private void ApplyJobSelectionRule(Manifest selectedManifest)
        {
            if ((ClientDataCache.RuleSelectionCollection != null && ClientDataCache.RuleSelectionCollection.Count > 0) || singleJobProgressionEnabled)
            {
                if (selectedManifest.CheckState)
                {
                    // With single-job progression on, the first checked job disables every
                    // unchecked job, and company rules are never consulted.
                    if (singleJobProgressionEnabled)
                    {
                        foreach (Manifest m in OriginalCollection)
                        {
                            if (!m.CheckState)
                            {
                                // The flag is written directly, bypassing the completed-job logic
                                // in SetManifestSelectionState. The checked job itself keeps its
                                // flag.
                                m.SelectionDisabled = true;
                            }
                        }
                        return;
                    }

                    // In a rule-less selection a further check changes no rule state. The jobs
                    // matching rules were already disabled when that mode began.
                    if (!selectedManifestsWithNoRules)
                    {
                        // The first job checked in an empty rule set decides which company rules
                        // become active. Later checks only narrow them, in the branch below.
                        if (activeJobSelectionRules.Count == 0)
                        {
                            foreach (JobSelectionRule jsr in ClientDataCache.RuleSelectionCollection)
                            {
                                if (jsr.ManifestMatchesRule(selectedManifest))
                                {
                                    activeJobSelectionRules.Add(jsr);
                                }
                            }

                            // Example: company rules R1, R2 and R3 exist, and the first checked
                            // job matches R1 and R2. Both become active, and what happens next
                            // depends on whether either forbids multiple selection.
                            if (activeJobSelectionRules.Count > 0)
                            {
                                bool multipleSelectionAllowed = true;
                                JobSelectionRule ruleToApply = null;

                                foreach (JobSelectionRule jsr in activeJobSelectionRules)
                                {
                                    // One matching rule that forbids multiple selection wins
                                    // outright. Every other stage is disabled and that rule
                                    // becomes the only active one.
                                    if (!jsr.AllowMultipleSelection)
                                    {
                                        multipleSelectionAllowed = false;
                                        ruleToApply = jsr;
                                        break;
                                    }
                                }

                                if (!multipleSelectionAllowed)
                                {
                                    foreach (Manifest m in OriginalCollection)
                                    {
                                        // Comparing by StageId keeps the checked job enabled. In
                                        // the planned-order view its collection line and its
                                        // delivery clone share a StageId, so both stay enabled
                                        // too.
                                        if (m.StageId != selectedManifest.StageId)
                                        {
                                            SetManifestSelectionState(m, true);
                                        }
                                    }

                                    // After this the active set holds just that one rule. The
                                    // omitted and unused sets are left as they were.
                                    activeJobSelectionRules.Clear();
                                    activeJobSelectionRules.Add(ruleToApply);
                                }
                                else
                                {
                                    // Only the rules with the lowest Priority number stay active.
                                    // For example, matched priorities 2, 2 and 5 keep both
                                    // priority-2 rules and move the priority-5 rule to the omitted
                                    // set.
                                    int minPriority = Int32.MaxValue;
                                    foreach (JobSelectionRule jsr in activeJobSelectionRules)
                                    {
                                        if (jsr.Priority < minPriority)
                                        {
                                            minPriority = jsr.Priority;
                                        }
                                    }

                                    foreach (JobSelectionRule jsr in activeJobSelectionRules)
                                    {
                                        if (jsr.Priority > minPriority)
                                        {
                                            ommittedJobSelectionRules.Add(jsr);
                                        }
                                    }

                                    foreach (JobSelectionRule jsr in ommittedJobSelectionRules)
                                    {
                                        activeJobSelectionRules.Remove(jsr);
                                    }

                                    // Company rules that are neither active nor omitted become
                                    // unused. A job that also matches an unused rule is disabled
                                    // further down, even when it matches an active rule.
                                    foreach (JobSelectionRule jsr in ClientDataCache.RuleSelectionCollection)
                                    {
                                        bool jsrAlreadyIdentified = false;
                                        foreach (JobSelectionRule jsrAs in activeJobSelectionRules)
                                        {
                                            // Membership is tested by Id here. Other paths use
                                            // Contains and Remove on the rule instances
                                            // themselves.
                                            if (jsr.Id == jsrAs.Id)
                                            {
                                                jsrAlreadyIdentified = true;
                                                break;
                                            }
                                        }
                                        foreach (JobSelectionRule jsrOr in ommittedJobSelectionRules)
                                        {
                                            if (jsr.Id == jsrOr.Id)
                                            {
                                                jsrAlreadyIdentified = true;
                                                break;
                                            }
                                        }

                                        if (!jsrAlreadyIdentified)
                                        {
                                            unusedJobSelectionRules.Add(jsr);
                                        }
                                    }

                                    // This is applied per active rule and stops at the first
                                    // rule the job matches, so a job matching any active rule is
                                    // judged only by the unused rules.
                                    foreach (Manifest m in OriginalCollection)
                                    {
                                        // Example: with R1 active and R3 unused, a job matching
                                        // only R1 is enabled, a job matching R1 and R3 is
                                        // disabled, and a job missing R1 is disabled.
                                        foreach (JobSelectionRule jsrAs in activeJobSelectionRules)
                                        {
                                            if (!jsrAs.ManifestMatchesRule(m))
                                            {
                                                SetManifestSelectionState(m, true);
                                            }
                                            else
                                            {
                                                bool manifestWithinUnusedRules = false;

                                                foreach (JobSelectionRule jsrUn in unusedJobSelectionRules)
                                                {
                                                    if (jsrUn.ManifestMatchesRule(m))
                                                    {
                                                        manifestWithinUnusedRules = true;
                                                        break;
                                                    }
                                                }

                                                if (manifestWithinUnusedRules)
                                                {
                                                    SetManifestSelectionState(m, true);
                                                }
                                                else
                                                {
                                                    SetManifestSelectionState(m, false);
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // When the checked job matches no company rule, any job that
                                // matches some rule is disabled, so rule-less jobs can only be
                                // combined with other rule-less jobs.
                                selectedManifestsWithNoRules = true;

                                // Every job matching any company rule is disabled, including ones
                                // that are already checked. The checked job itself matched none,
                                // so it stays enabled.
                                foreach (JobSelectionRule jsr in ClientDataCache.RuleSelectionCollection)
                                {
                                    foreach (Manifest m in OriginalCollection)
                                    {
                                        if (jsr.ManifestMatchesRule(m))
                                        {
                                            SetManifestSelectionState(m, true);
                                        }
                                    }
                                }
                            }
                        }

                        // There's a rule already selected - check if they're the same job
                        else if (activeJobSelectionRules.Count > 1)
                        {
                            // There's conflicting rules currently selected
                            List<JobSelectionRule> rulesToRemove = new List<JobSelectionRule>();
                            // Example: R1 and R2 are active and the newly checked job matches only
                            // R2. R1 moves to the omitted set and jobs are re-judged against R2.
                            // With exactly one active rule, a further check skips this branch and
                            // the flags stand as they were.
                            foreach (JobSelectionRule jsr in activeJobSelectionRules)
                            {
                                if (!jsr.ManifestMatchesRule(selectedManifest))
                                {
                                    rulesToRemove.Add(jsr);
                                }
                            }

                            foreach (JobSelectionRule jsr in rulesToRemove)
                            {
                                activeJobSelectionRules.Remove(jsr);
                                ommittedJobSelectionRules.Add(jsr);
                            }

                            foreach (Manifest m in OriginalCollection)
                            {
                                // Jobs that are already disabled are skipped, so this pass can
                                // disable more jobs but never re-enables one.
                                if (m.SelectionDisabled)
                                    continue;

                                // This loop has no break after a match, so every active rule is
                                // tried in turn and the last rule evaluated decides the job's
                                // flag.
                                foreach (JobSelectionRule jsrAs in activeJobSelectionRules)
                                {
                                    if (!jsrAs.ManifestMatchesRule(m))
                                    {
                                        SetManifestSelectionState(m, true);
                                    }
                                    else
                                    {
                                        bool manifestWithinUnusedRules = false;

                                        foreach (JobSelectionRule jsrUn in unusedJobSelectionRules)
                                        {
                                            if (jsrUn.ManifestMatchesRule(m))
                                            {
                                                manifestWithinUnusedRules = true;
                                                break;
                                            }
                                        }

                                        if (manifestWithinUnusedRules)
                                        {
                                            SetManifestSelectionState(m, true);
                                        }
                                        else
                                        {
                                            SetManifestSelectionState(m, false);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Unchecking under single-job progression re-enables every job. This relies on
                    // at most one job ever being checked in that mode.
                    if (singleJobProgressionEnabled)
                    {
                        foreach (Manifest m in OriginalCollection)
                        {
                            SetManifestSelectionState(m, false);
                        }

                        return;
                    }

                    // Unchecking in a rule-less selection only acts when nothing is left checked.
                    // Then every job is re-enabled and the rule-less mode ends. Otherwise the
                    // flags stay as they are.
                    if (selectedManifestsWithNoRules)
                    {
                        bool noCheckedManifests = true;
                        foreach (Manifest m in OriginalCollection)
                        {
                            if (m.CheckState)
                            {
                                noCheckedManifests = false;
                                break;
                            }
                        }

                        if (noCheckedManifests)
                        {
                            foreach (Manifest m in OriginalCollection)
                            {
                                SetManifestSelectionState(m, false);
                            }

                            selectedManifestsWithNoRules = false;

                            return;
                        }
                    }
                    else if (activeJobSelectionRules.Count > 0)
                    {
                        // Active rules are rebuilt from every job still checked. Any rule a
                        // checked job matches is pulled back out of the omitted and unused sets,
                        // so unchecking can widen the selection again.
                        bool noCheckedManifests = true;
                        foreach (Manifest m in OriginalCollection)
                        {
                            if (m.CheckState)
                            {
                                noCheckedManifests = false;

                                // Rules are only added back here. An active rule that no checked
                                // job still matches is not removed.
                                foreach (JobSelectionRule jsr in ClientDataCache.RuleSelectionCollection)
                                {
                                    if (jsr.ManifestMatchesRule(m))
                                    {
                                        if (!activeJobSelectionRules.Contains(jsr))
                                        {
                                            activeJobSelectionRules.Add(jsr);
                                        }
                                        if (ommittedJobSelectionRules.Contains(jsr))
                                        {
                                            ommittedJobSelectionRules.Remove(jsr);
                                        }
                                        if (unusedJobSelectionRules.Contains(jsr))
                                        {
                                            unusedJobSelectionRules.Remove(jsr);
                                        }
                                    }
                                }
                            }
                        }

                        // Once the last checked job is cleared, all rule sets are emptied and
                        // every job is re-enabled, except completed ones when progression is
                        // prevented.
                        if (noCheckedManifests)
                        {
                            activeJobSelectionRules.Clear();
                            ommittedJobSelectionRules.Clear();
                            unusedJobSelectionRules.Clear();
                            foreach (Manifest m in OriginalCollection)
                            {
                                SetManifestSelectionState(m, false);
                            }
                        }
                        else
                        {
                            // The same per-rule evaluation as the narrowing pass, but already
                            // disabled jobs are not skipped, so a job disabled by an earlier check
                            // can be re-enabled.
                            foreach (Manifest m in OriginalCollection)
                            {
                                foreach (JobSelectionRule jsrAs in activeJobSelectionRules)
                                {
                                    if (!jsrAs.ManifestMatchesRule(m))
                                    {
                                        SetManifestSelectionState(m, true);
                                    }
                                    else
                                    {
                                        bool manifestWithinUnusedRules = false;

                                        foreach (JobSelectionRule jsrUn in unusedJobSelectionRules)
                                        {
                                            if (jsrUn.ManifestMatchesRule(m))
                                            {
                                                manifestWithinUnusedRules = true;
                                                break;
                                            }
                                        }

                                        if (manifestWithinUnusedRules)
                                        {
                                            SetManifestSelectionState(m, true);
                                        }
                                        else
                                        {
                                            SetManifestSelectionState(m, false);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Example: 3 jobs that are checked, disabled, and unchecked but enabled give false. An
        /// empty SourceCollection counts as all selected and gives true.
        /// </summary>
        private bool CalculateSelectAllAvailability()
        {
            bool allManifestsSelected = true;
            foreach (Manifest manifest in SourceCollection)
            {
                if (!manifest.CheckState && !manifest.SelectionDisabled)
                {
                    allManifestsSelected = false;
                    break;
                }
            }
            // Setting the flag only after the loop raises the property change, and the colour
            // change, just once.
            SelectAllVisible = allManifestsSelected; //Set after iterating through every manifest so it only changes the button once
            // executeSelectAll reads this result to choose between selecting and clearing.
            // Manifest_PropertyChanged ignores it and relies on the side effect.
            return allManifestsSelected;
        }

        /// <summary>
        /// Mutates and returns the same collection instance. On an exception it logs and returns
        /// the collection as it stands, which may be partly filtered.
        /// </summary>
        public ObservableCollection<Manifest> RemoveSpecificJob(ObservableCollection<Manifest> collection)
        {
            try
            {
                // The flag is checked again here, so calling this directly when HideSpecificJobs
                // is not true returns the collection unchanged.
                bool? hideSpecificJobs = ClientDataCache.HideSpecificJobs;
                if (hideSpecificJobs == true)
                {
                    List<Manifest> tempCollection = new List<Manifest>();
                    // Jobs to hide are gathered first and removed afterwards, because removing
                    // while iterating the ObservableCollection would throw.
                    foreach (Manifest m in collection)
                    {
                        if (ClientDataCache.ShouldHideJob(m))
                        {
                            tempCollection.Add(m);
                        }
                    }

                    // Removal runs after the scan has finished, so the first foreach never sees
                    // the collection change.
                    foreach (var m in tempCollection)
                    {
                        collection.Remove(m);
                    }

                    return collection;
                }
                return collection;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return collection;
            }

        }
        #endregion Manifest Property Changed
    }
}
