/*
 * Runs the trailer step of an inspection: the user chooses whether to add a trailer inspection,
 * picks a trailer and a trailer inspection definition, and moves on. InitializeCompleted wires the
 * segment control and two tap overlays once the TrailerOptionsModel is bound, and
 * CurrentViewActionCompleted routes the model's messages to refresh, alert or navigation. The two
 * pickers and the alert share the isSelecting and isAlerting flags so that awaited dialogs are not
 * opened twice. The definition picker sets initializeOnNavigateNext, and NavigateNext consumes it
 * to build a fresh child response. NavigateNext then pushes TrailerDisplayPage when the trailer
 * option is on, or SignOffPage when it is off, passing the shared InspectionData.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrailerOptionsPage :  DynamicPage
    {
        /// <summary>
        /// Returns null while BindingContext is not a TrailerOptionsModel; RefreshUI checks for
        /// that, while the other members dereference it directly.
        /// </summary>
        public TrailerOptionsModel CurrentView { get { return BindingContext as TrailerOptionsModel; } }

        /// <summary>
        /// Set by the definition picker when the chosen definition should become the child
        /// definition; NavigateNext then initializes its items and response once and clears the
        /// flag, so going back and forward keeps existing answers.
        /// </summary>
        bool initializeOnNavigateNext;

        /// <summary>
        /// True while either picker is awaiting a selection, so a second tap on either overlay is
        /// ignored until the first picker returns.
        /// </summary>
        bool isSelecting;
        /// <summary>
        /// True while a warning dialog is open; shared by AlertOnInspectionLoss and the definition
        /// picker so their dialogs never stack.
        /// </summary>
        bool isAlerting;
        /// <summary>
        /// Reset to true at the start of each NavigateNext call; the registration checks clear it
        /// to block the push.
        /// </summary>
        bool canNavigateNext = true;

        /// <summary>
        /// Last results returned by the two pickers; a cancelled pick leaves null here.
        /// </summary>
        Vehicle indexPickerTrailer;
        Definition indexPickerDefinition;
        
        /// <summary>
        /// Empty until InitializeCompleted replaces the title with the model's DisplayTitle.
        /// </summary>
        public override string DefaultTitle { get { return ""; } }
        
        /// <summary>
        /// Builds a new view instance on every read.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                var defaultView = new TrailerOptionsPageView();
                return defaultView;
            }
        }

        #region // ----- Constructors -----

        public TrailerOptionsPage()
        {
            InitializeComponent();
        }

        #endregion

        #region // ----- Start Up -----

        protected override void OnInitialize()
        {
            // Loads the model as binding context asynchronously; everything that needs CurrentView
            // is done in InitializeCompleted.
            InitializeDataContextAsync<TrailerOptionsModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                // The base call comes first because the code after it reads CurrentView.
                base.InitializeCompleted(context);

                Title = CurrentView.DisplayTitle;

                // Each control is looked up by name and is optional; a missing one is skipped
                // rather than treated as an error.
                var buttonGroup = ContentView.FindByName<ButtonGroup>("buttonGroup");
                if (buttonGroup != null)
                {
                    buttonGroup.ItemTapped += buttonGroup_ItemTapped;
                }

                var boxViewTrailerDefinitionIndexPickerTap = ContentView.FindByName<BoxView>("boxViewTrailerDefinitionIndexPickerTap");
                if ( boxViewTrailerDefinitionIndexPickerTap != null)
                {
                    // The transparent BoxView takes the taps for the definition picker; the
                    // command passes the box as sender and empty event args.
                    boxViewTrailerDefinitionIndexPickerTap.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => {
                        TrailerDefinitionIndexPicker_Tapped(boxViewTrailerDefinitionIndexPickerTap, new System.EventArgs() ); })});
                }

                var boxViewTrailerIndexPickerTap = ContentView.FindByName<BoxView>("boxViewTrailerIndexPickerTap");
                if (boxViewTrailerIndexPickerTap != null)
                {
                    boxViewTrailerIndexPickerTap.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => {
                        TrailerIndexPicker_Tapped(boxViewTrailerIndexPickerTap, new System.EventArgs() ); })});
                }
                
                // Brings the visibility of the trailer controls in line with the option's current
                // value.
                RefreshUI();
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, so the page can stay with only part of its
                // wiring done.
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #region // ----- ViewActionCompleted -----

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                base.CurrentViewActionCompleted(sender, e);

                switch (e.ActionType)
                {
                    case ViewActionType.BindingContextEvent:
                        // The ".Alert" message may warn and clear the trailer selection; plain
                        // "TrailerOptionChanged" toggles only addTrailerGrid and leaves the
                        // entries alone; any other binding message runs a full RefreshUI.
                        if (e.Message == "TrailerOptionChanged.Alert")
                        {
                            AlertOnInspectionLoss();
                        }
                        else if (e.Message == "TrailerOptionChanged")
                        {
                            var addTrailerGrid = ContentView.FindByName<Grid>("addTrailerGrid");
                            if (addTrailerGrid != null)
                            {
                                if (CurrentView.InspectionData.TrailerOptionEnabled)
                                {
                                    addTrailerGrid.IsVisible = true;
                                }
                                else
                                {
                                    addTrailerGrid.IsVisible = false;
                                }
                            }
                        }

                        else
                        {
                            RefreshUI();
                        }

                        break;
                    case ViewActionType.Navigation:

                        // "Next" validates and may push the next page; "Back" pops this page;
                        // other navigation messages are ignored.
                        if (e.Message == "Next")
                        {
                            NavigateNext();
                        }
                        else if (e.Message == "Back")
                        {
                            WindowManager.PopAsync();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #region // ----- Event Handlers

        /// <summary>
        /// Warns only when the trailer inspection has unsaved changes and no other alert is open.
        /// On Cancel it flips TrailerOptionEnabled back and keeps the selections. Otherwise,
        /// including when an alert is already open and no dialog appears, proceed stays true and
        /// the child definition and trailer are cleared.
        /// </summary>
        private async void AlertOnInspectionLoss()
        {
            try
            {
                var proceed = true;

                if (CurrentView.TrailerInspectionHasDirtyFlag && !isAlerting)
                {
                    isAlerting = true;
                    if (await MessageWindow.ShowAsync($"You will lose the trailer inspection that you started.", "Warning!", "Proceed", "Cancel") == false)
                    {
                        proceed = false;
                        // Undoes the user's switch, since Cancel means the change that raised the
                        // alert is abandoned.
                        ToggleWorkflowMode();
                    }
                    isAlerting = false;
                }

                if (proceed)
                {
                    // Clearing both forces a fresh pick of trailer and inspection if the option is
                    // turned on again.
                    CurrentView.InspectionData.CurrentDefinition.ChildDefinition = null;
                    CurrentView.InspectionData.SelectedTrailer = null;
                    CurrentView.RefreshBindings();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Segment 0 turns the trailer option off and segment 1 turns it on. Any other index leaves
        /// the option as it was but still marks it as changed by the user and refreshes. An item
        /// that is not a Segment throws, and the exception is logged.
        /// </summary>
        private void buttonGroup_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                CurrentView.InspectionData.TrailerOptionChangedByUser = true;

                switch ((e.Item as Segment).Index)
                {
                    case 0:
                        CurrentView.InspectionData.TrailerOptionEnabled = false;
                        break;
                    case 1:
                        CurrentView.InspectionData.TrailerOptionEnabled = true;
                        break;
                }

                RefreshUI();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #region // ----- Methods -----

        /// <summary>
        /// Inverts the option; used only to undo the user's choice after a cancelled warning.
        /// </summary>
        private void ToggleWorkflowMode()
        {
            CurrentView.InspectionData.TrailerOptionEnabled = !CurrentView.InspectionData.TrailerOptionEnabled;
        }

        /// <summary>
        /// Sets the add-trailer grid and both index entries to visible when the trailer option is
        /// on and hidden when it is off. Controls not found are skipped, and nothing happens while
        /// CurrentView is null.
        /// </summary>
        private void RefreshUI()
        {
            try
            {
                if (CurrentView != null)
                {
                    var addTrailerGrid = ContentView.FindByName<Grid>("addTrailerGrid");
                    var entryTrailerIndex = ContentView.FindByName<Xamarin.Forms.Entry>("EntryTrailerIndex");
                    var entryTrailerDefinitionIndex = ContentView.FindByName<Xamarin.Forms.Entry>("EntryTrailerDefinitionIndex");

                    if (CurrentView.InspectionData.TrailerOptionEnabled)
                    {
                        if (addTrailerGrid != null)
                        {
                            addTrailerGrid.IsVisible = true;
                        }

                        if (entryTrailerIndex != null)
                        {
                            entryTrailerIndex.IsVisible = true;
                        }

                        if (entryTrailerDefinitionIndex != null)
                        {
                            entryTrailerDefinitionIndex.IsVisible = true;
                        }
                    }
                    else
                    {
                        if (addTrailerGrid != null)
                        {
                            addTrailerGrid.IsVisible = false;
                        }

                        if (entryTrailerIndex != null)
                        {
                            entryTrailerIndex.IsVisible = false;
                        }

                        if (entryTrailerDefinitionIndex != null)
                        {
                            entryTrailerDefinitionIndex.IsVisible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Opens a searchable trailer picker filled from the model, with FilterVehicle doing the
        /// search; the string arguments are passed to CardGroupIndexPage as they stand.
        /// </summary>
        async void TrailerIndexPicker_Tapped(object sender, System.EventArgs e)
        {
            try
            {
                if (!isSelecting)
                {
                    isSelecting = true;

                    indexPickerTrailer = await CardGroupIndexPage.SelectItem<Vehicle>("Select trailer", "Registration", CurrentView.BuildTrailerCollection(), (collection, search) => { return CurrentView.FilterVehicle(collection, search); }, "FleetName");

                    if (indexPickerTrailer != null)
                    {
                        CurrentView.InspectionData.SelectedTrailer = indexPickerTrailer;

                        var entryTrailerRegistration = ContentView.FindByName<Xamarin.Forms.Entry>("EntryTrailerRegistration");

                        if (entryTrailerRegistration != null)
                        {
                            // An Id of -1 shows the registration entry; any other Id hides it.
                            if (indexPickerTrailer.Id != -1)
                            {
                                entryTrailerRegistration.IsVisible = false;
                            }
                            else
                            {
                                entryTrailerRegistration.IsVisible = true;
                            }
                        }
                    }

                    // Bindings are refreshed even when the pick was cancelled and nothing changed.
                    CurrentView.RefreshBindings();

                    // Cleared only when the method completes; an exception before this line leaves
                    // it set.
                    isSelecting = false;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Picks a trailer inspection definition and decides whether it replaces the current child
        /// definition. The flag becomes true when the pick is cancelled, when there is no child
        /// yet, when a different definition is chosen with no unsaved answers, or when the user
        /// presses Proceed on the warning. It becomes false on Cancel. Choosing the same Id, or a
        /// dirty change while another alert is open, leaves it unchanged.
        /// </summary>
        async void TrailerDefinitionIndexPicker_Tapped(object sender, System.EventArgs e)
        {
            try
            {
                if (!isSelecting)
                {
                    isSelecting = true;

                    indexPickerDefinition = await CardGroupIndexPage.SelectItem<Definition>("Select Trailer Inspection", "Name", 
                        CurrentView.AdditionalDefinitionCollection.ToObservableCollection(),
                        (collection, search) => { return CurrentView.FilterDefinitions(collection, search); });

                    if (indexPickerDefinition != null)
                    {
                        if (CurrentView.InspectionData.CurrentDefinition.ChildDefinition != null)
                        {
                            if (CurrentView.InspectionData.CurrentDefinition.ChildDefinition.Id != indexPickerDefinition.Id)
                            {
                                if (CurrentView.TrailerInspectionHasDirtyFlag)
                                {
                                    if (!isAlerting)
                                    {
                                        isAlerting = true;

                                        // Example: child Id 5 has answers and the user picks Id 7;
                                        // Cancel sets the flag false and child 5 stays, while
                                        // Proceed sets it true and child 7 replaces it.
                                        if (await MessageWindow.ShowAsync($"Your current trailer inspection has unsaved responses, which will be lost.", "Selected inspection change!", "Proceed", "Cancel"))
                                        {
                                            initializeOnNavigateNext = true;
                                        }
                                        else
                                        {
                                            initializeOnNavigateNext = false;
                                        }

                                        isAlerting = false;
                                    }
                                }
                                else
                                {
                                    initializeOnNavigateNext = true;
                                }
                            }
                        }
                        else
                        {
                            initializeOnNavigateNext = true;
                        }
                    }
                    else
                    {
                        // A cancelled pick also sets the flag, so the assignment below stores null
                        // as the child definition.
                        initializeOnNavigateNext = true;
                    }

                    // When the flag is false the previous child definition and its responses stay
                    // in place.
                    if (initializeOnNavigateNext)
                    {
                        CurrentView.InspectionData.CurrentDefinition.ChildDefinition = indexPickerDefinition;
                        CurrentView.RefreshBindings();
                    }

                    isSelecting = false;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// With the trailer option on, it checks that a trailer and an inspection are chosen,
        /// builds the child response if needed, validates the registration and pushes
        /// TrailerDisplayPage in Standard mode. With the option off, it pushes SignOffPage in
        /// TrailerOptionsSkip mode without any checks.
        /// </summary>
        private void NavigateNext()
        {
            try
            {
                canNavigateNext = true;
                string description = "";

                if (CurrentView.InspectionData.TrailerOptionEnabled)
                {
                    // The model shows these exact placeholder texts when nothing is selected, so a
                    // match means a selection is missing.
                    if (CurrentView.TrailerDefinitionDescription == "Please select an inspection ..." || CurrentView.TrailerDescription == "Please select a trailer...")
                    {
                        WindowManager.ShowToast($"Please select a trailer and an inspection to proceed.", ToastLength.Long);
                    }
                    else
                    {
                        // Runs once per new definition: it initializes items and response, links
                        // the child response to the parent response, sets the trailer as subject
                        // and gives every question with a response item the main vehicle's depot.
                        if (initializeOnNavigateNext)
                        {
                            CurrentView.InspectionData.CurrentDefinition.ChildDefinition.InitializeItems();
                            CurrentView.InspectionData.CurrentDefinition.ChildDefinition.InitializeResponse();

                            if (CurrentView.InspectionData.CurrentDefinition != null)
                            {
                                CurrentView.InspectionData.CurrentDefinition.ChildDefinition.Response.ParentResponseIdentifier = 
                                    CurrentView.InspectionData.CurrentDefinition.Response.ResponseIdentifier;
                            }

                            if (CurrentView.InspectionData.SelectedTrailer != null)
                            {
                                CurrentView.InspectionData.CurrentDefinition.ChildDefinition.RefreshResponseSubject(
                                    CurrentView.InspectionData.SelectedTrailer);
                            }

                            if (CurrentView.InspectionData.SelectedVehicle != null && CurrentView.InspectionData.CurrentDefinition != null &&
                                CurrentView.InspectionData.CurrentDefinition.ChildDefinition != null)
                            {
                                foreach (var groups in CurrentView.InspectionData.CurrentDefinition.ChildDefinition.GroupCollection)
                                {
                                    foreach (var question in groups.QuestionCollection)
                                    {
                                        if (question.ResponseItem != null)
                                        {
                                            question.ResponseItem.UnitDepot = CurrentView.InspectionData.SelectedVehicle.Depot;
                                        }
                                    }
                                }
                            }

                            // Cleared so that returning to this page and pressing Next again keeps
                            // the answers already given.
                            initializeOnNavigateNext = false;
                        }

                        if (CurrentView.InspectionData.CurrentDefinition.ChildDefinition != null && CurrentView.InspectionData.SelectedTrailer != null)
                        {
                            // A new trailer uses the registration typed into Description; an
                            // existing one uses its stored Registration.
                            if (CurrentView.InspectionData.SelectedTrailer.IsNew)
                            {
                                if (CurrentView.InspectionData.SelectedTrailer.Description == "")
                                {
                                    canNavigateNext = false;
                                    WindowManager.ShowToast($"Please enter a trailer registration!", ToastLength.Long);
                                }
                                else
                                {
                                    // Upper-cased with spaces removed, for example "ab 12 cde"
                                    // becomes "AB12CDE" (7 characters).
                                    description = CurrentView.InspectionData.SelectedTrailer.Description.ToUpper().Replace(" ", "");
                                }
                            }
                            else
                            {
                                description = CurrentView.InspectionData.SelectedTrailer.Registration.ToUpper().Replace(" ", "");
                            }

                            // More than 10 characters is rejected, for example "ABC 123 DEFG H"
                            // becomes "ABC123DEFGH" (11) and blocks navigation.
                            if (description.Length > 10)
                            {
                                canNavigateNext = false;
                                WindowManager.ShowToast($"The registration you entered is too long", ToastLength.Long);
                            }

                            if (canNavigateNext)
                            {
                                // The child response takes the normalized registration, a
                                // "registration - inspection" description, the trailer Id and the
                                // current local time; the start time is stamped again on each
                                // successful Next.
                                CurrentView.InspectionData.CurrentDefinition.ChildDefinition.Response.SubjectDescription = description;
                                CurrentView.InspectionData.CurrentDefinition.ChildDefinition.Response.Description =
                                    $"{description} - {CurrentView.InspectionData.CurrentDefinition.ChildDefinition.Description}";
                                CurrentView.InspectionData.CurrentDefinition.ChildDefinition.Response.SubjectId = CurrentView.InspectionData.SelectedTrailer.Id;
                                CurrentView.InspectionData.CurrentDefinition.ChildDefinition.Response.InspectionStartTime = DateTime.Now;

                                // The workflow step is registered before the push; the next page
                                // gets the mode and the same InspectionData object.
                                CurrentView.InspectionData.RegisterWorkflowStep();
                                var navigationValues = new NameValueItemCollection();
                                navigationValues.Add(new NameValueItem() { Key = "WorkflowMode", Value = InspectionWorkflowMode.Standard });
                                navigationValues.Add(new NameValueItem() { Key = "InspectionData", Value = CurrentView.InspectionData });
                                WindowManager.PushAsync<TrailerDisplayPage>(navigationValues);
                            }
                        }
                        else
                        {
                            WindowManager.ShowToast($"Please select a trailer and an inspection to proceed.", ToastLength.Long);
                        }

                    }
                }
                else
                {
                    if (canNavigateNext)
                    {
                        CurrentView.InspectionData.RegisterWorkflowStep();
                        var navigationValues = new NameValueItemCollection();
                        navigationValues.Add(new NameValueItem() { Key = "WorkflowMode", Value = InspectionWorkflowMode.TrailerOptionsSkip });
                        navigationValues.Add(new NameValueItem() { Key = "InspectionData", Value = CurrentView.InspectionData });
                        WindowManager.PushAsync<SignOffPage>(navigationValues);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion
    }
}
