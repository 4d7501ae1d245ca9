/*
 * Builds the inspection sign-off screen and handles its navigation once the view model finishes.
 * When the SignOffModel data context has loaded, it saves the current responses and then builds a
 * scrolling stack of defect grids, a notes card, a signature card and a sign-off name card, each
 * bound by path to the model. IsReInspection decides which response fields the cards bind to, and
 * the notes and signature handlers use the same choice, so each edit lands on the field that is
 * shown. Editing notes opens a text editor page and rebuilds the whole layout; tapping the
 * signature opens a signature page and writes the result into the response. When the view model
 * reports its default action, the page pops, returns to the ad hoc questionnaire or goes to the
 * root.
 */
#pragma warning disable XF0001 // Control can be instantiated from XAML

using System;
using Pelratia.AdvancedServices.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.AdvancedServices.UserInterface.Drivers;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base;
using Pelratia.Common.UI;
using Pelratia.Base.ViewModel;
using ImageButton = Pelratia.Common.UI.ImageButton;


namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignOffPage : DynamicPage
    {
        /// <summary>
        /// Both controls are replaced with new instances on every RefreshUI call. RefreshDefectsUI
        /// and the card builders add to whatever stackLayout currently holds, so RefreshUI must
        /// create it before calling them.
        /// </summary>
        private ScrollView scrollView;
        private StackLayout stackLayout;

        /// <summary>
        /// / Temporary flag to ensure only one signature pad is opened at a time
        /// Issue that a double press on the signature box opens 2 dialogs
        /// </summary>
        private bool isSignaturePadOpen;

        #region Page

        public SignOffModel CurrentView
        {
            // Returns null until the binding context is a SignOffModel. Most members use this
            // without a null check, so they assume the model has already loaded.
            get { return BindingContext as SignOffModel; }
        }

        public override String DefaultTitle { get { return "Sign and submit"; } }

        /// <summary>
        /// A new SignOffPageView is created on each read, so callers should not expect the same
        /// instance twice.
        /// </summary>
        protected override ContentView DefaultView { get { return (new DefaultViews.SignOffPageView()); } }
        #endregion Page

        #region Constructors

        public SignOffPage()
        {
            InitializeComponent();

            // Disable BackgroundSyncService in the page constructor
            // to prevent crash when the user opens a previously opening
            // page from the background using the notification bar
            // Re-enable the BackgroundSyncService in the signoff action
            DisableBackgroundSyncService();
        }

        #endregion Constructors

        #region Page Management

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<SignOffModel>();
        }

        protected override void InitializeCompleted(Object context)
        {
            try
            {
                // PrepareResponses runs before RefreshUI so the bindings built there read the
                // saved responses. If any step throws, the error is logged and the layout may be
                // left unbuilt.
                base.InitializeCompleted(context);
                // Special case for signoffpage so all current responses are 
                // saved into the model
                CurrentView.InspectionData.PrepareResponses();

                RefreshUI();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                // Only Default actions navigate from here; other action types stop after the base
                // handling. For example, Message "Back" pops in any workflow mode, an ad hoc
                // vehicle check otherwise returns to AdHocQuestionnairePage, and any other case
                // goes to the root.
                base.CurrentViewActionCompleted(sender, e);
                // The signoff view model is performing the save and 
                // navigating to the main account/start page
                if (e.ActionType == ViewActionType.Default)
                {
                    if (e.Message == "Back")
                    {
                        // Back when using a sub workflow
                        // The signoff page is the entry point for a new workflow
                        // This is currently triggered from the Documents page
                        WindowManager.PopAsync();
                    }
                    else if (CurrentView.WorkflowMode == InspectionWorkflowMode.AddHocVehicleCheck)
                    {
                        NavigateBackToPage(typeof(AdHocQuestionnairePage));
                    }
                    else
                    {
                        NavigateToStart();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion Page Management

        #region Refresh UI

        /// <summary>
        /// Builds fresh controls on each call and swaps them into contentViewMain. The order of the
        /// Add calls sets the on-screen order: defect grids, notes, signature, then the name card.
        /// The paths passed to the card builders resolve against the binding context that the
        /// controls inherit once they are placed in the page.
        /// </summary>
        private void RefreshUI()
        {
            try
            {
                // Create all the required controls and add them to the content view in order
                scrollView = new ScrollView() { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand };
                stackLayout = new StackLayout() { Spacing = 0 };

                RefreshDefectsUI();

                // For example, when IsReInspection is true the notes card binds to
                // ReInspectionNotes and the signature card binds to ReInspectionSignature;
                // otherwise they bind to Notes and Signature.
                stackLayout.Children.Add(GetAdditionalNotesUI("Notes (optional)", true, CurrentView.InspectionData.IsReInspection ?
                    "InspectionData.CurrentDefinition.Response.ReInspectionNotes" : "InspectionData.CurrentDefinition.Response.Notes"));
                stackLayout.Children.Add(GetSignatureUI("Signature (tap to open signature screen)", true, CurrentView.InspectionData.IsReInspection ?
                    "InspectionData.CurrentDefinition.Response.ReInspectionSignature" : "InspectionData.CurrentDefinition.Response.Signature"));
                // On a re-inspection the name card is always an editable entry bound to
                // ReInspectedBy, and the company setting below is not read.
                if (CurrentView.InspectionData.IsReInspection)
                {
                    stackLayout.Children.Add(GetSignOffNameUI("Re-inspected by", true, "InspectionData.ReInspectedBy"));
                }
                else
                {
                    bool inspectedByEditableControlRequired = false;
                    // Otherwise, whether the name is editable comes from a company setting chosen
                    // by application identifier. Either identifier listed reads its own setting,
                    // with false passed as the fallback, and any other identifier gives a
                    // read-only label.
                    switch (MasApplication.Current.ApplicationIdentifier)
                    {
                        case "com.pelratia.advancedservices.manifesthub":
                            inspectedByEditableControlRequired = ClientDataCache.GetCompanySettingToType<bool>("InspectedByEditableManifests", false);
                            break;
                        case "com.pelratia.advancedservices.inspectionshub":
                            inspectedByEditableControlRequired = ClientDataCache.GetCompanySettingToType<bool>("InspectedByEditableVehicleChecks", false);
                            break;
                        default:
                            inspectedByEditableControlRequired = false;
                            break;
                    }

                    String inspectedOrCompletedByTitle = "";
                    // Only the title changes with the workflow mode; both titles bind to
                    // InspectedBy.
                    if (CurrentView.WorkflowMode == InspectionWorkflowMode.AddHocVehicleCheck)
                    {
                        inspectedOrCompletedByTitle = "Completed by";
                    }
                    else
                    {
                        inspectedOrCompletedByTitle = "Inspected by";
                    }

                    Card inspectedBy = GetSignOffNameUI(inspectedOrCompletedByTitle, inspectedByEditableControlRequired, "InspectionData.InspectedBy");
                    stackLayout.Children.Add(inspectedBy);
                }

                scrollView.Content = stackLayout;

                // If no contentViewMain is found in the current content view, the layout that was
                // just built is dropped without error.
                var uiContainer = this.ContentView.FindByName<ContentView>("contentViewMain");
                if (uiContainer != null)
                    uiContainer.Content = scrollView;

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Adds up to two defect grids: one for the current definition and one for its child
        /// definition. If CurrentDefinition is null, the ?. stops the second check from throwing
        /// and nothing is added.
        /// </summary>
        private void RefreshDefectsUI()
        {
            try
            {
                if (CurrentView.InspectionData.CurrentDefinition != null)
                    stackLayout.Children.Add(UIHelper.GetInspectionDefectsGrid(CurrentView.InspectionData.CurrentDefinition, CurrentView.WorkflowMode));

                if (CurrentView.InspectionData.CurrentDefinition?.ChildDefinition != null)
                    stackLayout.Children.Add(UIHelper.GetInspectionDefectsGrid(CurrentView.InspectionData.CurrentDefinition.ChildDefinition, CurrentView.WorkflowMode));
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The label is bound two-way to the notes path, but it reaches the card only through the
        /// editor grid that UIHelper builds around it. If an exception occurs, the card is still
        /// returned, possibly with no content, so the layout keeps its slot.
        /// </summary>
        private Card GetAdditionalNotesUI(String text, bool isEditableRequired, String bindingContext)
        {
            Card card = new Card();
            try
            {
                Label label = null;
                Grid questionGrid = UIHelper.GetOuterQuestionGrid();
                Grid innerQuestionGrid = UIHelper.GetPageInnerGrid(UIHelper.GetLabel(text, Xamarin.Forms.Application.Current.Resources["labelHeaderMainStyle"] as Style));

                label = new Label()
                {
                    Margin = new Thickness(10, 5, 5, 5),
                    Style = Xamarin.Forms.Application.Current.Resources["labelMediumMainStyle"] as Style,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.Start,
                };

                label.SetBinding(Label.TextProperty, bindingContext, BindingMode.TwoWay);

                if (isEditableRequired)
                {
                    // Normal text
                    Grid editorGrid = UIHelper.GetPageEditor(label);
                    Grid.SetColumn(editorGrid, 0);
                    Grid.SetRow(editorGrid, 1);
                    innerQuestionGrid.Children.Add(editorGrid);

                    foreach (View child in editorGrid.Children)
                    {
                        // This is an exact type match, so a subclass of ImageButton inside the
                        // editor grid would not get the click handler.
                        if (child.GetType() == typeof(ImageButton))
                        {
                            (child as ImageButton).Clicked += editorButton_Clicked;
                        }
                    }
                }

                Grid.SetRow(innerQuestionGrid, 0);
                Grid.SetColumn(innerQuestionGrid, 0);
                questionGrid.Children.Add(innerQuestionGrid);

                card.Content = questionGrid;

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return card;
        }

        /// <summary>
        /// The overlay spans rows 0 to 1 and the pad spans rows 1 to 2. The overlay is added after
        /// the pad so it sits on top and receives the taps. The overlay is added even when the card
        /// is not editable; it then simply has no recognizer.
        /// </summary>
        private Card GetSignatureUI(String text, bool isEditableRequired, String bindingContext)
        {
            Card card = new Card();
            try
            {
                Grid questionGrid = UIHelper.GetOuterQuestionGrid();
                Grid innerQuestionGrid = UIHelper.GetPageInnerGrid(UIHelper.GetLabel(text, Xamarin.Forms.Application.Current.Resources["labelHeaderMainStyle"] as Style));


                SignaturePad signatureUI = UIHelper.GetPageSignaturePad();
                signatureUI.SetBinding(SignaturePad.SignatureStringProperty, bindingContext, BindingMode.Default);

                // Overlay to capture the tap because the signature pad blocks input
                BoxView tapOverlay = UIHelper.GetPageSignaturePadOverlay();

                if (isEditableRequired)
                {
                    TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
                    tapGestureRecognizer.Tapped += signatureGesture_Tapped;
                    tapOverlay.GestureRecognizers.Add(tapGestureRecognizer);
                }

                Grid.SetColumn(signatureUI, 0);
                Grid.SetRow(signatureUI, 1);
                Grid.SetRowSpan(signatureUI, 2);
                Grid.SetColumn(tapOverlay, 0);
                Grid.SetRow(tapOverlay, 0);
                Grid.SetRowSpan(tapOverlay, 2);

                innerQuestionGrid.Children.Add(signatureUI);
                innerQuestionGrid.Children.Add(tapOverlay);

                Grid.SetRow(innerQuestionGrid, 0);
                Grid.SetColumn(innerQuestionGrid, 0);
                questionGrid.Children.Add(innerQuestionGrid);

                card.Content = questionGrid;

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return card;
        }

        /// <summary>
        /// An editable card uses an Entry, whose Text property binds two-way by default. A
        /// read-only card uses a styled Label, whose Text property binds one-way by default. In
        /// both cases the control sits in row 1, below the header.
        /// </summary>
        private Card GetSignOffNameUI(String text, bool isEditableRequired, String bindingContext)
        {
            Card card = new Card();
            try
            {
                Label label = null;
                Grid questionGrid = UIHelper.GetOuterQuestionGrid();
                Grid innerQuestionGrid = UIHelper.GetPageInnerGrid(UIHelper.GetLabel(text, Xamarin.Forms.Application.Current.Resources["labelHeaderMainStyle"] as Style));

                if (isEditableRequired)
                {
                    Entry entry = new Entry()
                    {
                        Margin = new Thickness(10, 5, 5, 5),
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Keyboard = Keyboard.Text,
                    };

                    entry.SetBinding(Entry.TextProperty, bindingContext, BindingMode.Default);
                    Grid.SetColumn(entry, 0);
                    Grid.SetRow(entry, 1);
                    innerQuestionGrid.Children.Add(entry);
                }
                else
                {
                    label = new Label()
                    {
                        Margin = new Thickness(10, 5, 5, 5),
                        Style = Xamarin.Forms.Application.Current.Resources["labelMediumMainStyle"] as Style,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Start,
                    };
                    label.SetBinding(Label.TextProperty, bindingContext, BindingMode.Default);
                    Grid.SetColumn(label, 0);
                    Grid.SetRow(label, 1);
                    innerQuestionGrid.Children.Add(label);
                }

                Grid.SetRow(innerQuestionGrid, 0);
                Grid.SetColumn(innerQuestionGrid, 0);
                questionGrid.Children.Add(innerQuestionGrid);

                card.Content = questionGrid;

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return card;
        }

        #endregion Refresh UI

        #region Navigation

        private void NavigateToStart()
        {
            // Forwards directly to NavigateToRoot with no extra steps.
            NavigateToRoot();
        }

        #endregion Navigation

        #region Events

        /// <summary>
        /// Opens the text editor with the notes the card is bound to, either the re-inspection
        /// notes or the normal notes, and passes 500 to it. Because this is async void, the try
        /// block is what catches failures that happen after the await.
        /// </summary>
        async void editorButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                String notes = await TextEditorPage.GetEditorText(
                                                "Edit notes",
                                                CurrentView.InspectionData.IsReInspection ?
                                                CurrentView.InspectionData.CurrentDefinition.Response.ReInspectionNotes :
                                                CurrentView.InspectionData.CurrentDefinition.Response.Notes,
                                                500);

                // A null result leaves the notes unchanged. Any other string, including an empty
                // one, is written back and triggers a full RefreshUI, which also rebuilds the
                // defect grids.
                if (notes != null)
                {
                    if (CurrentView.InspectionData.IsReInspection)
                    {
                        CurrentView.InspectionData.CurrentDefinition.Response.ReInspectionNotes = notes;
                    }
                    else
                    {

                        CurrentView.InspectionData.CurrentDefinition.Response.Notes = notes;
                    }

                    RefreshUI();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        async void signatureGesture_Tapped(object sender, EventArgs e)
        {
            try
            {
                // The first tap sets the flag and starts a one-shot timer that clears it after two
                // seconds. Returning false stops the timer after that single run. A second tap
                // within those two seconds is ignored; after that, the flag is clear whether or
                // not the signature page has closed.
                if (!isSignaturePadOpen)
                {
                    // Device.StartTimer callbacks run on the UI thread, as this handler does, so
                    // the timer cannot clear the flag before the next line sets it.
                    Device.StartTimer(new TimeSpan(0, 0, 2), () =>
                    {
                        isSignaturePadOpen = false;
                        return false;
                    });

                    isSignaturePadOpen = true;

                    String signature = await SignaturesPage.GetSignature(Core.Application.LanguageManager.GetString("SignaturePageHeader"),
                                                                                Core.Application.LanguageManager.GetString("SignaturePageClearText"),
                                                                                Core.Application.LanguageManager.GetString("SignaturePageSubmitText"), null);
                    // A null signature changes nothing. On a re-inspection the signature is also
                    // copied to the child definition's response when that response exists; a
                    // normal inspection sets only the current response.
                    if (signature != null)
                    {
                        if (CurrentView.InspectionData.IsReInspection)
                        {
                            CurrentView.InspectionData.CurrentDefinition.Response.ReInspectionSignature = signature;
                            if (CurrentView.InspectionData.CurrentDefinition.ChildDefinition != null
                                && CurrentView.InspectionData.CurrentDefinition.ChildDefinition.Response != null)
                                CurrentView.InspectionData.CurrentDefinition.ChildDefinition.Response.ReInspectionSignature = signature;
                        }
                        else
                        {
                            CurrentView.InspectionData.CurrentDefinition.Response.Signature = signature;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion Events
    }
}
