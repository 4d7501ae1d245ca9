/*
 * Lets the user choose the subject of a pre-trip inspection (a vehicle, a trailer or a driver) and
 * then opens InspectionDisplayPage for it. The InspectionRangeModel data context is loaded
 * asynchronously from OnInitialize, and the page title is copied from it once loading completes.
 * The model reports actions through CurrentViewActionCompleted: an Info message of "Next"
 * validates and navigates, "Select" opens a searchable picker for the current workflow mode, and
 * any other Info message closes the page. Select writes the picked item into the shared
 * InspectionData, and NavigateNext later reads it from there to fill in the response before
 * passing the data on.
 */
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InspectionRangePage : DynamicPage
    {
        /// <summary>
        /// The "as" cast gives null while BindingContext is not an InspectionRangeModel, for
        /// example before the asynchronous initialization has finished, which is why Select and
        /// BuildGroupedList test it before use.
        /// </summary>
        public InspectionRangeModel CurrentView { get { return BindingContext as InspectionRangeModel; } }

        /// <summary>
        /// Deliberately blank; the real title comes from the model's DisplayTitle in
        /// InitializeCompleted.
        /// </summary>
        public override string DefaultTitle { get { return ""; } }

        /// <summary>
        /// Each read builds a new InspectionRangePageView instance rather than reusing one.
        /// </summary>
        protected override ContentView DefaultView { get { return new InspectionRangePageView(); } }

        /// <summary>
        /// Re-entry guard for Select: the picker is awaited, so a second "Select" message arriving
        /// while a picker is open returns without opening another one.
        /// </summary>
        private bool isSelecting = false;

        /// <summary>
        /// Most recent vehicle picker result; it is overwritten on every vehicle pick, with null if
        /// the picker returns nothing.
        /// </summary>
        private Vehicle indexPickerVehicle;

        private Vehicle indexPickerTrailer;

        private Driver indexPickerDriver;

        /// <summary>
        /// Constructor
        /// </summary>
        public InspectionRangePage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // Only starts the load; InitializeCompleted runs later, once the model is available.
            InitializeDataContextAsync<InspectionRangeModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            // Reads CurrentView directly, so this relies on BindingContext holding an
            // InspectionRangeModel by now; otherwise it throws a NullReferenceException.
            Title = CurrentView.DisplayTitle;
        }

        //-----------------------------------------------------------------------------
        public override void CurrentViewActionCompleted(System.Object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                // Base handling runs first; only Info actions are then dispatched here, and all
                // other action types get the base handling alone.
                base.CurrentViewActionCompleted(sender, e);

                switch (e.ActionType)
                {
                    case ViewActionType.Info:
                        switch (e.Message)
                        {
                            case "Next":
                                NavigateNext();
                                break;
                            case "Select":
                                Select();
                                break;
                            default:
                                // Any other Info message, including a null or empty one, falls to
                                // this branch and closes the page.
                                WindowManager.PopAsync();
                                break;
                        }
                        break;
                }
            }
            catch (Exception Ex)
            {
                // The exception is logged and not rethrown, so a failing action leaves the page
                // open.
                ErrorLogger.WriteLog(Ex);
            }
        }

        private async void Select()
        {
            try
            {
                // Returns before the guard flag is set, so an early call made before the model is
                // loaded does not block later selections.
                if (CurrentView == null)
                    return;

                if (isSelecting == false)
                {
                    isSelecting = true;
                    // Without a definition and response there is nothing to attach a subject to,
                    // so no picker opens; bindings are still refreshed and the flag is cleared
                    // below.
                    if (CurrentView.InspectionData != null
                            && CurrentView.InspectionData.CurrentDefinition != null
                            && CurrentView.InspectionData.CurrentDefinition.Response != null)
                    {

                        // There is no default case: ElectronicLogBook, like VehicleTyres, opens no
                        // picker.
                        switch (CurrentView.WorkflowMode)
                        {
                            case InspectionWorkflowMode.VehicleTyres:
                                break;
                            case InspectionWorkflowMode.PreTripVehicle:
                                // Opens the picker over the model's vehicle collection and waits
                                // for the user's choice; each search text is passed together with
                                // the collection to the model's FilterVehicle.
                                indexPickerVehicle = await CardGroupIndexPage.SelectItem<Vehicle>("Select vehicle",
                                                                                                    "Registration",
                                                                                                    CurrentView.BuildVehicleCollection(),
                                                                                                    (collection, search) => CurrentView.FilterVehicle(collection, search),
                                                                                                    nameof(Vehicle.FleetName));

                                // The conditions are checked again after the await because the
                                // model could have changed while the picker was open; a null
                                // result leaves the earlier selection unchanged.
                                if (indexPickerVehicle != null
                                        && CurrentView != null
                                        && CurrentView.InspectionData != null
                                        && CurrentView.InspectionData.CurrentDefinition != null
                                        && CurrentView.InspectionData.CurrentDefinition.Response != null)
                                {
                                    // The subject is stored twice: as the selected object that
                                    // NavigateNext validates, and as its Id on the response.
                                    CurrentView.InspectionData.SelectedVehicle = indexPickerVehicle;
                                    CurrentView.InspectionData.CurrentDefinition.Response.SubjectId = indexPickerVehicle.Id;
                                    // Every question that has a ResponseItem gets the vehicle's
                                    // depot; questions without a ResponseItem are skipped.
                                    foreach (QuestionGroup group in CurrentView.InspectionData.CurrentDefinition.GroupCollection)
                                    {
                                        foreach (Questionnaires.Question question in group.QuestionCollection)
                                        {
                                            if (question.ResponseItem != null)
                                                question.ResponseItem.UnitDepot = indexPickerVehicle.Depot;
                                        }
                                    }


                                    // FindByName may find no such control, which is why the result
                                    // is null-checked.
                                    Entry entry = this.ContentView.FindByName<Xamarin.Forms.Entry>("EntryVehicleRegistration"); //since its a virtualized listview, this is the way to do this
                                    if (entry != null)
                                    {
                                        //we now display / hide the entry control, based on the selection of a new / existing vehicle
                                        if (indexPickerVehicle.Id != -1)
                                        {
                                            entry.IsVisible = false;
                                        }
                                        else
                                        {
                                            entry.IsVisible = true;
                                        }
                                    }
                                }
                                break;
                            case InspectionWorkflowMode.PreTripTrailer:
                                // The trailer list is built separately but filtered with the same
                                // FilterVehicle method as vehicles.
                                indexPickerTrailer = await CardGroupIndexPage.SelectItem<Vehicle>("Select trailer",
                                                                                            "Registration",
                                                                                            CurrentView.BuildTrailerCollection(),
                                                                                            (collection, search) => CurrentView.FilterVehicle(collection, search),
                                                                                            nameof(Vehicle.FleetName));

                                if (indexPickerTrailer != null
                                    && CurrentView != null
                                    && CurrentView.InspectionData != null
                                    && CurrentView.InspectionData.CurrentDefinition != null
                                    && CurrentView.InspectionData.CurrentDefinition.Response != null)
                                {
                                    CurrentView.InspectionData.CurrentDefinition.Response.SubjectId = indexPickerTrailer.Id;
                                    foreach (QuestionGroup group in CurrentView.InspectionData.CurrentDefinition.GroupCollection)
                                    {
                                        foreach (Questionnaires.Question question in group.QuestionCollection)
                                        {
                                            if (question.ResponseItem != null)
                                                question.ResponseItem.UnitDepot = indexPickerTrailer.Depot;
                                        }
                                    }
                                    // Here SelectedTrailer is set after the depot loop rather than
                                    // before it; the whole branch still finishes before
                                    // RefreshBindings runs.
                                    CurrentView.InspectionData.SelectedTrailer = indexPickerTrailer;

                                    Entry entry = this.ContentView.FindByName<Xamarin.Forms.Entry>("EntryTrailerRegistration"); //since its a virtualized listview, this is the way to do this
                                    if (entry != null)
                                    {
                                        //we now display / hide the entry control, based on the selection of a new / existing trailer
                                        if (indexPickerTrailer.Id != -1)
                                        {
                                            entry.IsVisible = false;
                                        }
                                        else
                                        {
                                            entry.IsVisible = true;
                                        }
                                    }
                                }
                                break;
                            case InspectionWorkflowMode.PreTripDriver:
                                // CurrentView.InspectionData was already checked for null above,
                                // so reading DriversCollection before the await is covered; unlike
                                // the vehicle pickers, no grouping property name is passed.
                                indexPickerDriver = await CardGroupIndexPage.SelectItem<Driver>("Select Driver",
                                                                                            "Driver name",
                                                                                            CurrentView.InspectionData.DriversCollection,
                                                                                            (collection, search) => CurrentView.FilterDriver(collection, search));

                                if (indexPickerDriver != null
                                    && CurrentView != null
                                    && CurrentView.InspectionData != null
                                    && CurrentView.InspectionData.CurrentDefinition != null
                                    && CurrentView.InspectionData.CurrentDefinition.Response != null)
                                {
                                    CurrentView.InspectionData.SelectedDriver = indexPickerDriver;
                                    CurrentView.InspectionData.CurrentDefinition.Response.SubjectId = indexPickerDriver.Id;
                                    Entry entry = this.ContentView.FindByName<Xamarin.Forms.Entry>("EntryDriverName"); //since its a virtualized listview, this is the way to do this
                                    if (entry != null)
                                    {
                                        //we now display / hide the entry control, based on the selection of a new / existing driver
                                        if (indexPickerDriver.Id > 0)
                                        {
                                            entry.IsVisible = false;
                                        }
                                        else
                                        {
                                            entry.IsVisible = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    // Runs on every path that passed the guard, including when no picker was
                    // opened, so the view reflects any new selection; clearing the flag afterwards
                    // lets the next Select proceed.
                    CurrentView.RefreshBindings();
                    isSelecting = false;
                }
            }
            catch (Exception Ex)
            {
                // The exception is logged and not rethrown.
                ErrorLogger.WriteLog(Ex);
            }
        }

        //-----------------------------------------------------------------------------
        private ObservableCollection<GroupedListItem> BuildGroupedList(List<Vehicle> sourceList)
        {
            // Returns null here, but an empty collection when the source yields no groups.
            if (CurrentView == null)
                return null;

            ObservableCollection<GroupedListItem> vehicles = new ObservableCollection<GroupedListItem>();
            GroupedListItem group = null;
            try
            {
                foreach (Vehicle item in sourceList)
                {
                    if (item.IsFleet)
                    {
                        group = new GroupedListItem { GroupTitle = item.Registration };
                        vehicles.Add(group); //add the group to the collection
                    }
                    else
                    {
                        // A non-fleet item that comes before any fleet item meets a null group;
                        // the exception is caught below and the groups built so far are returned.
                        group.Add(new ListItem { GroupTitle = group.GroupTitle, Name = item.Registration, Tag = item });
                    }
                }
            }
            catch (Exception Ex)
            {
                ErrorLogger.WriteLog(Ex);
            }
            return vehicles;

        }


        //-----------------------------------------------------------------------------

        private bool canNavigateNext = true;

        /// <summary>
        /// Assign the registration or driver name for the selected work flow process
        /// Assign the date and time that the inspection was started
        /// Open the InspectionDisplayPage
        /// 
        /// </summary>
        private void NavigateNext()
        {
            try
            {
                // Holds the text that identifies the subject (a registration or a driver name); it
                // stays empty for modes that have no subject.
                string registration = ""; //of the vehicle, trailer registration or driver name being inspected

                switch (CurrentView.WorkflowMode)
                {
                    case InspectionWorkflowMode.PreTripVehicle:
                        if (CurrentView.InspectionData.SelectedVehicle == null)
                        {
                            canNavigateNext = false;
                            WindowManager.ShowToast("Please select a vehicle", ToastLength.Long);
                        }
                        else if (CurrentView.InspectionData.SelectedVehicle.IsNew == true)
                        {
                            // Only an exact empty string is rejected; a null Description reaches
                            // ToUpper in the else branch, throws, and is logged by the catch
                            // below.
                            if (CurrentView.InspectionData.SelectedVehicle.Description == "")
                            {
                                canNavigateNext = false;
                                WindowManager.ShowToast("Please enter a vehicle registration", ToastLength.Long);
                            }
                            else
                            {
                                // The text is normalized to upper case without spaces, so "ab 12
                                // cd" becomes "AB12CD"; the same rule is applied in every branch.
                                registration = CurrentView.InspectionData.SelectedVehicle.Description.ToUpper().Replace(" ", "");
                                canNavigateNext = true;
                            }
                        }
                        else
                        {
                            // Existing vehicles use Registration, whereas new ones use the typed
                            // Description.
                            registration = CurrentView.InspectionData.SelectedVehicle.Registration.ToUpper().Replace(" ", "");
                            canNavigateNext = true;
                        }
                        break;

                    case InspectionWorkflowMode.PreTripTrailer:
                        if (CurrentView.InspectionData.SelectedTrailer == null)
                        {
                            canNavigateNext = false;
                            WindowManager.ShowToast("Please select a trailer", ToastLength.Long);
                        }
                        else if (CurrentView.InspectionData.SelectedTrailer.IsNew == true)
                        {
                            if (CurrentView.InspectionData.SelectedTrailer.Description == "")
                            {
                                canNavigateNext = false;
                                WindowManager.ShowToast("Please enter a trailer registration", ToastLength.Long);
                            }
                            else
                            {
                                registration = CurrentView.InspectionData.SelectedTrailer.Description.ToUpper().Replace(" ", "");
                                canNavigateNext = true;
                            }
                        }
                        else
                        {
                            registration = CurrentView.InspectionData.SelectedTrailer.Registration.ToUpper().Replace(" ", "");
                            canNavigateNext = true;
                        }
                        break;

                    case InspectionWorkflowMode.PreTripDriver:
                        if (CurrentView.InspectionData.SelectedDriver == null)
                        {
                            canNavigateNext = false;
                            WindowManager.ShowToast("Please select a driver", ToastLength.Long);
                        }
                        else if (CurrentView.InspectionData.SelectedDriver.IsNew == true)
                        {
                            if (CurrentView.InspectionData.SelectedDriver.DriverName == "")
                            {
                                canNavigateNext = false;
                                WindowManager.ShowToast("Please enter the drivers name", ToastLength.Long);
                            }
                            else
                            {
                                // For drivers both branches read DriverName; IsNew only decides
                                // whether an empty name is checked.
                                registration = CurrentView.InspectionData.SelectedDriver.DriverName.ToUpper().Replace(" ", "");
                                canNavigateNext = true;
                            }
                        }
                        else
                        {
                            registration = CurrentView.InspectionData.SelectedDriver.DriverName.ToUpper().Replace(" ", "");
                            canNavigateNext = true;
                        }
                        break;
                    case InspectionWorkflowMode.ElectronicLogBook:
                    case InspectionWorkflowMode.VehicleTyres:
                        break;
                }

                // The limit applies to the normalized text in every mode, driver names included:
                // "ABC 1234 DEFGH" becomes 12 characters and passes, and one more letter makes 13
                // and is rejected.
                if (registration.Length > 12)
                {
                    canNavigateNext = false;
                    WindowManager.ShowToast("The registration you entered is too long", ToastLength.Long);
                }

                if (canNavigateNext)
                { //add all the workflow data to the navigation collection object
                    // Fills in the response only after validation has passed, so a rejected
                    // attempt leaves the response unchanged.
                    CurrentView.InspectionData.CurrentDefinition.Response.SubjectDescription = registration;
                    //Start Time
                    CurrentView.InspectionData.CurrentDefinition.Response.InspectionStartTime = DateTime.Now;
                    //Description
                    CurrentView.InspectionData.CurrentDefinition.Response.Description = string.Format("{0} - {1}", registration, CurrentView.InspectionData.CurrentDefinition.Description); //append vehicle or drivers name
                    // Runs after the response fields are set and before the display page is
                    // pushed.
                    CurrentView.InspectionData.RegisterWorkflowStep();

                    // InspectionDisplayPage receives its inputs through these keyed options; the
                    // InspectionData object filled in above is handed over under the
                    // "InspectionData" key.
                    NameValueItemCollection summaryViewNavigationOptions = new NameValueItemCollection();
                    summaryViewNavigationOptions.Add(new NameValueItem { Key = "WorkflowMode", Value = CurrentView.WorkflowMode });
                    summaryViewNavigationOptions.Add(new NameValueItem { Key = "InspectionData", Value = CurrentView.InspectionData });
                    WindowManager.PushAsync<InspectionDisplayPage>(summaryViewNavigationOptions);
                }
            }
            catch (Exception Ex)
            {
                // Any failure while validating or navigating is logged and the user stays on this
                // page.
                ErrorLogger.WriteLog(Ex);
            }
        }
        //-----------------------------------------------------------------------------
    }
}
