/*
 * Renders an inspection questionnaire as a scrolling list of group expanders, each holding one
 * input control per question, and writes the user's input back into each question's ResponseItem.
 * The control for each question is chosen from its InputType. Once the InspectionDisplayModel data
 * context is ready, InitializeCompleted sets up the toolbar and buttons for the workflow mode and
 * calls RefreshUI. RefreshUI builds the view tree on a background task and then swaps it into the
 * page on the dispatcher. The displayChild flag is shared by RefreshUI, CalculateQuestionGroup and
 * NavigateNext, and decides whether the parent definition's groups or its ChildDefinition's groups
 * are shown. View-model actions refresh the list, add or remove additional entries, or close
 * through NavigateNext, which validates the response and pushes the next workflow page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.UserInterface.Drivers;
using Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Primitives;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Pelratia.AdvancedServices.Core.Application;
using ImageButton = Pelratia.Common.UI.ImageButton;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InspectionDisplayPage : DynamicPage
    {
        #region Fields

        /// <summary>
        /// When true, RefreshUI takes the title and groups from CurrentDefinition.ChildDefinition
        /// instead of CurrentDefinition, and so does CalculateQuestionGroup in
        /// VisualizeQuestionnaire. It is set when entering child vehicle check mode and is toggled
        /// by NavigateNext in visualize mode.
        /// </summary>
        private bool displayChild;
        /// <summary>
        /// Set while the notes editor page is open, so a second tap on an editor button is ignored.
        /// It is cleared only after the editor returns.
        /// </summary>
        private bool isEditing;
        /// <summary>
        /// Set while the answer selection page is open, so repeated taps on a dropdown overlay are
        /// ignored until a selection comes back.
        /// </summary>
        private bool isSelecting;

        /// <summary>
        /// Replaced with a new instance on every RefreshUI call and then placed into the
        /// contentMain view. The old tree is dropped, not reused.
        /// </summary>
        private ScrollView questionDisplayView;
        private StackLayout questionsContainer;

        #endregion

        #region Properties

        /// <summary>
        /// Null when the binding context is not an InspectionDisplayModel. Most members below
        /// dereference it without a null check, so they only work after initialization has set the
        /// context.
        /// </summary>
        public InspectionDisplayModel CurrentView => BindingContext as InspectionDisplayModel;

        /// <summary>
        /// Left empty here because RefreshUI sets Title from the response description once the data
        /// is loaded.
        /// </summary>
        public override string DefaultTitle => "";

        /// <summary>
        /// Each read of this property creates a new InspectionDisplayPageView.
        /// </summary>
        protected override ContentView DefaultView => new InspectionDisplayPageView();

        #endregion

        public InspectionDisplayPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // Loads the data context asynchronously. CurrentView depends on the loaded context
            // being an InspectionDisplayModel.
            InitializeDataContextAsync<InspectionDisplayModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);

                // Added before the mode checks. Whether the auto-complete item appears depends
                // only on the application identifier, a company setting and the definition's
                // CanAutoComplete, not on the workflow mode.
                GenerateQuestionnaireAutoCompleteButton();

                // Child vehicle check mode shows the child definition from the start. Every other
                // mode begins with the parent definition, and in visualize mode NavigateNext can
                // switch to the child later.
                if (CurrentView.WorkflowMode == InspectionWorkflowMode.ExecuteChildDriverVehicleCheck)
                    displayChild = true;

                // Hide Next button in off track reports
                if (CurrentView.WorkflowMode != InspectionWorkflowMode.VisualizeAdHocQuestionnaire &&
                    CurrentView.WorkflowMode != InspectionWorkflowMode.ExecuteAdHocQuestionnaire)
                {
                    // Next is shown in every mode except the two ad hoc questionnaire modes, which
                    // use Complete or Done instead. If the view has no such button, nothing
                    // happens.
                    var btnNext = ContentView.FindByName<Button>("buttonNext");
                    if (btnNext != null)
                        btnNext.IsVisible = true;
                }

                if (CurrentView.WorkflowMode == InspectionWorkflowMode.ExecuteAdHocQuestionnaire ||
                    CurrentView.WorkflowMode == InspectionWorkflowMode.ExecuteAdHocXmlInspection)
                {
                    // When running within a workflow we need to warn the user when they leave the page so they don't lose data
                    EnableConfirmClose();
                }

                // In off track inspections we want the complete button displayed and the opposite for the next button
                if (CurrentView.WorkflowMode == InspectionWorkflowMode.ExecuteAdHocQuestionnaire)
                {
                    // Only ExecuteAdHocQuestionnaire shows Complete. Its handler validates, saves
                    // with the manifest and returns to AdHocQuestionnairePage.
                    var btnComplete = ContentView.FindByName<Button>("buttonComplete");

                    if (btnComplete != null)
                    {
                        btnComplete.IsVisible = true;
                        btnComplete.Clicked += ButtonComplete_Clicked;
                    }
                }

                // We need a simple done button in visualisation mode to peruse without risk of completing inspection
                if (CurrentView.WorkflowMode == InspectionWorkflowMode.VisualizeAdHocQuestionnaire)
                {
                    // Done validates and pops the page without saving anything.
                    var btnDone = ContentView.FindByName<Button>("buttonDone");

                    if (btnDone != null)
                    {
                        btnDone.IsVisible = true;
                        btnDone.Clicked += ButtonDone_Clicked;
                    }
                }

                // The list is built only after all buttons are configured. Later rebuilds come
                // from Refresh actions, auto-complete and NavigateNext.
                RefreshUI();
            }
            catch (Exception ex)
            {
                // A failure during setup is logged and swallowed. The page stays open with
                // whatever was configured before the exception.
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Runs the base handling first, then acts on the action type. Refresh rebuilds the list.
        /// Close navigates only for the exact messages Next and Back; any other Close message does
        /// nothing here. RemoveMessage and AddAdditionalItem edit a ResponseItem's
        /// ResponseItemAdditionals list.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                base.CurrentViewActionCompleted(sender, e);

                if (e.ActionType == ViewActionType.Refresh)
                    RefreshUI();
                else if (e.ActionType == ViewActionType.Close)
                {
                    // The message is compared as exact, case-sensitive text, so "next" would be
                    // ignored.
                    if (e.Message == "Next")
                        NavigateNext();
                    else if (e.Message == "Back") WindowManager.PopAsync();
                }
                else if (e.ActionType == ViewActionType.RemoveMessage)
                {
                    // A RemoveMessage from an additional entry removes that entry. Every question's
                    // additionals are searched, the entry equal to the sender is taken out, and
                    // UpdateResponseAdditionals is called on that response. The search does not
                    // stop at the first match.
                    if (sender is ResponseItemAdditional responseItem)
                        foreach (var group in CurrentView.InspectionData.CurrentDefinition.GroupCollection)
                        foreach (var question in group.QuestionCollection)
                        {
                            var removeItem = question.ResponseItem.ResponseItemAdditionals
                                .Where(o => o == responseItem).FirstOrDefault();
                            if (removeItem != null)
                            {
                                // Remove runs after FirstOrDefault has already produced its
                                // result, so the list is not changed while the query is
                                // enumerating it.
                                question.ResponseItem.ResponseItemAdditionals.Remove(removeItem);
                                // Called after each removal so the response reflects the shortened
                                // list.
                                question.ResponseItem.UpdateResponseAdditionals();
                            }
                        }
                }
                else if (e.ActionType == ViewActionType.AddAdditionalItem)
                    if (sender is ResponseItem responseItem)
                    {
                        // An AddAdditionalItem from a ResponseItem appends one blank additional entry. It
                        // copies the item's company, response and item identifiers, so the new row
                        // belongs to the same response.
                        var newItem = responseItem.ResponseItemAdditionals;
                        // The new entry starts with an empty Label. The MultiInput ItemsControl
                        // built in AddQuestion is bound to this same collection.
                        newItem.Add(new ResponseItemAdditional
                        {
                            CompanyId = responseItem.CompanyId,
                            ResponseIdentifier = responseItem.ResponseIdentifier,
                            ItemIdentifier = responseItem.ItemIdentifier,
                            Label = ""
                        });
                        // Called after Add so the response takes in the new, still blank, entry.
                        responseItem.UpdateResponseAdditionals();
                    }
            }
            catch (Exception ex)
            {
                // Errors from any branch are logged and swallowed, so a failed add or remove
                // leaves the page open.
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Rebuilds the whole question list in three stages. The calling thread shows the loading
        /// card and resets the title. A thread-pool task builds a fresh ScrollView and StackLayout
        /// tree. Finally the dispatcher puts that tree into contentMain and hides the loading card.
        /// Each call creates new objects and never reuses the previous tree.
        /// </summary>
        private void RefreshUI()
        {
            try
            {
                // Display the loading screen
                var cardLoading = ContentView.FindByName<Card>("cardLoading");
                // Shown before the background work starts. Only the dispatcher callback at the end
                // of a successful build hides it again.
                if (cardLoading != null) cardLoading.IsVisible = true;

                // Reset the title
                if (displayChild)
                    Title = CurrentView.InspectionData.CurrentDefinition.ChildDefinition.Response.Description;
                else
                    Title = CurrentView.InspectionData.CurrentDefinition.Response.Description;

                // The views are created off the UI thread. Only attaching the finished tree to the
                // page is sent back through CurrentDispatcher.
                Task.Run(() =>
                {
                    try
                    {
                        questionDisplayView = new ScrollView
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.FillAndExpand
                        };
                        questionsContainer = new StackLayout {Spacing = 0};

                        var count = 0;
                        // The child view shows only the child definition's groups. The parent view
                        // shows AdditionalGroupCollection groups first, when there are any, and
                        // then GroupCollection. Each group becomes an expander header whose
                        // content is a stack of question rows.
                        if (displayChild)
                        {
                            foreach (var group in CurrentView.InspectionData.CurrentDefinition.ChildDefinition
                                .GroupCollection)
                            {
                                // UIHelper creates the header for the group. Its Content is
                                // assigned only after every question of the group has been added
                                // to the stack.
                                var header = UIHelper.GetGroupHeaderGrid(group); // Expander for the group
                                var groupContainer = new StackLayout
                                    {Padding = 0, Margin = 0, Spacing = 0, BackgroundColor = Color.Transparent};
                                count++;
                                foreach (var question in group.QuestionCollection)
                                {
                                    AddQuestion(question, groupContainer);
                                    count++;
                                }

                                header.Content = groupContainer;
                                questionsContainer.Children.Add(header);
                            }
                        }
                        else
                        {
                            // The null and Count checks skip this section when there are no
                            // additional groups. GroupCollection below is enumerated without such
                            // a check.
                            if (CurrentView.InspectionData.CurrentDefinition.AdditionalGroupCollection != null &&
                                CurrentView.InspectionData.CurrentDefinition.AdditionalGroupCollection.Count > 0)
                            {
                                foreach (var group in CurrentView.InspectionData.CurrentDefinition
                                    .AdditionalGroupCollection)
                                {
                                    var header = UIHelper.GetGroupHeaderGrid(group); // Expander for the group
                                    var groupContainer = new StackLayout
                                        {Padding = 0, Margin = 0, Spacing = 0, BackgroundColor = Color.Transparent};
                                    count++;
                                    foreach (var question in group.QuestionCollection)
                                    {
                                        AddQuestion(question, groupContainer);
                                        count++;
                                    }

                                    header.Content = groupContainer;
                                    questionsContainer.Children.Add(header);
                                }
                            }

                            // Main groups always come after any additional groups, in collection
                            // order.
                            foreach (var group in CurrentView.InspectionData.CurrentDefinition.GroupCollection)
                            {
                                var header = UIHelper.GetGroupHeaderGrid(group); // Expander for the group
                                var groupContainer = new StackLayout
                                    {Padding = 0, Margin = 0, Spacing = 0, BackgroundColor = Color.Transparent};
                                count++;
                                foreach (var question in group.QuestionCollection)
                                {
                                    AddQuestion(question, groupContainer);
                                    count++;
                                }

                                header.Content = groupContainer;
                                questionsContainer.Children.Add(header);
                            }
                        }

                        // The scroll view gets its content before the dispatcher step, so the UI
                        // thread only has to swap one finished view into place.
                        questionDisplayView.Content = questionsContainer;
                        CurrentDispatcher.BeginInvoke(() =>
                        {
                            try
                            {
                                // If contentMain is not found, the new tree is discarded, but the
                                // loading card is still hidden.
                                var displayContainer = ContentView.FindByName<ContentView>("contentMain");
                                if (displayContainer != null) displayContainer.Content = questionDisplayView;
                                var loadingCard = ContentView.FindByName<Card>("cardLoading");
                                if (loadingCard != null) loadingCard.IsVisible = false;
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }
                        });
                    }
                    catch (Exception ex)
                    {
                        // A failure while building is logged. The loading card then stays visible,
                        // because the dispatcher step is never queued.
                        ErrorLogger.WriteLog(ex);
                    }
                });
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Builds one question row and appends it to content. UIHelper supplies a surrounding grid
        /// and a container whose Content is the grid the controls go into. In that grid, column 0
        /// holds the status border across rows 0 to 2, column 1 row 1 holds the input control, and
        /// column 1 row 2 holds the additional options when the question has any.
        /// </summary>
        private void AddQuestion(Question question, StackLayout content)
        {
            try
            {
                var questionSurroundGrid = UIHelper.GetOuterQuestionGrid(question);
                var questionOuterGrid = UIHelper.GetInnerQuestionGrid(question);
                // The cast expects the container's Content to be a Grid. Otherwise
                // questionInnerGrid is null, the first Children.Add throws, and the catch logs it,
                // so that question is left out of the list.
                var questionInnerGrid = questionOuterGrid.Content as Grid;

                var outerBorder = new BoxView
                {BindingContext = question, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, BackgroundColor = ResourceHelper.ContentBorderColor};
                // BackgroundColor starts as the content border colour, while Color follows the
                // bound ResponseItem.AnswerStatusColor, so the strip reflects the answer status as
                // it changes.
                outerBorder.SetBinding(BoxView.ColorProperty, "ResponseItem.AnswerStatusColor");
                UIHelper.AddDataTrigger(outerBorder);
                Grid.SetColumn(outerBorder, 0);
                Grid.SetRow(outerBorder, 0);
                Grid.SetRowSpan(outerBorder, 3);
                questionInnerGrid.Children.Add(outerBorder);

                // Picks the input control by InputType. A type not listed here gets no input
                // control, only the border and any additional options.
                switch (question.InputType)
                {
                    // Yes/No and button questions share one segmented button group. A tap on a
                    // segment is recorded by buttonGroup_ItemTapped.
                    case InputType.YesNo:
                    case InputType.Buttons:
                        var buttonGroup = UIHelper.GetButtonGroup(question);
                        buttonGroup.ItemTapped += buttonGroup_ItemTapped;
                        Grid.SetColumn(buttonGroup, 1);
                        Grid.SetRow(buttonGroup, 1);
                        questionInnerGrid.Children.Add(buttonGroup);
                        break;
                    case InputType.MultiInput:

                        // A MultiInput question lists its additional entries using the
                        // multiInputItemTemplate from the view's resources, with a 44 by 44 plus
                        // button beneath them.
                        var multiInputStack = new StackLayout {Orientation = StackOrientation.Vertical};
                        var multiInputSegment = new ItemsControl();
                        multiInputSegment.ItemTemplate =
                            ContentView.Resources["multiInputItemTemplate"] as DataTemplate;
                        multiInputSegment.SetBinding(ItemsControl.ItemsSourceProperty,
                            "ResponseItem.ResponseItemAdditionals", BindingMode.TwoWay);

                        multiInputStack.Children.Add(multiInputSegment);

                        var multiInputImageButton = new SmallImageButton();
                        multiInputImageButton.HeightRequest = 44;
                        multiInputImageButton.WidthRequest = 44;
                        multiInputImageButton.ImageSource = ToolBarIconHelper.GetResultFromModeInverse("plus",
                            ClientDataCache.IconThemeMode);
                        // The command parameter is the question's ResponseItem. That is the same
                        // type the AddAdditionalItem branch of CurrentViewActionCompleted expects
                        // as its sender.
                        multiInputImageButton.Command = CurrentView.AddAdditionalItem;
                        multiInputImageButton.CommandParameter = question.ResponseItem;
                        multiInputImageButton.HorizontalOptions = LayoutOptions.End;
                        multiInputStack.Children.Add(multiInputImageButton);

                        Grid.SetColumn(multiInputStack, 1);
                        Grid.SetRow(multiInputStack, 1);
                        questionInnerGrid.Children.Add(multiInputStack);
                        break;
                    case InputType.Stepper:
                        // Outside VisualizeQuestionnaire, a missing or out-of-range numeric
                        // response is reset to RangeMin before the stepper is built. Example: with
                        // RangeMin 1 and RangeMax 5, a response of 7 or null becomes 1, while 3
                        // stays. In visualize mode, or with no CurrentView, the stored value is
                        // shown unchanged.
                        if (CurrentView != null &&
                            CurrentView.WorkflowMode != InspectionWorkflowMode.VisualizeQuestionnaire)
                            if (!question.ResponseItem.NumericResponse.HasValue ||
                                question.ResponseItem.NumericResponse < question.RangeMin ||
                                question.ResponseItem.NumericResponse > question.RangeMax)
                                question.ResponseItem.NumericResponse = question.RangeMin;

                        // Two columns: a star-sized column for the stepper and a fixed 50-unit
                        // column for the label that shows the current value.
                        var stepperOuterGrid = new Grid
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.Center,
                            ColumnDefinitions = new ColumnDefinitionCollection
                            {
                                new ColumnDefinition {Width = new GridLength(200, GridUnitType.Star)},
                                new ColumnDefinition {Width = new GridLength(50)}
                            }
                        };
                        var stepper = UIHelper.GetStepper(question);
                        // Every stepper change copies the string form of the numeric response into
                        // TextResponse through stepper_ValueChanged.
                        stepper.ValueChanged += stepper_ValueChanged;
                        stepper.VerticalOptions = LayoutOptions.Center;
                        var stepperLabel = new Label
                        {
                            HorizontalOptions = LayoutOptions.CenterAndExpand,
                            VerticalOptions = LayoutOptions.Center,
                            FontAttributes = FontAttributes.Bold,
                            BindingContext = question,
                            VerticalTextAlignment = TextAlignment.Center
                        };

                        // The label uses the Small size on iOS and Medium on Android and UWP. Any
                        // other platform keeps the default font size.
                        switch (Device.RuntimePlatform)
                        {
                            case Device.iOS:
                                stepperLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                                break;
                            case Device.Android:
                                stepperLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
                                break;
                            case Device.UWP:
                                stepperLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
                                break;
                        }

                        // Two-way binding keeps the label text and ResponseItem.NumericResponse in
                        // step.
                        stepperLabel.SetBinding(Label.TextProperty, "ResponseItem.NumericResponse",
                            BindingMode.TwoWay);
                        stepperOuterGrid.Children.Add(stepper, 0, 0);
                        stepperOuterGrid.Children.Add(stepperLabel, 1, 0);
                        Grid.SetColumn(stepperOuterGrid, 1);
                        Grid.SetRow(stepperOuterGrid, 1);
                        questionInnerGrid.Children.Add(stepperOuterGrid);
                        break;
                    case InputType.Text:
                        // Text and Numeric questions both bind to ResponseItem.TextResponse. They
                        // differ only in the keyboard passed to GetEntry.
                        var entryText = UIHelper.GetEntry(question, Keyboard.Text);
                        // BindingMode.Default takes the property's own default mode, which for
                        // Entry.Text is two-way.
                        entryText.SetBinding(Entry.TextProperty, "ResponseItem.TextResponse", BindingMode.Default);
                        Grid.SetColumn(entryText, 1);
                        Grid.SetRow(entryText, 1);
                        questionInnerGrid.Children.Add(entryText);
                        break;
                    case InputType.Numeric:
                        var entryNumeric = UIHelper.GetEntry(question, Keyboard.Numeric);
                        entryNumeric.SetBinding(Entry.TextProperty, "ResponseItem.TextResponse", BindingMode.Default);
                        Grid.SetColumn(entryNumeric, 1);
                        Grid.SetRow(entryNumeric, 1);
                        questionInnerGrid.Children.Add(entryNumeric);
                        break;
                    // Both dropdown types put a transparent BoxView over the picker in the same
                    // cell, with the question as its binding context. Because the BoxView is added
                    // after the picker, it sits on top and its tap goes to extendedPicker_Tapped,
                    // which opens a searchable selection page.
                    case InputType.Dropdown:
                    case InputType.DropdownExtended:
                        var extendedPicker = UIHelper.GetExtendedPicker(question);
                        extendedPicker.SetBinding(Entry.TextProperty, "ResponseItem.TextResponse", BindingMode.Default);
                        var dropDownExtendedGesture = new TapGestureRecognizer();
                        dropDownExtendedGesture.Tapped += extendedPicker_Tapped;

                        var tapExtended = new BoxView
                        {
                            BackgroundColor = Color.Transparent, BindingContext = question
                        };
                        tapExtended.GestureRecognizers.Add(dropDownExtendedGesture);
                        Grid.SetColumn(extendedPicker, 1);
                        Grid.SetRow(extendedPicker, 1);
                        Grid.SetColumn(tapExtended, 1);
                        Grid.SetRow(tapExtended, 1);
                        questionInnerGrid.Children.Add(extendedPicker);
                        questionInnerGrid.Children.Add(tapExtended);
                        break;
                    // The overlay is added after the pad so it lies on top. Tapping it opens
                    // SignaturesPage through signatureGesture_Tapped.
                    case InputType.Signature:
                        var signaturePad = UIHelper.GetSignaturePad(question);
                        var signaturePadOverlay = UIHelper.GetSignaturePadOverlay(question);
                        var signatureGesture = new TapGestureRecognizer();
                        signatureGesture.Tapped += signatureGesture_Tapped;
                        signaturePadOverlay.GestureRecognizers.Add(signatureGesture);
                        Grid.SetColumn(signaturePad, 1);
                        Grid.SetRow(signaturePad, 1);
                        Grid.SetColumn(signaturePadOverlay, 1);
                        Grid.SetRow(signaturePadOverlay, 1);
                        questionInnerGrid.Children.Add(signaturePad);
                        questionInnerGrid.Children.Add(signaturePadOverlay);
                        break;
                    case InputType.Editor:
                        var editorGrid = UIHelper.GetEditor(question);
                        // Only children whose exact type is the ImageButton alias declared at the
                        // top get the Clicked handler. Subclasses do not match the typeof
                        // comparison.
                        foreach (var child in editorGrid.Children)
                            if (child.GetType() == typeof(ImageButton))
                                (child as ImageButton).Clicked += editorButton_Clicked;

                        Grid.SetColumn(editorGrid, 1);
                        Grid.SetRow(editorGrid, 1);
                        questionInnerGrid.Children.Add(editorGrid);
                        break;
                    case InputType.Image:
                        var photoGrid = UIHelper.GetPhotoGrid(question);

                        // A tap anywhere on the photo grid starts the camera. The grid itself is
                        // passed along so the result handler can find its Frame placeholder and
                        // its Image.
                        photoGrid.GestureRecognizers.Add(new TapGestureRecognizer
                        {
                            Command = new Command(() => { ShowPhotoQuestionDialog(photoGrid); })
                        });

                        Grid.SetColumn(photoGrid, 1);
                        Grid.SetRow(photoGrid, 1);
                        questionInnerGrid.Children.Add(photoGrid);
                        break;
                }

                // Any AdditionalOptions value other than None adds an options grid in row 2. Its
                // SmallImageButton children open the attachment list for this question.
                if (question.AdditionalOptions != AdditionalOptionsType.None)
                {
                    var additionalOptionsGrid = UIHelper.GetAdditionalOptionsGrid(question);
                    // Each lambda captures the foreach variable child. In C#, each iteration has
                    // its own copy of that variable, so every command refers to its own button.
                    foreach (var child in additionalOptionsGrid.Children)
                        if (child.GetType() == typeof(SmallImageButton))
                            (child as SmallImageButton).Command = new Command(() =>
                                manageAttachmentsButton_Clicked(child, new EventArgs()));

                    Grid.SetRow(additionalOptionsGrid, 2);
                    Grid.SetColumn(additionalOptionsGrid, 1);
                    questionInnerGrid.Children.Add(additionalOptionsGrid);
                }

                // The inner grid is placed at row 0, column 0, its container joins the surrounding
                // grid, and the finished row is appended to the group's stack last.
                Grid.SetRow(questionInnerGrid, 0);
                Grid.SetColumn(questionInnerGrid, 0);
                questionSurroundGrid.Children.Add(questionOuterGrid);
                content.Children.Add(questionSurroundGrid);
            }
            catch (Exception ex)
            {
                // A failing question is logged and left out. The remaining questions of the group
                // are still added.
                ErrorLogger.WriteLog(ex);
            }
        }

        #region Events

        /// <summary>
        /// Opens CardGroupIndexPage to pick an answer for a dropdown question. Beforehand,
        /// IsSelected is cleared on every answer and set only on the current SelectedAnswer, so the
        /// list opens showing the existing choice. A picked answer is marked selected and becomes
        /// SelectedAnswer. A null result leaves the response unchanged.
        /// </summary>
        private async void extendedPicker_Tapped(object sender, EventArgs e)
        {
            try
            {
                if (isSelecting == false)
                {
                    isSelecting = true;
                    var senderBoxView = sender as BoxView;
                    // The binding context is the question assigned to the overlay BoxView in
                    // AddQuestion.
                    var question = ((Question) senderBoxView.BindingContext);

                    if (question.ResponseItem.SelectedAnswer != null)
                    {
                        foreach (var answer in question.AnswerCollection)
                            if (answer.IsSelected)
                                answer.IsSelected = false;

                        question.ResponseItem.SelectedAnswer.IsSelected = true;
                    }


                    if (question != null)
                    {
                        // Searching is done by FilterAnswer, which is given the answer collection
                        // and the typed text.
                        var answerResult = await CardGroupIndexPage.SelectItem("Select answer", "Search answer",
                            question.AnswerCollection.ToObservableCollection(),
                            (IEnumerable<Answer> collection, string search) => { return FilterAnswer(collection, search); });

                        if (answerResult != null)
                        {
                            answerResult.IsSelected = true;

                            if (question.ResponseItem.SelectedAnswer != null)
                                question.ResponseItem.SelectedAnswer.IsSelected = false;

                            question.ResponseItem.SelectedAnswer = answerResult;
                        }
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
        /// Case-insensitive substring match made by upper-casing both sides, yielding answers
        /// lazily in collection order. Example: the search "no" matches "No" and "Not applicable".
        /// An empty search matches every answer.
        /// </summary>
        private IEnumerable<Answer> FilterAnswer(IEnumerable<Answer> collection, string search)
        {
            foreach (var answer in collection)
                if (answer.Text.ToUpper().Contains(search.ToUpper()))
                    yield return answer;
        }

        /// <summary>
        /// Opens the signature page with localized texts and the existing signature data. A
        /// non-empty result stores the new data and sets TextResponse to "Signed". An empty or null
        /// result changes nothing, so an earlier signature is kept.
        /// </summary>
        private async void signatureGesture_Tapped(object sender, EventArgs e)
        {
            try
            {
                var senderBoxView = sender as BoxView;
                var question = ((Question) senderBoxView.BindingContext);
                var result = await SignaturesPage.GetSignature(
                    Application.LanguageManager.GetString("SignaturePageHeader"),
                    Application.LanguageManager.GetString("SignaturePageClearText"),
                    Application.LanguageManager.GetString("SignaturePageSubmitText"),
                    question.ResponseItem.SignatureData);
                if (!string.IsNullOrEmpty(result))
                {
                    question.ResponseItem.TextResponse = "Signed";
                    question.ResponseItem.SignatureData = result;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void dropDownExtendedGesture_Tapped(object sender, EventArgs e)
        {
            try
            {
                var question = ((Question) ((Entry) sender).BindingContext);
                var result = "";
                if (!string.IsNullOrEmpty(result)) question.ResponseItem.TextResponse = result;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The sender's binding context is the question, so TextResponse mirrors the stepper value
        /// after each change.
        /// </summary>
        private void stepper_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                var question = ((Question) ((Stepper) sender).BindingContext);
                question.ResponseItem.TextResponse = question.ResponseItem.NumericResponseString;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reverts an edit by writing the old text back into TextResponse when the new text breaks
        /// the decimal-place limit. With DecimalPlaces 0, any '.' is refused. With DecimalPlaces 2,
        /// "3.14" is kept but "3.141" reverts to "3.14". Only the text between the first '.' and
        /// any second '.' is counted.
        /// </summary>
        private void ntextboxInput_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                var question = ((Question) ((Entry) sender).BindingContext);

                if (question.DecimalPlaces == 0)
                {
                    if (e.NewTextValue.Contains(".")) question.ResponseItem.TextResponse = e.OldTextValue;
                }
                else if (question.DecimalPlaces > 0 && e.NewTextValue.Contains(".") &&
                         e.NewTextValue.Split('.')[1].Length > question.DecimalPlaces)
                {
                    question.ResponseItem.TextResponse = e.OldTextValue;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Maps the switch state to the answer whose Text is exactly "Checked" or "Unchecked" and
        /// stores that answer's Id as AnswerId. If no such answer exists, FirstOrDefault returns
        /// null, the Id access throws, and the error is logged.
        /// </summary>
        private void checkbox_Toggled(object sender, ToggledEventArgs e)
        {
            try
            {
                var checkbox = sender as Switch;
                if (checkbox != null)
                {
                    var question = checkbox.BindingContext as Question;
                    if (checkbox.IsToggled)
                        question.ResponseItem.AnswerId =
                            question.AnswerCollection.FirstOrDefault(a => a.Text == "Checked").Id;
                    else
                        question.ResponseItem.AnswerId =
                            question.AnswerCollection.FirstOrDefault(a => a.Text == "Unchecked").Id;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Records a segment tap. The segment's Tag holds the Answer, whose Id and object go into
        /// AnswerId and SelectedAnswer, and the segment Title becomes TextResponse.
        /// </summary>
        public void buttonGroup_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                var question = ((Question) ((ButtonGroup) sender).BindingContext);
                var track = ((Segment) e.Item).Tag as Answer;

                question.ResponseItem.AnswerId = track.Id;
                question.ResponseItem.SelectedAnswer = track;
                question.ResponseItem.TextResponse = ((Segment) e.Item).Title;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Finds the answer whose Text equals the picked item and stores its Id, its Text and its
        /// FailureLevel as DefectLevel. When answers share a text, the first one in
        /// AnswerCollection wins.
        /// </summary>
        private void picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var picker = sender as Picker;
                if (picker != null)
                {
                    var question = picker.BindingContext as Question;
                    var answer =
                        question.AnswerCollection.FirstOrDefault(a => a.Text == picker.Items[picker.SelectedIndex]);
                    question.ResponseItem.AnswerId = answer.Id;
                    question.ResponseItem.TextResponse = answer.Text;
                    question.ResponseItem.DefectLevel = (int) answer.FailureLevel;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Opens the notes editor with the current text and 500 as the third argument to
        /// GetEditorText. Whatever comes back, including unchanged or empty text, is written into
        /// TextResponse.
        /// </summary>
        private async void editorButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                if (!isEditing)
                {
                    isEditing = true;
                    var question = ((Question) ((ImageButton) sender).BindingContext);
                    var respItem = question.ResponseItem;
                    var result = await TextEditorPage.GetEditorText("Edit notes", question.ResponseItem.TextResponse, 500);
                    respItem.TextResponse = result;
                    isEditing = false;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Pushes AttachmentListPage with named parameters: the question, its group from
        /// CalculateQuestionGroup (which may be null) and the shared InspectionData.
        /// </summary>
        private void manageAttachmentsButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                var question = ((Question) ((SmallImageButton) sender).BindingContext);
                var group = CalculateQuestionGroup(question);

                var parameters = new NameValueItemCollection
                {
                    new NameValueItem {Key = "Question", Value = question},
                    new NameValueItem {Key = "Group", Value = group},
                    new NameValueItem {Key = "InspectionData", Value = CurrentView.InspectionData}
                };
                WindowManager.PushAsync<AttachmentListPage>(parameters);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Looks up the question's group by GroupId in the definition the current mode uses. Driver
        /// vehicle check, questionnaire and ad hoc visualize modes use the parent GroupCollection.
        /// Child vehicle check mode uses the child's groups. VisualizeQuestionnaire picks either
        /// one according to displayChild. Any other mode, or no match, returns null.
        /// </summary>
        private QuestionGroup CalculateQuestionGroup(Question question)
        {
            QuestionGroup group = null;
            try
            {
                if (CurrentView.WorkflowMode == InspectionWorkflowMode.ExecuteDriverVehicleCheck ||
                    CurrentView.WorkflowMode == InspectionWorkflowMode.ExecuteQuestionnaire ||
                    CurrentView.WorkflowMode == InspectionWorkflowMode.VisualizeAdHocQuestionnaire)
                    group = CurrentView.InspectionData.CurrentDefinition.GroupCollection.FirstOrDefault(g =>
                        g.Id == question.GroupId);
                else if (CurrentView.WorkflowMode == InspectionWorkflowMode.ExecuteChildDriverVehicleCheck)
                    group = CurrentView.InspectionData.CurrentDefinition.ChildDefinition.GroupCollection.FirstOrDefault(
                        g => g.Id == question.GroupId);
                else if (CurrentView.WorkflowMode == InspectionWorkflowMode.VisualizeQuestionnaire)
                    if (!displayChild)
                        group = CurrentView.InspectionData.CurrentDefinition.GroupCollection.FirstOrDefault(g =>
                            g.Id == question.GroupId);
                    else
                        group = CurrentView.InspectionData.CurrentDefinition.ChildDefinition.GroupCollection.FirstOrDefault(
                            g => g.Id == question.GroupId);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return group;
        }

        /// <summary>
        /// Takes a photo, passing the cached DisableSimpleCamera setting to CameraManager, then
        /// hands the result string and the question's grid to ProcessPhotoQuestionResult.
        /// </summary>
        private async void ShowPhotoQuestionDialog(Grid controls)
        {
            var result = await CameraManager.TakePhoto(ClientDataCache.DisableSimpleCamera);
            ProcessPhotoQuestionResult(result, controls);
        }

        /// <summary>
        /// When the camera result contains '#', it is split on '#' and only the first part is
        /// stored; otherwise the whole string is used. Example: "a#b" stores "a". A non-empty
        /// result hides the placeholder and saves the text with DefectLevel 0. An empty result
        /// shows the placeholder again. Any exception, such as from a null result, ends in the
        /// empty catch and leaves the grid unchanged.
        /// </summary>
        private void ProcessPhotoQuestionResult(string result, Grid controls)
        {
            try
            {
                var resultArray = new string[3];
                if (result.ToLower().Contains("#"))
                    resultArray = result.Split('#');
                else
                    resultArray[0] = result;

                Image image = null;
                Xamarin.Forms.Frame placeholder = null;

                // If several match, the last Frame and the last Image among the grid's children
                // are the ones used. The exact type comparison excludes subclasses.
                foreach (var child in controls.Children)
                    if (child.GetType() == typeof(Xamarin.Forms.Frame))
                        placeholder = child as Xamarin.Forms.Frame;
                    else if (child.GetType() == typeof(Image)) image = child as Image;

                if (!string.IsNullOrEmpty(result))
                {
                    placeholder.IsVisible = false;

                    var question = (image.BindingContext as Question);
                    var group = CalculateQuestionGroup(question);

                    question.ResponseItem.TextResponse = resultArray[0];
                    question.ResponseItem.DefectLevel = 0;
                }
                else
                {
                    placeholder.IsVisible = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the Next action. In VisualizeQuestionnaire, when the child definition targets
        /// Both, the first Next stamps the child's start time, switches to the child view and
        /// rebuilds the list. The second Next resets displayChild and carries on.
        /// </summary>
        private void NavigateNext()
        {
            try
            {
                if (CurrentView.WorkflowMode == InspectionWorkflowMode.VisualizeQuestionnaire &&
                    CurrentView.InspectionData.CurrentDefinition.ChildDefinition != null &&
                    CurrentView.InspectionData.CurrentDefinition.ChildDefinition.TargetType == TargetType.Both)
                {
                    if (!displayChild)
                    {
                        CurrentView.InspectionData.CurrentDefinition.ChildDefinition.Response.InspectionStartTime =
                            DateTime.Now;
                        displayChild = true;
                        RefreshUI();
                        return;
                    }

                    displayChild = false;
                }

                // ValidateResponse returns a message, and null or empty means valid. A message is
                // shown and navigation stops.
                var validateResult = CurrentView.InspectionData.CurrentDefinition.ValidateResponse();
                if (!string.IsNullOrEmpty(validateResult))
                {
                    MessageWindow.Show(validateResult, "Error", MessageWindowIconEnum.Error);
                }
                else
                {
                    // A vehicle check registers the step and goes to TrailerOptionsPage with the
                    // child mode, so the child definition is filled in next.
                    if (CurrentView.WorkflowMode == InspectionWorkflowMode.ExecuteDriverVehicleCheck)
                    {
                        CurrentView.InspectionData.RegisterWorkflowStep();
                        var parameters = new NameValueItemCollection();
                        parameters.Add(new NameValueItem {Key = "WorkflowMode", Value = InspectionWorkflowMode.ExecuteChildDriverVehicleCheck});
                        parameters.Add(new NameValueItem {Key = "InspectionData", Value = CurrentView.InspectionData});
                        WindowManager.PushAsync<TrailerOptionsPage>(parameters);
                    }
                    else if (CurrentView.WorkflowMode == InspectionWorkflowMode.ExecuteChildDriverVehicleCheck)
                    {
                        // In child mode, the child response must also validate before SignOffPage
                        // opens. With no child definition, nothing happens.
                        if (CurrentView.InspectionData.CurrentDefinition.ChildDefinition != null)
                        {
                            var childValidateResult =
                                CurrentView.InspectionData.CurrentDefinition.ChildDefinition.ValidateResponse();
                            if (!string.IsNullOrEmpty(childValidateResult))
                            {
                                MessageWindow.Show(childValidateResult, "Error", MessageWindowIconEnum.Error);
                                return;
                            }

                            CurrentView.InspectionData.RegisterWorkflowStep();
                            var parameters = new NameValueItemCollection();
                            parameters.Add(new NameValueItem
                                {Key = "InspectionData", Value = CurrentView.InspectionData});
                            WindowManager.PushAsync<SignOffPage>(parameters);
                        }
                    }
                    else
                    {
                        // Every other mode registers the step and goes to SignOffPage. The mode
                        // passed on is CloseAdHocQuestionnaire, except for an ad hoc XML
                        // inspection, which also passes the Manifest and keeps its own mode.
                        CurrentView.InspectionData.RegisterWorkflowStep();
                        var parameters = new NameValueItemCollection
                        {
                            new NameValueItem {Key = "InspectionData", Value = CurrentView.InspectionData},
                        };

                        var nextMode = InspectionWorkflowMode.CloseAdHocQuestionnaire;

                        if (CurrentView.WorkflowMode == InspectionWorkflowMode.ExecuteAdHocXmlInspection)
                        {
                            parameters.Add(new NameValueItem { Key = "Manifest", Value = CurrentView.Manifest });
                            nextMode = InspectionWorkflowMode.ExecuteAdHocXmlInspection;
                        }


                        parameters.Add(new NameValueItem {Key = "WorkflowMode", Value = nextMode});

                        WindowManager.PushAsync<SignOffPage>(parameters);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        // Handles displaying errors if user uses done button to exit off track report
        private void ButtonDone_Clicked(object sender, EventArgs e)
        {
            // Validation runs first, and then Response.HasErrors decides. If there are errors,
            // OrderErrorMessage is shown with a localized hint; otherwise the page is popped
            // without saving.
            CurrentView.InspectionData.CurrentDefinition.ValidateResponse();

            if (CurrentView.InspectionData.CurrentDefinition.Response.HasErrors)
            {
                MessageWindow.Show($"{CurrentView.InspectionData.CurrentDefinition.Response.OrderErrorMessage()}. " +
                                   $"\n{Application.LanguageManager.GetString("QuestionnaireResponseErrorMessage")}"
                    , Application.LanguageManager.GetString("QuestionnaireResponseErrorTitle"), MessageWindowIconEnum.Error);
            }
            else
            {
                WindowManager.PopAsync();
            }
        }

        /// <summary>
        /// Pops the page only when the message window closed with Yes. Any other result keeps the
        /// page open.
        /// </summary>
        private void confirmDeleteMessage_Closed(object sender, WindowClosedEventArgs e)
        {
            var msgWindow = sender as MessageWindow;
            if (msgWindow.MessageWindowResult == MessageWindowResultEnum.Yes) WindowManager.PopAsync();
        }

        /// <summary>
        /// Validation errors are shown and stop here. Otherwise the questionnaire is saved with the
        /// manifest, and only a successful save shows the success message and goes back to
        /// AdHocQuestionnairePage. A failed save leaves the page as it is.
        /// </summary>
        private async void ButtonComplete_Clicked(object sender, EventArgs e)
        {
            try
            {
                var validateResult = CurrentView.InspectionData.CurrentDefinition.ValidateResponse();
                if (!string.IsNullOrEmpty(validateResult))
                {
                    await MessageWindow.ShowAsync(validateResult, "Error", MessageWindowIconEnum.Error);
                }
                else
                {
                    if (CurrentView.SaveQuestionnaireWithManifest())
                    {
                        var result = await MessageWindow.ShowAsync($"{Title} saved and queued for upload", "Success",
                            MessageWindowIconEnum.Success);
                        NavigateBackToPage(typeof(AdHocQuestionnairePage));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Adds an auto-complete toolbar item only when the running application identifier matches
        /// one of the two known ones, that identifier's company setting is enabled, and the
        /// definition reports CanAutoComplete. Any other identifier never gets the item.
        /// </summary>
        private void GenerateQuestionnaireAutoCompleteButton()
        {
            try
            {
                var enableAutoComplete = false;
                switch (MasApplication.Current.ApplicationIdentifier)
                {
                    case "com.pelratia.advancedservices.manifesthub":
                        // Handle Manifest Hub
                        enableAutoComplete = ClientDataCache.GetCompanySettingToType<bool>(
                            "EnableAutoCompleteQuestionnairesManifests", false);
                        break;
                    case "com.pelratia.advancedservices.inspectionshub":
                        // Handle Inspections Hub
                        enableAutoComplete = ClientDataCache.GetCompanySettingToType<bool>(
                            "EnableAutoCompleteQuestionnairesVehicleChecks", false);
                        break;
                    default:
                        enableAutoComplete = false;
                        break;
                }

                // CanAutoComplete is checked only when the setting has already enabled the
                // feature.
                if (enableAutoComplete)
                    enableAutoComplete = CurrentView.InspectionData.CurrentDefinition.CanAutoComplete;

                if (enableAutoComplete)
                {
                    ToolbarItems.Add(new ToolbarItem
                    {
                        Text = "Auto-complete all questionnaires",
                        IconImageSource =
                            ToolBarIconHelper.GetName("checklist", ClientDataCache.ToolbarIconThemeMode),
                        Command = new Command(() =>
                        {
                            try
                            {
                                WindowManager.ShowWaitDialog();

                                // The item runs AutoComplete on a thread-pool task under a wait
                                // dialog and rebuilds the list through the dispatcher. The task is
                                // not awaited, so the outer catch only covers starting it. Errors
                                // inside are logged, and the finally hides the dialog either way.
                                var task = Task.Run(() =>
                                {
                                    try
                                    {
                                        CurrentView.InspectionData.CurrentDefinition.AutoComplete();

                                        CurrentDispatcher.BeginInvoke(() => { RefreshUI(); });
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                    }
                                    finally
                                    {
                                        WindowManager.HideWaitDialog();
                                    }
                                });
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                                WindowManager.HideWaitDialog();
                            }
                        })
                    });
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
