/*
 * Drives a list of activity-based planning steps for one allocated load. The caller sets
 * AllocatedLoad, then Fetch or RefreshCollection reloads that load and rebuilds the step list from
 * it, and HideCompletedSteps decides whether finished steps are included. RefreshCollection and
 * UpdateCollection share refreshLock, so rebuilds do not overlap, and every refresh path hides the
 * wait dialog that it or its caller opened. The step commands store the tapped step in
 * SelectedStep before asking the view to navigate. SetStepCheckState labels and locks the
 * manifests of one chosen step, depending on whether each is a collection or a delivery and on its
 * pickup status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class ActivityBasedPlanningStepsModel : BaseListView<ActivityBasedPlanningStep>
    {
        /// <summary>
        /// Shared by RefreshCollection and UpdateCollection. C# locks are re-entrant on the same
        /// thread, so the inline path, which takes this lock twice, does not block itself.
        /// </summary>
        private object refreshLock = new object();
        /// <summary>
        /// Must be set before any refresh, because UpdateCollection reads its date, reference and
        /// registration to fetch the fresh copy that replaces it.
        /// </summary>
        private AllocatedLoad allocatedLoad = null;
        /// <summary>
        /// Starts true, so completed steps are hidden on first load. Its Value is passed to
        /// ProcessCollection on every rebuild.
        /// </summary>
        private bool? hideCompletedSteps = true;

        private string noStepsMessage = "No steps to display";

        private ActivityBasedPlanningStep selectedStep = null;
        public AllocatedLoad AllocatedLoad
        {
            get { return allocatedLoad; }
            set
            {
                allocatedLoad = value;
                OnPropertyChanged("AllocatedLoad");
            }
        }

        /// <summary>
        /// Written by StepDetails and ProgressStep just before they request navigation, so the
        /// target page can read which step was tapped.
        /// </summary>
        public ActivityBasedPlanningStep SelectedStep
        {
            get { return selectedStep; }
            set
            {
                selectedStep = value;
                OnPropertyChanged("SelectedStep");
            }
        }

        /// <summary>
        /// A fixed row height reported to the base list; every step row gets 115.
        /// </summary>
        public override int RequestedItemHeight
        {
            get
            {
                return 115;
            }
        }

        public bool? HideCompletedSteps
        {
            get { return hideCompletedSteps; }
            set
            {
                hideCompletedSteps = value;
                OnPropertyChanged("HideCompletedSteps");
            }
        }

        private bool isNoStepsLabelVisible;

        /// <summary>
        /// Set by UpdateCollection from the unfiltered OriginalCollection. It shows only when the
        /// load has no steps at all, not when a filter hides every step.
        /// </summary>
        public bool IsNoStepsLabelVisible
        {
            get { return isNoStepsLabelVisible; }
            set
            {
                isNoStepsLabelVisible = value;
                OnPropertyChanged("IsNoStepsLabelVisible");
            }
        }

        public string NoStepsMessage
        {
            get { return noStepsMessage; }
            set
            {
                noStepsMessage = value;
                OnPropertyChanged("NoStepsMessage");
            }
        }

        /// <summary>
        /// Created on first read and reused afterwards, so every binding gets the same command
        /// instance.
        /// </summary>
        public ICommand ToggleCompletedSteps
        {
            get
            {
                if (toggleCompletedSteps == null)
                {
                    toggleCompletedSteps = new DelegateCommand<object>(executeToggleCompletedSteps);
                }

                return toggleCompletedSteps;
            }
        }
        private DelegateCommand<object> toggleCompletedSteps;

        /// <summary>
        /// Flips the flag from true to false or back, then rebuilds at once so the list follows the
        /// new setting without a separate refresh.
        /// </summary>
        private void executeToggleCompletedSteps(object arg)
        {
            HideCompletedSteps = !HideCompletedSteps;

            RefreshCollection();
        }

        public ICommand StepDetails
        {
            get
            {
                if (stepDetails == null)
                {
                    stepDetails = new DelegateCommand<object>(executeStepDetails);
                }

                return stepDetails;
            }
        }
        private DelegateCommand<object> stepDetails;

        /// <summary>
        /// An argument that is not an ActivityBasedPlanningStep is ignored. Otherwise the step
        /// becomes SelectedStep and the view is asked to navigate to "ShowStepDetails". Errors are
        /// logged, not rethrown.
        /// </summary>
        private void executeStepDetails(object arg)
        {
            try
            {
                ActivityBasedPlanningStep step = arg as ActivityBasedPlanningStep;

                if (step != null)
                {
                    SelectedStep = step;

                    OnActionCompleted(ViewActionType.Navigate, "ShowStepDetails");
                }
            }
            catch (Exception error)
            {
                ErrorLogger.WriteLog(error);
            }
        }

        public ICommand ProgressStep
        {
            get
            {
                if (progressStep == null)
                {
                    progressStep = new DelegateCommand<object>(executeProgressStep);
                }

                return progressStep;
            }
        }
        private DelegateCommand<object> progressStep;

        /// <summary>
        /// Follows the same pattern as executeStepDetails, but uses the "ProgressStep" navigation
        /// key.
        /// </summary>
        private void executeProgressStep(object arg)
        {
            try
            {
                ActivityBasedPlanningStep step = arg as ActivityBasedPlanningStep;

                if (step != null)
                {
                    SelectedStep = step;

                    OnActionCompleted(ViewActionType.Navigate, "ProgressStep");
                }
            }
            catch (Exception error)
            {
                ErrorLogger.WriteLog(error);
            }
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Synchronous reload: rebuilds the list on the calling thread, then hides the wait dialog
        /// and clears IsRefreshing.
        /// </summary>
        public override void Fetch()
        {
            UpdateCollection();

            WindowManager.HideWaitDialog();

            IsRefreshing = false;
        }

        /// <summary>
        /// With no vehicle being driven, this only shows a toast. On Android the rebuild runs on a
        /// background task and this method returns before it finishes; on other platforms it runs
        /// inline. Every branch, including both catch blocks, hides the wait dialog shown at the
        /// top.
        /// </summary>
        public void RefreshCollection()
        {
            lock (refreshLock)
            {
                try
                {
                    WindowManager.ShowWaitDialog();

                    if (DriverSettings.Current.VehicleBeingDriven != null)
                    {
                        if (Device.RuntimePlatform == Device.Android)
                        {
                            // The task's UpdateCollection cannot get past refreshLock until this
                            // method leaves its lock block.
                            Task.Factory.StartNew(() =>
                            {
                                try
                                {
                                    UpdateCollection();
                                    WindowManager.HideWaitDialog();
                                }
                                catch (Exception error)
                                {
                                    ErrorLogger.WriteLog(error);

                                    WindowManager.HideWaitDialog();
                                }
                            });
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

                        WindowManager.ShowToast(Application.LanguageManager.GetString("ActivityBasedPlanningNoVehicle"), ToastLength.Long);
                    }
                }
                catch (Exception error)
                {
                    ErrorLogger.WriteLog(error);

                    WindowManager.HideWaitDialog();
                }
            }
        }

        /// <summary>
        /// Rebuilds OriginalCollection from a freshly fetched copy of the load. On failure the
        /// error is logged and the wait dialog hidden, and the collection keeps whatever it held at
        /// that point, which may be empty if the clear had already run.
        /// </summary>
        private void UpdateCollection()
        {
            lock (refreshLock)
            {
                try
                {
                    // The company setting FetchLoadsByDriverManifests chooses the source: the
                    // current driver's code, or the load's registration. Both use the existing
                    // load's date and reference, and the lines below read the replacement through
                    // the field.
                    if (ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
                    {
                        AllocatedLoad = AllocatedLoad.FetchByDriver(DriverSettings.Current.Driver.Manpack3DriverCode, allocatedLoad.LoadDate, allocatedLoad.LoadReference);
                    }
                    else
                    {
                        AllocatedLoad = AllocatedLoad.Fetch(allocatedLoad.Registration, allocatedLoad.LoadDate, allocatedLoad.LoadReference);
                    }

                    // Cleared before refilling, so steps from the previous load or the previous
                    // hide setting do not remain.
                    base.OriginalCollection.Clear();

                    // Steps are filled for the load's registration, date and reference.
                    // ProcessCollection then writes them into OriginalCollection, applying the
                    // hide-completed flag and the load's manifests.
                    ActivityBasedPlanningStepCollection.ProcessCollection(ActivityBasedPlanningStepCollection.Fill(allocatedLoad.Registration, allocatedLoad.LoadDate, allocatedLoad.LoadReference),
                        base.OriginalCollection, hideCompletedSteps.Value, allocatedLoad.ManifestCollection);

                    // Rebuilds the visible list from OriginalCollection once the new steps are in.
                    base.FilterSourceCollection();

                    if (base.OriginalCollection.Count > 0)
                    {
                        IsNoStepsLabelVisible = false;
                    }
                    else
                    {
                        IsNoStepsLabelVisible = true;
                    }
                }
                catch (Exception error)
                {
                    ErrorLogger.WriteLog(error);

                    WindowManager.HideWaitDialog();
                }
            }
        }

        /// <summary>
        /// Keeps steps whose Index, as text, equals the filter string exactly: filter "3" keeps the
        /// step with Index 3 but not the one with Index 13. If the query throws, the error is
        /// logged and the current SourceCollection is returned.
        /// </summary>
        public override IEnumerable<ActivityBasedPlanningStep> FilterCollection()
        {
            try
            {
                return base.OriginalCollection.Where(o => o.Index.ToString() == base.FilterString);
            }
            catch (Exception error)
            {
                ErrorLogger.WriteLog(error);

                return base.SourceCollection;
            }
        }

        /// <summary>
        /// The reset pass covers every step in OriginalCollection, so locks from a previously
        /// chosen step do not carry over. This method only ever clears SelectionDisabled; it never
        /// sets it.
        /// </summary>
        public void SetStepCheckState(ActivityBasedPlanningStep step)
        {
            // First reset check state of all manifests

            foreach (ActivityBasedPlanningStep item in base.OriginalCollection)
            {
                foreach (Manifest manifest in item.ManifestCollection)
                {
                    manifest.SelectionLocked = false;

                    manifest.SelectionDisabled = false;
                }
            }

            // Now set check state from selected step.

            bool manifestHub = false;

            // manifestHub is true only when running as the manifest hub application with the
            // company setting AbpAllowProgressWithoutCollectionManifests on (default false). In
            // that case descriptions are still set, but no manifest is locked.
            if (MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
            {
                manifestHub = ClientDataCache.GetCompanySettingToType<bool>("AbpAllowProgressWithoutCollectionManifests", false);
            }

            foreach (Manifest manifest in step.ManifestCollection)
            {
                // Collection ids are checked first, so a stage id listed as both collection and
                // delivery is treated as a collection. Manifests in neither list keep their
                // previous description and stay unlocked.
                if (step.CollectionIds.Contains(manifest.StageId))
                {
                    manifest.ActivityBasedPlanningTypeDescription = Application.LanguageManager.GetString("ActivityBasedPlanningCollection");

                    // A collection that is already picked up or further along is marked completed
                    // and gets SelectionLocked.
                    if (manifest.CurrentStatus.IsStageOnePickedUpOrHigher)
                    {
                        manifest.ActivityBasedPlanningTypeDescription += Application.LanguageManager.GetString("ActivityBasedPlanningCompleted");

                        if (!manifestHub)
                        {
                            manifest.SelectionLocked = true;
                        }
                    }
                }
                else if (step.DeliveryIds.Contains(manifest.StageId))
                {
                    manifest.ActivityBasedPlanningTypeDescription = Application.LanguageManager.GetString("ActivityBasedPlanningDelivery");

                    // For deliveries the test is reversed: a delivery not yet picked up is marked
                    // not completed and locked, while one already picked up stays unlocked.
                    if (!manifest.CurrentStatus.IsStageOnePickedUpOrHigher)
                    {
                        manifest.ActivityBasedPlanningTypeDescription += Application.LanguageManager.GetString("ActivityBasedPlanningNoCompleted");

                        if (!manifestHub)
                        {
                            manifest.SelectionLocked = true;
                        }
                    }
                }
            }
        }
    }
}
