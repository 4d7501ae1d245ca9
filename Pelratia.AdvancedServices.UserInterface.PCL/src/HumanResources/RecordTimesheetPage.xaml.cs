using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Windows.Input;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.Common.UI;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    /// <summary>
    /// The page for recording a timesheet.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordTimesheetPage : DynamicPage<TimesheetActivityRecord>
    {
        public RecordTimesheetModel CurrentView
        {
            get { return BindingContext as RecordTimesheetModel; }
        }

        public override string DefaultTitle
        {
            get
            {
                return Application.UserName;
            }
        }

        protected override ContentView DefaultView
        {
            get { return new DefaultViews.RecordTimesheetView(); }
        }

        public RecordTimesheetPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<RecordTimesheetModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // The static helper commands act on whichever model was stashed last, so this must run
            // after the binding context is set. When a new page opens, it replaces the reference
            // held by any earlier page.
            try
            {
                // stash the current view for the list of commands
                RecordTimesheetPageHelper.CurrentView = CurrentView;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary> CurrentView has been told to close by the model </summary>
        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            try
            {
                // The message must match "Close" exactly; any other close message from the model
                // leaves the page open.
                if (e.ActionType == ViewActionType.Back && e.Message == "Close")
                    OnBackButtonPressed();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary> Let's check if they actually need to back out and then close it off on Android devices (ios doesn't need this).</summary>
        /// <returns>always true to prevent it being shown twice since they would have been into RunClose.</returns>
        protected override bool OnBackButtonPressed()
        {
            // Every route to closing the page goes through RunClose: the hardware back button and
            // the model's own "Close" action both end up here.
            RunClose();

            // don't allow the navigation to close the panel
            return true;
        }

        /// <summary>
        /// Async void, so exceptions cannot reach the caller; everything is caught and logged here
        /// instead. Back presses that come while a warning is showing each start their own
        /// RunClose.
        /// </summary>
        private async void RunClose()
        {
            try
            {
                // Without a loaded model or timesheet nothing happens here, and the page stays
                // open because OnBackButtonPressed has already returned true.
                if ((CurrentView != null) && (CurrentView.Timesheet != null))
                {
                    if (CurrentView.ForceVehicleSelection)
                    {
                        // details are missing so abort
                        foreach (TimesheetActivityRecord record in CurrentView.SourceCollection)
                        {
                            // A record lacks mandatory vehicle details when it has no vehicle
                            // chosen or when neither odometer reading is above zero; one reading
                            // is enough. A warning is shown for the first such record only, then
                            // the scan stops.
                            if (record.VehicleId <= 0 || (record.ODOStart <= 0 && record.ODOEnd <= 0))
                            {
                                await MessageWindow.ShowAsync(Application.LanguageManager.GetString("ErrorActionTitle"), Application.LanguageManager.GetString("RecordPerShiftMandatoryVehicleError"), MessageWindowButtonEnum.OK);
                                return;
                            }
                        }
                    }

                    // The warning above aborts the close; otherwise the page saves and closes.
                    // SaveAndUpload only starts a background task and does not wait for it, so
                    // the pop below can happen before the dirty check or the queueing runs.
                    // The task reads CurrentView, which is the page's BindingContext, after
                    // the page has been popped.
                    SaveAndUpload();

                    await WindowManager.PopAsync();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void SaveAndUpload()
        {
            // Runs on a thread-pool thread, so the dirty checks and QueueTimesheet run away from
            // the UI thread and may overlap edits made on it.
            System.Threading.Tasks.Task.Run(() =>
                {
                    try
                    {
                        var save = false;

                        // Completed timesheets are never queued again, even if their records are
                        // dirty.
                        if ((CurrentView != null) && (CurrentView.Timesheet != null) && (CurrentView.Timesheet.Status != TimesheetStatus.Complete))
                        {
                            // check if the main timesheet has changed
                            if (CurrentView.Timesheet.IsDirty)
                            {
                                save = true;
                            }
                            else
                            {
                                // check if any of the activities have changed
                                foreach (TimesheetActivityRecord record in CurrentView.SourceCollection)
                                {
                                    if (record.IsDirty)
                                    {
                                        save = true;
                                        break;
                                    }
                                }
                            }

                            // if there is a change then log it before shutting down - yes this could create a lot of uploads
                            if (save)
                            {
                                // The whole timesheet is queued, not the single changed record,
                                // and this happens on every exit that finds a change.
                                CurrentView.QueueTimesheet(CurrentView.Timesheet);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                }
            );
        }
    }

    /// <summary>
    /// Adds commands etc to the page that are unique to this page
    /// </summary>
    public static class RecordTimesheetPageHelper
    {
        /// <summary>
        /// A static referenece to the current view passed in as a parameter because it makes assigning reference bindings to commands waaay easier.
        /// </summary>
        public static RecordTimesheetModel CurrentView;

        private static DelegateCommand<object> selectVehicle;

        /// <summary> Command for selecting a different vehicle </summary>
        public static ICommand SelectedVehicle
        {
            get
            {
                // The command is created on first use and then reused for every page, because it
                // reads CurrentView each time it runs rather than keeping its own reference.
                if (selectVehicle == null)
                    selectVehicle = new DelegateCommand<object>(executeSelectedVehicle);
                return selectVehicle;
            }
        }

        private static void executeSelectedVehicle(object arg)
        {
            try
            {
                if ((CurrentView != null) && arg is TimesheetActivityRecord)
                {
                    // The parameter key must match the one VehicleOdosPage reads. The push is not
                    // awaited, so the command returns before navigation finishes.
                    VehicleOdosPage page = new VehicleOdosPage() { Parameters = { {"TimesheetActivityRecord", arg}} };

                    WindowManager.PushAsync(page);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary> Un needed because OnDisappearing will catch it once its back showing </summary>
        private static void Page_Disappearing(object sender, EventArgs e)
        {
            try
            {
                if (CurrentView != null)
                {
                    VehicleOdosPage page = sender as VehicleOdosPage;

                    if (page != null)
                    {
                        page.CurrentView.TimesheetActivityRecord.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static DelegateCommand<object> startTimer;

        /// <summary> Start the timer for the nominated TimesheetActivityRecord </summary>
        public static ICommand StartTimer
        {
            get
            {
                if (startTimer == null)
                    startTimer = new DelegateCommand<object>(executeStartTimer);
                return startTimer;
            }
        }

        private static void executeStartTimer(object arg)
        {
            try
            {
                if (CurrentView != null)
                {
                    TimesheetActivityRecord record = arg as TimesheetActivityRecord;

                    if (record != null)
                    {
                        CurrentView.StartTimer(record);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static DelegateCommand<object> stopTimer;

        /// <summary> Stop the timer for the nominated TimesheetActivityRecord </summary>
        public static ICommand StopTimer
        {
            get
            {
                if (stopTimer == null)
                    stopTimer = new DelegateCommand<object>(executeStopTimer);
                return stopTimer;
            }
        }

        private static void executeStopTimer(object arg)
        {
            try
            {
                if (CurrentView != null)
                {
                    TimesheetActivityRecord record = arg as TimesheetActivityRecord;

                    if (record != null)
                    {
                        CurrentView.StopTimer(record);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static DelegateCommand<object> delete;

        /// <summary> Delete the nominated TimesheetActivityRecord </summary>
        public static ICommand Delete
        {
            get
            {
                if (delete == null)
                    delete = new DelegateCommand<object>(executeDelete);
                return delete;
            }
        }

        private static void executeDelete(object arg)
        {
            try
            {
                if (CurrentView != null)
                {
                    TimesheetActivityRecord record = arg as TimesheetActivityRecord;

                    if (record != null)
                    {
                        CurrentView.DeleteRecord(record);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static DelegateCommand<object> selectActivity;

        /// <summary> Select an activity for the selected TimesheetActivityRecord </summary>
        public static ICommand SelectActivity
        {
            get
            {
                if (selectActivity == null)
                    selectActivity = new DelegateCommand<object>(executeSelectActivity);
                return selectActivity;
            }
        }

        private async static void executeSelectActivity(object arg)
        {
            try
            {
                if (CurrentView != null)
                {
                    TimesheetActivityRecord record = arg as TimesheetActivityRecord;

                    if (record != null)
                    {
                        // BuildActivityCollection is called twice, once for the count and once for
                        // the picker, so it is built again for the picker.
                        if (CurrentView.BuildActivityCollection().Count > 0)
                        {
                            TimesheetActivity selectedActivity = await CardGroupIndexPage.SelectItem<TimesheetActivity>(
                                Application.LanguageManager.GetString("RecordPerShiftSelectActivityTitle"),
                                Application.LanguageManager.GetString("RecordPerShiftSelectActivitySeachLabel"),
                                CurrentView.BuildActivityCollection(),
                                new Func<IEnumerable<TimesheetActivity>, string, IEnumerable<TimesheetActivity>>(
                                delegate(IEnumerable<TimesheetActivity> collection, string search)
                                {
                                    return CurrentView.SearchFilter(collection, search);
                                }
                            ));

                            // A null result, such as a cancelled picker, leaves the record's
                            // activity unchanged. Only the description is copied to the record.
                            if (selectedActivity != null)
                            {
                                record.ActivityDescription = selectedActivity.Description;
                            }
                        }
                        else
                        {
                            MessageWindow.Show(Application.LanguageManager.GetString("RecordPerShiftNoActivityDescriptions"), MessageWindowIconEnum.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static DelegateCommand<object> jobDetails;

        /// <summary> Display another page to allow the user to select or enter job details for the selected TimesheetActivityRecord </summary>
        public static ICommand JobDetails
        {
            get
            {
                if (jobDetails == null)
                    jobDetails = new DelegateCommand<object>(executeJobDetails);
                return jobDetails;
            }
        }

        private static void executeJobDetails(object arg)
        {
            try
            {
                if (CurrentView != null)
                {
                    TimesheetActivityRecord record = arg as TimesheetActivityRecord;

                    if (record != null)
                    {
                        // The page is given the whole timesheet together with the record's
                        // allocated load, not the record itself.
                        var page = new RecordTimesheetDetailsPage() 
                            { 
                                Parameters = 
                                {
                                    {"Timesheet", CurrentView.Timesheet},
                                    { "Load", record.AllocatedLoad }
                                }
                            };

                        // The handler is added to each new page and never removed. It reloads the
                        // collection once the details page is gone.
                        page.Disappearing += new EventHandler(JobDetailsDisappearing);
                        WindowManager.PushAsync(page);
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static void JobDetailsDisappearing(object sender, EventArgs e)
        {
            try
            {
                if (CurrentView != null)
                {
                    // Reloads the list so that job detail changes made on the details page show up
                    // here.
                    CurrentView.UpdateCollection();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
