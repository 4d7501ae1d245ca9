/*
 * Keeps a driver's list of manifests for today and the previous 56 days and rebuilds it from local
 * data whenever a fetch completes, a load amendment arrives or a status change is posted. Fetch
 * only asks ManifestsRefreshHelper to download. Its Completed event and the "LoadRefreshed" and
 * "StageStatusChangeCollection" messages all lead to RefreshCollection, which reloads
 * OriginalCollection through UpdateCollection under refreshLock and carries each manifest's check
 * and disabled state over by StageId. Each loaded manifest's PropertyChanged is routed to
 * ApplyJobSelectionRule, which sorts the configured rules into active, omitted and unused sets and
 * enables or disables the other manifests to match. These paths share the three rule collections
 * and the no-rules and single-job flags, and SetManifestSelectionState can force completed jobs to
 * stay disabled.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using ManifestCollection = Pelratia.AdvancedServices.Drivers.ManifestCollection;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;
// ReSharper disable AssignNullToNotNullAttribute

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    using static Pelratia.AdvancedServices.Core.Application;
    /// <summary>
    /// List view model of Manifest items. The base class supplies OriginalCollection, IsRefreshing,
    /// FilterSourceCollection and the notification helpers used here.
    /// </summary>
    public class ListAllManifestItemsModel : Pelratia.AdvancedServices.DataClient.ViewModel.BaseListView<Manifest>
    {
        /// <summary>
        /// Set by UpdateCollection: true when a successful reload finds no manifests and false
        /// otherwise. The setter raises a change notification even when the value is unchanged.
        /// </summary>
        public bool IsNoLoadLabelVisible
        {
            get { return isNoLoadLabelVisible; }
            set
            {
                isNoLoadLabelVisible = value;
                OnPropertyChanged("IsNoLoadLabelVisible");
            }
        }


        private bool isNoLoadLabelVisible;

        /// <summary>
        /// Held by the RefreshCollection task for its whole run and taken again by
        /// UpdateCollection. Monitor locks are re-entrant on the same thread, so the nested lock
        /// does not block there.
        /// </summary>
        private object refreshLock = new object();
        /// <summary>
        /// Starts as the localized "JobListNoJobsLabel" text. Nothing in this class reads or
        /// changes it afterwards except through the property below.
        /// </summary>
        private string uncompletedJobMessage = LanguageManager.GetString("JobListNoJobsLabel");

        public string UncompletedjobMessage
        {
            get { return uncompletedJobMessage; }
            set
            {
                uncompletedJobMessage = value;
                OnPropertyChanged("UncompletedjobMessage");
            }
        }

        /// <summary>
        /// Nothing in this class sets this flag, so it only changes when outside code assigns it.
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

        private bool isNoUncompletedJobsVisible;
        /// <summary>
        /// Rules currently governing the selection. They are filled from the configured rules that
        /// match the first checked manifest, narrowed as further manifests are checked, and cleared
        /// when nothing stays checked or a refresh drops the selection.
        /// </summary>
        private JobSelectionRuleCollection activeJobSelectionRules = new JobSelectionRuleCollection();
        public JobSelectionRuleCollection ActiveJobSelectionRules
        {
            get
            {
                return activeJobSelectionRules;
            }

            set
            {
                activeJobSelectionRules = value;
                OnPropertyChanged("ActiveJobSelectionRules");

            }
        }
        /// <summary>
        /// Configured rules that are neither active nor omitted. A manifest that matches an active
        /// rule is still disabled if it also matches any rule in this set.
        /// </summary>
        private JobSelectionRuleCollection unusedJobSelectionRules = new JobSelectionRuleCollection();

        public JobSelectionRuleCollection UnusedJobSelectionRules
        {
            get { return unusedJobSelectionRules; }
            set
            {
                unusedJobSelectionRules = value;
                OnPropertyChanged("UnusedJobSelectionRules");

            }
        }

        /// <summary>
        /// Rules that matched a checked manifest but were set aside. Either their Priority number
        /// was above the lowest among the matches, or a later checked manifest did not match them.
        /// </summary>
        private JobSelectionRuleCollection ommittedJobSelectionRules = new JobSelectionRuleCollection();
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
        /// ApplyJobSelectionRule and RefreshCollectionCheckStates read and write the backing field
        /// directly. Their changes therefore raise no notification; only assignments through this
        /// property do.
        /// </summary>
        private bool selectedManifestsWithNoRules;
        public bool SelectedManifestsWithNoRules
        {
            get { return selectedManifestsWithNoRules; }
            set { selectedManifestsWithNoRules = value;
                OnPropertyChanged("SelectedManifestsWithNoRules");
            }
        }
        /// <summary>
        /// Only a value of true turns on the completed-status check. Both null and false leave
        /// SelectionDisabled exactly as requested.
        /// </summary>
        private bool? preventCompletedJobsFromProgressing = null;

        public bool? PreventCompletedJobsFromProgressing
        {
            get { return preventCompletedJobsFromProgressing; }
            set { preventCompletedJobsFromProgressing = value;
                OnPropertyChanged("PreventCompletedJobsFromProgressing");
            }
        }

        /// <summary>
        /// When true, checking any manifest disables every unchecked one regardless of rules, and
        /// unchecking one re-enables all of them.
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

        private bool singleJobProgressionEnabled;
        /// <summary>
        /// Removing each handler before adding it keeps at most one copy per instance attached. The
        /// two MessagingCenter subscriptions are keyed to this instance as subscriber.
        /// </summary>
        public ListAllManifestItemsModel()
        {
            ManifestsRefreshHelper.Completed -= ManifestsRefreshHelper_Completed;
            ManifestsRefreshHelper.Completed += ManifestsRefreshHelper_Completed;

            ManifestsRefreshHelper.Error -= ManifestsRefreshHelper_Error;
            ManifestsRefreshHelper.Error += ManifestsRefreshHelper_Error;

            ManifestsRefreshHelper.RefreshingChanged -= ManifestsRefreshHelper_RefreshingChanged;
            ManifestsRefreshHelper.RefreshingChanged += ManifestsRefreshHelper_RefreshingChanged;

            MessagingCenter.Subscribe<LoadAmendmentParameters>(this, "LoadRefreshed", OnLoadRefreshed);
            MessagingCenter.Subscribe<SuspendableObservableCollection<StatusChange>>(this, "StageStatusChangeCollection", OnStatusChanged);



        }
        /// <summary>
        /// Returns a new list of the checked manifests, in the order OriginalCollection currently
        /// holds.
        /// </summary>
        public List<Manifest> GetSelectedDriverManifestCollection()
        {
            return OriginalCollection.Where(o => o.CheckState).ToList();
        }

        /// <summary>
        /// The payload is ignored: any posted status change triggers a full reload.
        /// </summary>
        private void OnStatusChanged(SuspendableObservableCollection<StatusChange> obj)
        {
            RefreshCollection();
        }

        /// <summary>
        /// Mirrors the helper's refreshing flag so the view can show the base class's refreshing
        /// state.
        /// </summary>
        private void ManifestsRefreshHelper_RefreshingChanged(object sender, bool e)
        {
            IsRefreshing = e;
        }

        /// <summary>
        /// The sender's ToString result is passed along as the error's context text.
        /// </summary>
        private void ManifestsRefreshHelper_Error(object sender, Exception e)
        {
            NotifyError(e, sender.ToString());
        }

        /// <summary>
        /// The helper has finished downloading, so the list is rebuilt from the local data it
        /// wrote.
        /// </summary>
        private void ManifestsRefreshHelper_Completed(object sender, EventArgs e)
        {
            RefreshCollection();
        }

        /// <summary>
        /// Reloads only when the amended load falls in the same window that Fetch and
        /// UpdateCollection use. A load dated 56 days ago or today triggers a reload; one dated 57
        /// days ago or tomorrow is ignored.
        /// </summary>
        private void OnLoadRefreshed(LoadAmendmentParameters paramters)
        {

            if (paramters.LoadDate >= DateTime.Today.AddDays(-56) && paramters.LoadDate <= DateTime.Today)
            {
                RefreshCollection();
            }
        }

        /// <summary>
        /// Starts a download for the window and returns. The list itself is rebuilt later by
        /// ManifestsRefreshHelper_Completed.
        /// </summary>
        public override void Fetch()
        {
            DateTime dateFrom = DateTime.Today.AddDays(-56);
            DateTime dateTo = DateTime.Today;
            ManifestsRefreshHelper.FetchManifests(dateFrom, dateTo);
        }

        /// <summary>
        /// Rebuilds OriginalCollection from local data, one day at a time. It is called from the
        /// RefreshCollection task while refreshLock is already held.
        /// </summary>
        private void UpdateCollection()
        {
            lock (refreshLock)
            {
                try
                {
                    OriginalCollection.Clear();
                    DateTime startDate = DateTime.Today.AddDays(-56);
                    DateTime endDate = DateTime.Today;

                    // Items are gathered here first and added only after every day has been read,
                    // so a failure partway through leaves OriginalCollection empty.
                    List<Manifest> manifestItems = new List<Manifest>();

                    // The loop includes both ends, so it makes 57 calls: 56 days back plus today.
                    while (startDate <= endDate)
                    {
                        // The company setting is read again on every pass. When it is true,
                        // manifests are looked up by the driver code; otherwise by the current
                        // vehicle registration.
                        if (ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
                        {
                            manifestItems.AddRange(ManifestCollection.FillByDriver(Pelratia.AdvancedServices.DataClient.DriverSettings.Current.Driver.Manpack3DriverCode, startDate));
                        }
                        else
                        {
                            manifestItems.AddRange(ManifestCollection.Fill(Pelratia.AdvancedServices.DataClient.DriverSettings.Current.CurrentVehicleRegistration, startDate));
                        }
                        startDate = startDate.AddDays(1);
                    }

                    // Sorted by StageNumber ascending, then StatusCode descending, then
                    // StatusExtra, then collection postcode. For example, two stage-3 manifests
                    // with status codes 2 and 5 are listed with 5 first.
                    OriginalCollection.AddRange(manifestItems.OrderBy(x => x.StageNumber).ThenByDescending(x => x.StatusCode).ThenBy(x => x.StatusExtra).ThenBy(x => x.Collection.Address.Postcode));

                    // Subscribes to every loaded manifest so that check-box changes reach
                    // ApplyJobSelectionRule. Removing first keeps a single handler even if the
                    // same object is loaded again.
                    foreach (Manifest manifest in OriginalCollection)
                    {
                        manifest.PropertyChanged -= Manifest_PropertyChanged;
                        manifest.PropertyChanged += Manifest_PropertyChanged;
                    }

                    // Called only after the sorted items and their handlers are in place.
                    FilterSourceCollection();
                    if (OriginalCollection.Count > 0)
                    {
                        IsNoLoadLabelVisible = false;
                    }
                    else
                    {
                        IsNoLoadLabelVisible = true;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and swallowed. IsNoLoadLabelVisible then keeps its
                    // previous value and the caller carries on with whatever OriginalCollection
                    // holds.
                    ErrorLogger.WriteLog(ex);
                }
            }
        }
        /// <summary>
        /// Starts the reload on a background task and returns at once. The catch below only covers
        /// starting the task; exceptions thrown inside the task are not caught here.
        /// </summary>
        public void RefreshCollection()
        {
            try
            {
                // The task takes the lock for its whole run, so refreshes run one at a time
                // without the caller waiting; UpdateCollection re-enters it for the reload itself.
                Task.Factory.StartNew(() =>
                {
                    lock (refreshLock)
                    {

                        // The wait dialog is shown while refreshLock is held, so a queued refresh
                        // shows its dialog only once the earlier one has finished.
                        WindowManager.ShowWaitDialog();

                        var manifests = new List<Manifest>();

                        // Copies the manifest references before UpdateCollection clears
                        // OriginalCollection, so the old CheckState and SelectionDisabled values
                        // can still be read afterwards.
                        manifests.AddRange(OriginalCollection);

                        // Reloads only when a vehicle is being driven or loads are fetched by
                        // driver code. Otherwise the list is kept, and the loop below compares
                        // each manifest with itself.
                        if (DriverSettings.Current.VehicleBeingDriven != null || ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
                        {
                            // On Android the dialog is hidden in a finally block. On other
                            // platforms HideWaitDialog runs only if UpdateCollection returns
                            // normally.
                            if (Device.RuntimePlatform == Device.Android)
                            {
                                try
                                {
                                    UpdateCollection();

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
                            else
                            {
                                UpdateCollection();
                                WindowManager.HideWaitDialog();
                            }
                        }
                        else
                        {
                            WindowManager.HideWaitDialog();
                        }

                        // ruleChecked becomes true once a carried-over checked manifest matches an
                        // active rule. checkedManifest becomes true once any reloaded manifest
                        // keeps a checked state.
                        bool ruleChecked = false;
                        bool checkedManifest = false;

                        // Pairs each reloaded manifest with its old copy by StageId. A manifest
                        // with no old copy keeps the state it was loaded with.
                        foreach (Manifest freshManifest in OriginalCollection)
                        {
                            foreach (Manifest originalManifest in manifests)
                            {
                                if (freshManifest.StageId == originalManifest.StageId)
                                {
                                    // The rule test only has to succeed once, so it is skipped
                                    // after the first match.
                                    if (originalManifest.CheckState && ruleChecked == false)
                                    {
                                        if (ActiveJobSelectionRules?.Count > 0)
                                        {
                                            foreach (JobSelectionRule rule in ActiveJobSelectionRules)
                                            {
                                                if (rule.ManifestMatchesRule(freshManifest))
                                                {
                                                    ruleChecked = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    freshManifest.CheckState = originalManifest.CheckState;
                                    // Carries the old disabled flag over through
                                    // SetManifestSelectionState, so a completed job can be
                                    // disabled now even if it was enabled before.
                                    SetManifestSelectionState(freshManifest, originalManifest.SelectionDisabled);
                                    // Both paths stop at the first StageId match, but only a
                                    // checked manifest counts toward checkedManifest.
                                    if (freshManifest.CheckState == false)
                                        break;
                                    checkedManifest = true;
                                  

                                    break;
                                }
                            }
                        }

                        // The selection is reset when no checked manifest survived the reload. It
                        // is also reset when no active rule matched a kept checked manifest, or
                        // none exist, unless no-rules mode is on. For example, one checked
                        // manifest that still matches an active rule keeps the selection; if that
                        // manifest has dropped out of the window, everything is reset.
                        if (((!ruleChecked || ActiveJobSelectionRules?.Count == 0) && !SelectedManifestsWithNoRules) || checkedManifest == false)
                        {
                            ActiveJobSelectionRules.Clear();
                            OmmittedJobSelectionRules.Clear();
                            UnusedJobSelectionRules.Clear();
                            // This goes through the property, so it raises a change notification,
                            // unlike the field writes in ApplyJobSelectionRule.
                            SelectedManifestsWithNoRules = false;
                            foreach (Manifest manifest in OriginalCollection)
                            {
                                manifest.CheckState = false;
                                SetManifestSelectionState(manifest, false);
                            }
                        }
                        else
                        {
                            // Recomputes the disabled flags on a further task. That task does not
                            // take refreshLock, so it can still be running after this lock has
                            // been released.
                            RefreshCollectionCheckStates();
                        }
                    }
                });
                

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                WindowManager.HideWaitDialog();
            }
        }

        /// <summary>
        /// Detaches the rule handler from the manifests now loaded. They are subscribed again on
        /// the next UpdateCollection.
        /// </summary>
        public void DesubcribeManifestPropertyChanged()
        {
            foreach (Manifest manifest in OriginalCollection)
            {
                manifest.PropertyChanged -= Manifest_PropertyChanged;
            }
        }

        /// <summary>
        /// Only CheckState changes drive the rule logic. It runs on whichever thread raised the
        /// event.
        /// </summary>
        private void Manifest_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CheckState")
            {
                var selectedManifest = (Manifest)sender;
                ApplyJobSelectionRule(selectedManifest);
            }
        }

        /// <summary>
        /// Reapplies the current rule state to every manifest after a reload. The wait dialog is
        /// shown on the calling thread and hidden by the task when it finishes.
        /// </summary>
        public void RefreshCollectionCheckStates()
        {
            WindowManager.ShowWaitDialog();
            Task.Run(() =>
            {
                try
                {
                    // With no active rules, every manifest is first enabled, except completed jobs
                    // when preventCompletedJobsFromProgressing is true.
                    if (ActiveJobSelectionRules.Count == 0)
                    {
                        foreach (Manifest manifest in OriginalCollection)
                        {
                            SetManifestSelectionState(manifest, false);
                        }

                        //check if any manifests have been checked without rules. 
                        if (selectedManifestsWithNoRules)
                        {
                            // In no-rules mode, every manifest that matches any configured rule is
                            // disabled. Manifests already disabled are skipped.
                            foreach (JobSelectionRule rule in ClientDataCache.RuleSelectionCollection)
                            {
                                foreach (Manifest manifest in OriginalCollection)
                                {
                                    if (manifest.SelectionDisabled)
                                        continue;
                                    if (rule.ManifestMatchesRule(manifest))
                                    {
                                        SetManifestSelectionState(manifest, true);
                                    }
                                    else
                                    {
                                        // A manifest that matches this rule is handled above, so
                                        // only a non-matching manifest that is in a complete
                                        // status gets disabled here.
                                        if (preventCompletedJobsFromProgressing == true)
                                        {
                                            var status = JobStatus.Fetch(manifest.StatusCode, manifest.StatusExtra, manifest.CompanyId);
                                            if (status != null && status.IsCompleteStatus)
                                            {
                                                manifest.SelectionDisabled = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without no-rules mode, the only extra step is disabling completed
                            // jobs.
                            if (preventCompletedJobsFromProgressing == true)
                            {
                                foreach (Manifest manifest in OriginalCollection)
                                {
                                    if (manifest.SelectionDisabled)
                                        continue;
                                    var status = JobStatus.Fetch(manifest.StatusCode, manifest.StatusExtra, manifest.CompanyId);
                                    if (status != null && status.IsCompleteStatus)
                                    {
                                        manifest.SelectionDisabled = true;
                                    }
                                }
                            }
                        }
                    }


                    else
                    {
                        //Disable any manifests that dont match any rule
                        bool match = false;
                        // A manifest matching no active rule is disabled. A matching manifest is
                        // enabled when the completed check is off. When it is on, only a completed
                        // match is disabled and any other match keeps its current flag, so a match
                        // that was disabled is not re-enabled here.
                        foreach (Manifest manifest in OriginalCollection)
                        {
                            match = false;
                            foreach (JobSelectionRule rule in ActiveJobSelectionRules)
                            {
                                if (rule.ManifestMatchesRule(manifest))
                                {
                                    match = true;
                                    break;
                                }
                            }

                            if (match == false)
                            {
                                SetManifestSelectionState(manifest, true);
                            }
                            else
                            {
                                if (preventCompletedJobsFromProgressing == true)
                                {
                                    var status = JobStatus.Fetch(manifest.StatusCode, manifest.StatusExtra, manifest.CompanyId);
                                    if (status != null && status.IsCompleteStatus)
                                    {
                                        manifest.SelectionDisabled = true;
                                    }
                                }
                                else
                                {

                                    SetManifestSelectionState(manifest, false);
                                }
                            }
                        }
                    }


                }
                catch (Exception e)
                {
                    ErrorLogger.WriteLog(e);
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }


            });
        }

        /// <summary>
        /// A state of true means disabled. When preventCompletedJobsFromProgressing is true, a job
        /// whose status is complete is disabled whatever state is requested, and a status that
        /// JobStatus.Fetch does not find counts as not complete. For example, a request to enable a
        /// completed job still leaves it disabled.
        /// </summary>
        private void SetManifestSelectionState(Manifest manifest, bool state)
        {
            if (this.preventCompletedJobsFromProgressing != null && this.preventCompletedJobsFromProgressing.Value)
            {
                var status = JobStatus.Fetch(manifest.StatusCode, manifest.StatusExtra, manifest.CompanyId);
                if (status != null && status.IsCompleteStatus)
                {
                    manifest.SelectionDisabled = true;
                }
                else
                {
                    manifest.SelectionDisabled = state;
                }
            }
            else
            {
                manifest.SelectionDisabled = state;
            }
        }
        /// <summary>
        /// Method responsible for applying rules, finding the correct combinations of rules and then enable and disable the jobs based on those rules
        /// </summary>
        private void ApplyJobSelectionRule(Manifest selectedManifest)
        {
            // && binds tighter than ||, so the test is "rules configured and non-empty, or
            // single-job mode on". With neither, a check change does nothing.
            if (ClientDataCache.RuleSelectionCollection != null && ClientDataCache.RuleSelectionCollection.Count > 0 || singleJobProgressionEnabled)
            {
                // The first branch handles a manifest being checked; the else branch at the end
                // handles one being unchecked.
                if (selectedManifest.CheckState)
                {
                    if (singleJobProgressionEnabled)
                    {
                        // SelectionDisabled is set directly here, so the completed-status check in
                        // SetManifestSelectionState does not apply to this step.
                        foreach (Manifest manifest in OriginalCollection)
                        {
                            if (!manifest.CheckState)
                            {

                                manifest.SelectionDisabled = true;
                            }
                        }
                    }
                    else
                    {
                        // Once no-rules mode is on, further checks change nothing until every
                        // manifest is unchecked again.
                        if (!selectedManifestsWithNoRules)
                        {
                            // The first checked manifest defines the rule set. Later checks, made
                            // while active rules exist, go to the narrowing branch below.
                            if (ActiveJobSelectionRules.Count == 0)
                            {
                                //Get all matching job rules
                                foreach (JobSelectionRule rule in ClientDataCache.RuleSelectionCollection)
                                {
                                    if (rule.ManifestMatchesRule(selectedManifest))
                                    {
                                        ActiveJobSelectionRules.Add(rule);
                                    }
                                }

                                //see if theres any matching job rules
                                if (ActiveJobSelectionRules.Count > 0)
                                {
                                    // The first rule, in collection order, that disallows multiple
                                    // selection wins.
                                    bool allowMultipleSelections = true;
                                    JobSelectionRule singularRule = null;

                                    foreach (JobSelectionRule r in ActiveJobSelectionRules)
                                    {

                                        if (!r.AllowMultipleSelection)
                                        {
                                            allowMultipleSelections = false;
                                            singularRule = r;
                                            break;
                                        }
                                    }

                                    // Every manifest with a different StageId is disabled, and
                                    // only the singular rule stays active. The omitted and unused
                                    // sets are left unchanged.
                                    if (!allowMultipleSelections)
                                    {
                                        foreach (Manifest manifest in OriginalCollection)
                                        {
                                                if (manifest.StageId == selectedManifest.StageId)
                                                continue;
                                            SetManifestSelectionState(manifest, true);
                                        }

                                        ActiveJobSelectionRules.Clear();
                                        ActiveJobSelectionRules.Add(singularRule);

                                        return;
                                    }

                                    // The lowest Priority number wins, and ties all stay active.
                                    // For example, matches with priorities 2, 2 and 5 keep both 2s
                                    // active and move the 5 to omitted.
                                    int lowestPriority = int.MaxValue;

                                    foreach (JobSelectionRule rule in ActiveJobSelectionRules)
                                    {
                                        if (rule.Priority < lowestPriority)
                                        {
                                            lowestPriority = rule.Priority;
                                        }
                                    }
                                    foreach (JobSelectionRule rule in ActiveJobSelectionRules)
                                    {
                                        if (rule.Priority > lowestPriority)
                                        {
                                            OmmittedJobSelectionRules.Add(rule);
                                        }
                                    }

                                    // Removal happens in a separate loop, because changing
                                    // ActiveJobSelectionRules while enumerating it in the loop
                                    // above would throw.
                                    foreach (JobSelectionRule rule in OmmittedJobSelectionRules)
                                    {
                                        ActiveJobSelectionRules.Remove(rule);
                                    }
                                    // The flag is set when a rule's Id is found among the active
                                    // or omitted rules. Only rules left with it false are added to
                                    // UnusedJobSelectionRules, so none of the rules added here
                                    // match the selected manifest.
                                    foreach (JobSelectionRule rule in ClientDataCache.RuleSelectionCollection)
                                    {
                                        bool unusedRule = false;

                                        foreach (JobSelectionRule activeRule in ActiveJobSelectionRules)
                                        {
                                            if (rule.Id == activeRule.Id)
                                            {
                                                unusedRule = true;
                                                break;
                                            }
                                        }

                                        foreach (JobSelectionRule ommittedRule in OmmittedJobSelectionRules)
                                        {
                                            if (rule.Id == ommittedRule.Id)
                                            {
                                                unusedRule = true;
                                                break;
                                            }
                                        }

                                        if (!unusedRule)
                                        {
                                            UnusedJobSelectionRules.Add(rule);
                                        }
                                    }
                                    //Disable jobs that don't match any active rules
                                    foreach (Manifest manifest in OriginalCollection)
                                    {
                                        // The first active rule the manifest matches decides its
                                        // state. A manifest matching an active rule is still
                                        // disabled if it also matches an unused rule.
                                        foreach (JobSelectionRule rule in ActiveJobSelectionRules)
                                        {
                                            if (!rule.ManifestMatchesRule(manifest))
                                            {
                                                SetManifestSelectionState(manifest, true);
                                            }
                                            else
                                            {
                                                

                                                    // For example, a manifest that matches active rule A
                                                    // and unused rule U is disabled, while one that
                                                    // matches A alone is enabled, subject to the
                                                    // completed check.
                                                    bool isUnusedRule = false;
                                                    foreach (JobSelectionRule unusedrule in UnusedJobSelectionRules)
                                                    {
                                                        if (unusedrule.ManifestMatchesRule(manifest))
                                                        {
                                                            isUnusedRule = true;
                                                            break;
                                                        }
                                                    }
                                                   
                                                    if (isUnusedRule)
                                                        SetManifestSelectionState(manifest, true);
                                                    else
                                                        SetManifestSelectionState(manifest, false);
                                                    break;
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // No configured rule matches the first checked manifest, so
                                    // no-rules mode starts: every manifest that does match a rule
                                    // is disabled. This writes the field and raises no
                                    // notification.
                                    selectedManifestsWithNoRules = true;
                                    foreach (JobSelectionRule rule in ClientDataCache.RuleSelectionCollection)
                                    {
                                        foreach (Manifest manifest in OriginalCollection)
                                        {
                                            if (rule.ManifestMatchesRule(manifest))
                                            {
                                                SetManifestSelectionState(manifest, true);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With a single active rule there is nothing to narrow, so
                                // checking another manifest changes no states.
                                if (ActiveJobSelectionRules.Count > 1)
                                {

                                    // Active rules that the newly checked manifest does not match
                                    // move to omitted. For example, with A and B active and a
                                    // manifest matching only B, A is moved.
                                    List<JobSelectionRule> rulesToBeRemoved = new List<JobSelectionRule>();
                                    foreach (JobSelectionRule rule in ActiveJobSelectionRules)
                                    {
                                        if (!rule.ManifestMatchesRule(selectedManifest))
                                        {
                                            rulesToBeRemoved.Add(rule);
                                        }
                                    }

                                    foreach (JobSelectionRule ruleToBeRemoved in rulesToBeRemoved)
                                    {
                                        ActiveJobSelectionRules.Remove(ruleToBeRemoved);
                                        OmmittedJobSelectionRules.Add(ruleToBeRemoved);
                                    }

                                    //Enable manifests that match an active rule and disable the rest
                                    foreach (Manifest manifest in OriginalCollection)
                                    {
                                        // Disabled manifests are skipped, so this pass can only
                                        // disable more manifests, never re-enable one. If every
                                        // active rule was removed, the inner loop does nothing.
                                        if (manifest.SelectionDisabled)
                                            continue;
                                        foreach (JobSelectionRule rule in ActiveJobSelectionRules)
                                        {
                                            if (!rule.ManifestMatchesRule(manifest))
                                            {
                                                SetManifestSelectionState(manifest, true);
                                            }
                                            else
                                            {
                                                bool isUnusedRule = false;
                                                foreach (JobSelectionRule unusedrule in UnusedJobSelectionRules)
                                                {
                                                    if (unusedrule.ManifestMatchesRule(manifest))
                                                    {
                                                        isUnusedRule = true;
                                                        break;
                                                    }
                                                }
                                                
                                                    if (isUnusedRule)
                                                        SetManifestSelectionState(manifest, true);
                                                    else
                                                        SetManifestSelectionState(manifest, false);
                                                    break;
                                            }
                                           
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Unchecking in single-job mode re-enables every manifest, apart from
                    // completed jobs when that check is on.
                    if (singleJobProgressionEnabled)
                    {
                        foreach (Manifest manifest in OriginalCollection)
                        {

                            SetManifestSelectionState(manifest, false);
                        }
                    }
                    else if (selectedManifestsWithNoRules)
                    {
                        // No-rules mode ends only when nothing is checked. While another manifest
                        // stays checked, unchecking changes nothing.
                        bool noOtherManifestsSelected = true;
                        foreach (Manifest manifest in OriginalCollection)
                        {
                            if (manifest.CheckState)
                            {
                                noOtherManifestsSelected = false;
                                break;
                            }
                        }

                        if (noOtherManifestsSelected)
                        {

                            foreach (Manifest manifest in OriginalCollection)
                            {
                                SetManifestSelectionState(manifest, false);
                            }
                            // This writes the field, so no change notification is raised.
                            selectedManifestsWithNoRules = false; return;
                        }


                    }
                    else if (ActiveJobSelectionRules.Count > 0)
                    {
                        // Each configured rule matching any still-checked manifest becomes active
                        // again and is taken out of omitted and unused. Active rules are never
                        // removed here, so the active set can only grow.
                        bool noManifestsChecked = true;
                        foreach (Manifest manifest in OriginalCollection)
                        {
                            if (manifest.CheckState)
                            {
                                noManifestsChecked = false;


                                foreach (JobSelectionRule rule in ClientDataCache.RuleSelectionCollection)
                                {
                                    if (rule.ManifestMatchesRule(manifest))
                                    {
                                        if (!ActiveJobSelectionRules.Contains(rule))
                                        {
                                            ActiveJobSelectionRules.Add(rule);
                                        }

                                        if (OmmittedJobSelectionRules.Contains(rule))
                                        {
                                            OmmittedJobSelectionRules.Remove(rule);
                                        }

                                        if (UnusedJobSelectionRules.Contains(rule))
                                        {
                                            UnusedJobSelectionRules.Remove(rule);
                                        }
                                    }
                                }
                            }
                        }

                        // With nothing checked, all three rule sets are cleared and every manifest
                        // is enabled again, subject to the completed check.
                        if (noManifestsChecked)
                        {
                            ActiveJobSelectionRules.Clear();
                            OmmittedJobSelectionRules.Clear();
                            UnusedJobSelectionRules.Clear();

                            foreach (Manifest manifest in OriginalCollection)
                            {


                                SetManifestSelectionState(manifest, false);
                            }
                        }
                        else
                        {

                            // This repeats the first-check pass without skipping disabled
                            // manifests, so a manifest can be re-enabled here.
                            foreach (Manifest manifest in OriginalCollection)
                            {
                                foreach (JobSelectionRule rule in ActiveJobSelectionRules)
                                {
                                    if (!rule.ManifestMatchesRule(manifest))
                                    {

                                        SetManifestSelectionState(manifest, true);
                                    }
                                    else
                                    {
                                        bool isUnusedRule = false;
                                        foreach (JobSelectionRule unusedrule in UnusedJobSelectionRules)
                                        {
                                            if (unusedrule.ManifestMatchesRule(manifest))
                                            {
                                                isUnusedRule = true;
                                                break;
                                            }
                                        }
                                       
                                            if (isUnusedRule)
                                                SetManifestSelectionState(manifest, true);
                                            else
                                                SetManifestSelectionState(manifest, false);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private ICommand navigateToProgressScreen;
        public ICommand NavigateToProgressScreen
        {
            get
            {
                // The command is created on first access and the same instance is returned
                // afterwards.
                return navigateToProgressScreen ?? (navigateToProgressScreen = new DelegateCommand<object>(executeNavigateToProgressScreen));
            }
        }

        /// <summary>
        /// The argument is ignored. It reports a navigate action targeting "Progress" to whatever
        /// handles the base class's action notifications.
        /// </summary>
        private void executeNavigateToProgressScreen(object arg)
        {
            OnActionCompleted(ViewActionType.Navigate, "Progress");
        }
    }
}
