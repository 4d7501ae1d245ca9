/*
 * Builds and runs the page where proof documents are recorded for a set of status changes, with
 * the content built differently for UI version 1 and version 2. InitializeCompleted runs after the
 * base page has set CurrentView. It sets the proof-type label, adds the reference-field controls
 * to a grid, and then either fills the version 1 list sections or starts the version 2
 * summary-card builders. Taps on rows or cards open child pages, and each child page's
 * Disappearing handler copies results back onto the model and rebuilds only the affected block
 * through the eleven-flag GenerateSummaryBlocks overload. Card building runs on worker tasks, new
 * cards are attached through CurrentDispatcher, and refreshing flags on the model stay set while a
 * block is rebuilt. The reference handlers at the end keep PODRef and PODRef2 in step with their
 * controls as formatted strings.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.CompanyLogic;
using static Pelratia.AdvancedServices.CompanyLogic.TorroNia;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.AdvancedServices.UserInterface.Inspections;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Pelratia.AdvancedServices.Core.Application;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.UserInterface.Inspections.QuestionViews;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnterProofDocumentPage : SaveablePage<EnterProofDocumentModel>
    {
        /// <summary>
        /// Starts false and becomes true after the first questionnaire build, either in
        /// GenerateQuestionnaireSection or in the dispatcher callback of
        /// GenerateQuestionnaireSummaryBars. QuestionnairePreCheck reads it, so only builds that
        /// run while it is still false reset questionnaire responses. Nothing on this page sets it
        /// back to false, so once any questionnaire rows or cards have been attached, later
        /// rebuilds and returns from inspections keep the answers already given.
        /// </summary>
        private bool questionnairesInitialised = false;

        /// <summary>
        /// Chooses the content view that the base page hosts. Each read of the property creates a
        /// new view instance, so any named element that InitializeCompleted looks up later comes
        /// from whichever instance the base page has placed in ContentView.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                // UI version 2 uses RecordDetailsView. Version 1 and any other value fall back to
                // EnterProofDocumentView, and InitializeCompleted makes the same choice.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2: return new RecordDetailsView();

                    case 1:
                    default: return new EnterProofDocumentView();
                }
            }
        }

        /// <summary>
        /// Sets up the page before any model is available: the XAML components, the geolocator
        /// whose updates reach GeolocatorPositionChanged, and the base page's confirm-close
        /// behaviour. Nothing here touches CurrentView, because the model is only provided later
        /// through InitializeCompleted.
        /// </summary>
        public EnterProofDocumentPage()
        {
            InitializeComponent();
            EnableGeolocator();
            EnableConfirmClose();
            // This wait dialog stays up until the finally block of InitializeCompleted hides it.
            WindowManager.ShowWaitDialog();
        }

        /// <summary>
        /// Builds all page content once the base page has the model. Every step shares one try
        /// block, so an exception partway through is logged and skips every later step, such as the
        /// auto-complete toolbar item and the signature tap. The finally block still closes the
        /// wait dialog that the constructor opened.
        /// </summary>
        protected override void InitializeCompleted(object context)
        {
            try
            {
                // The base call must run first because CurrentView and ContentView are read
                // straight after it.
                base.InitializeCompleted(context);                            

                // This stays empty when there is no selected status. The header or title is then
                // blank.
                string recordPageLabel = "";
                // The label depends on the selected status's required proof type. POD and POC each
                // have their own language key, and any other proof type falls back to the
                // unknown-proof key. If CurrentView is missing, this whole block is skipped.
                if (this.CurrentView != null && this.CurrentView.SelectedStatus != null)
                {
                    if (this.CurrentView.SelectedStatus.ProofDocumentRequiredType == ProofType.POD)
                    {
                        recordPageLabel = Application.LanguageManager.GetString("RecordDetailsPodLabel");
                    }
                    else if (this.CurrentView.SelectedStatus.ProofDocumentRequiredType == ProofType.POC)
                    {
                        recordPageLabel = Application.LanguageManager.GetString("RecordDetailsPocLabel");
                    }
                    else
                    {
                        recordPageLabel = Application.LanguageManager.GetString("RecordDetailsUnknownLabel");
                    }
                }

                // This is the same UiVersion lookup that DefaultView uses, so the branch chosen
                // here searches the view that the getter created. If the two ever disagreed, the
                // named lookups below would return null, and each step would be skipped without an
                // error.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        // FindByName returns null when the hosted view has no element with this
                        // name. For this reason every lookup is null-checked, and a missing
                        // control simply skips its step instead of throwing.
                        Label labelProofSectionHeader = ContentView.FindByName<Label>("labelProofSectionHeader");
                        if (labelProofSectionHeader != null)
                        {
                            labelProofSectionHeader.Text = recordPageLabel;
                        }

                        // The version 2 grid must already define rows 4 and 5.
                        // ConstructReferenceFields places controls in them and, for a hidden
                        // reference, writes the height through RowDefinitions at that index. An
                        // index that does not exist would throw inside its try block and stop the
                        // reference setup.
                        Grid gridProofSection = ContentView.FindByName<Grid>("gridProofSection");
                        if (gridProofSection != null)
                        {
                            // In version 2 the reference fields go in rows 4 and 5 of
                            // gridProofSection, column 1, spanning one column.
                            this.ConstructReferenceFields(gridProofSection, 4, 5, 1, 1);
                        }

                        // This runs only when the company id equals RalveLio.COMPANY_ID. The
                        // helper receives the hosted view, the first manifest of
                        // DriverManifestCollection (null when the collection is empty) and the
                        // selected proof type. This branch reads SelectedStatus without the null
                        // check used above, so it expects a selected status to be present.
                        if (Application.CompanyId == CompanyLogic.RalveLio.COMPANY_ID)
                        {
                            RalveLio.EnableProofDocumentViews(this.ContentView, this.CurrentView.DriverManifestCollection.FirstOrDefault(), this.CurrentView.SelectedStatus.ProofDocumentRequiredType);
                            // The change notification for SelectedPaymentTypeIndex is raised after
                            // the helper has adjusted the views, so any binding on that property
                            // reads its value again against the updated views.
                            this.CurrentView.RaisePropertyChanged("SelectedPaymentTypeIndex");
                        }

                        // In version 2 the summary cards replace the per-section lists that
                        // version 1 builds below.
                        this.GenerateSummaryBlocks();

                        // The lookup name labelDeclartionText must match the x:Name in the version
                        // 2 XAML character for character. A mismatch returns null, and the
                        // declaration stays toggleable only through its own checkbox.
                        Label labelDeclartionText = ContentView.FindByName<Label>("labelDeclartionText");

                        if (labelDeclartionText != null)
                        {
                            (labelDeclartionText as View).GestureRecognizers.Add(new TapGestureRecognizer()
                            {
                                Command = new Command(() =>
                                {
                                    // Tapping the declaration text toggles the same flag as the
                                    // checkbox, so the whole label acts as a hit area.
                                    this.CurrentView.DeclarationConfirmed = !this.CurrentView.DeclarationConfirmed;
                                })
                            });
                        }

                        // The main layout is only made visible after it has been filled. Version 2
                        // views may use a FlexLayout or a Grid named gridMain.
                        FlexLayout flexMain = ContentView.FindByName<FlexLayout>("flexMain");
                        if (flexMain != null) { flexMain.IsVisible = true; }
                        else
                        {
                            Grid gridMainFallback = ContentView.FindByName<Grid>("gridMain");
                            if (gridMainFallback != null) { gridMainFallback.IsVisible = true; }
                        }
                        break;

                    // Every UI version other than 2 takes this path, including values other than
                    // 1. This matches the fallback in DefaultView.
                    default:
                        #region UI Version 1
                        // Version 1 shows the proof type as the page title, not in a header label.
                        this.Title = recordPageLabel;

                        // The documentation box tap is routed to executeNavigatePaperwork. That
                        // method opens the paperwork page only when its argument is a View bound
                        // to a StatusChange, or is a StatusChange itself.
                        BoxView boxViewDocumentationTap = ContentView.FindByName<BoxView>("boxViewDocumentationTap");

                        if (boxViewDocumentationTap != null)
                        {
                            (boxViewDocumentationTap as View).GestureRecognizers.Add(new TapGestureRecognizer()
                            {
                                Command = new DelegateCommand<object>((arg) => executeNavigatePaperwork(arg))
                            });
                        }

                        // Each version 1 section is built first and then its label, border, stack
                        // and frame are made visible. Sections whose feature is off stay hidden.
                        if (CurrentView.HasAdditionalData)
                        {
                            // GenerateDocumentationSection clears stackDocumentationSection and
                            // refills it with one row per status change. The visibility changes
                            // that follow are separate lookups, so the label, border and frame
                            // still appear even if the stack itself is missing from the view.
                            GenerateDocumentationSection();
                            var labelDocumentationSection = ContentView.FindByName<Label>("labelDocumentationSection");
                            if (labelDocumentationSection != null) { labelDocumentationSection.IsVisible = true; }
                            var boxViewDocumentationSectionBorder = ContentView.FindByName<BoxView>("boxViewDocumentationSectionBorder");
                            if (boxViewDocumentationSectionBorder != null) { boxViewDocumentationSectionBorder.IsVisible = true; }
                            var stackDocumentationSection = ContentView.FindByName<StackLayout>("stackDocumentationSection");
                            if (stackDocumentationSection != null) { stackDocumentationSection.IsVisible = true; }
                            var frameDocumentationSection = ContentView.FindByName<Frame>("frameDocumentationSection");
                            if (frameDocumentationSection != null) { frameDocumentationSection.IsVisible = true; }
                        }

                        if (CurrentView.EnableJobAttachments)
                        {
                            // Job attachment rows follow the same pattern as the documentation
                            // rows, and a tap on them goes to executeNavigateJobAttachment.
                            GenerateJobAttachmentSection();
                            var labelJobAttachmentSection = ContentView.FindByName<Label>("labelJobAttachmentSection");
                            if (labelJobAttachmentSection != null) { labelJobAttachmentSection.IsVisible = true; }
                            var boxViewJobAttachmentSectionBorder = ContentView.FindByName<BoxView>("boxViewJobAttachmentSectionBorder");
                            if (boxViewJobAttachmentSectionBorder != null) { boxViewJobAttachmentSectionBorder.IsVisible = true; }
                            var stackJobAttachmentSection = ContentView.FindByName<StackLayout>("stackJobAttachmentSection");
                            if (stackJobAttachmentSection != null) { stackJobAttachmentSection.IsVisible = true; }
                            var frameJobAttachmentSection = ContentView.FindByName<Frame>("frameJobAttachmentSection");
                            if (frameJobAttachmentSection != null) { frameJobAttachmentSection.IsVisible = true; }
                        }

                        if (CurrentView.RequiresBarcodeSummary)
                        {
                            // Barcode rows are built from each status change's manifest and have
                            // no tap handler, so this section only displays data.
                            GenerateBarcodeSummary();
                            var labelBarcodeSummaryTitle = ContentView.FindByName<Label>("labelBarcodeSummaryTitle");
                            if (labelBarcodeSummaryTitle != null) { labelBarcodeSummaryTitle.IsVisible = true; }
                            var boxBarcodeSummaryBorder = ContentView.FindByName<BoxView>("boxBarcodeSummaryBorder");
                            if (boxBarcodeSummaryBorder != null) { boxBarcodeSummaryBorder.IsVisible = true; }
                            var stackBarcodeSummary = ContentView.FindByName<StackLayout>("stackBarcodeSummary");
                            if (stackBarcodeSummary != null) { stackBarcodeSummary.IsVisible = true; }
                            var frameBarcodeSummary = ContentView.FindByName<Frame>("frameBarcodeSummary");
                            if (frameBarcodeSummary != null) { frameBarcodeSummary.IsVisible = true; }
                        }

                        if (CurrentView.HasQuestionnaires)
                        {
                            // GenerateQuestionnaireSection also sets questionnairesInitialised.
                            // Because of that, responses are reset at most during this first
                            // build, and later refreshes keep the answers already given.
                            GenerateQuestionnaireSection();
                            var labelQuestionnaireTitle = ContentView.FindByName<Label>("labelQuestionnaireTitle");
                            if (labelQuestionnaireTitle != null) { labelQuestionnaireTitle.IsVisible = true; }
                            var boxQuestionnaireBorder = ContentView.FindByName<BoxView>("boxQuestionnaireBorder");
                            if (boxQuestionnaireBorder != null) { boxQuestionnaireBorder.IsVisible = true; }
                            var stackQuestionnaireSection = ContentView.FindByName<StackLayout>("stackQuestionnaireSection");
                            if (stackQuestionnaireSection != null) { stackQuestionnaireSection.IsVisible = true; }
                            var frameQuestionnaireSection = ContentView.FindByName<Frame>("frameQuestionnaireSection");
                            if (frameQuestionnaireSection != null) { frameQuestionnaireSection.IsVisible = true; }
                        }

                        // The declaration section generates no content. Its controls come from the
                        // XAML, and this code only makes them visible.
                        if (CurrentView.HasDeclaration)
                        {
                            var labelDeclarationSection = ContentView.FindByName<Label>("labelDeclarationSection");
                            if (labelDeclarationSection != null) { labelDeclarationSection.IsVisible = true; }
                            var boxViewDeclarationSectionBorder = ContentView.FindByName<BoxView>("boxViewDeclarationSectionBorder");
                            if (boxViewDeclarationSectionBorder != null) { boxViewDeclarationSectionBorder.IsVisible = true; }
                            var gridDeclarationSection = ContentView.FindByName<Grid>("gridDeclarationSection");
                            if (gridDeclarationSection != null) { gridDeclarationSection.IsVisible = true; }
                        }

                        if (CurrentView.EnableGoods)
                        {
                            // Goods rows open the goods page through executeNavigateGoods. That
                            // path differs from the version 2 card path through ShowGoodsScreen,
                            // which also passes the original goods and refreshes totals on return.
                            GenerateGoodsSection();
                            var labelExtraGoodsSection = ContentView.FindByName<Label>("labelExtraGoodsSection");
                            if (labelExtraGoodsSection != null) { labelExtraGoodsSection.IsVisible = true; }
                            var boxviewExtraGoodsSection = ContentView.FindByName<BoxView>("boxviewExtraGoodsSection");
                            if (boxviewExtraGoodsSection != null) { boxviewExtraGoodsSection.IsVisible = true; }
                            var stackExtraGoods = ContentView.FindByName<StackLayout>("stackExtraGoods");
                            if (stackExtraGoods != null) { stackExtraGoods.IsVisible = true; }
                        }

                        // gridMain is looked up once and then used three times: for the date and
                        // time row heights, as the host of the reference fields, and for the final
                        // visibility change.
                        var gridMain = ContentView.FindByName<Grid>("gridMain");
                        if (gridMain != null)
                        {
                            // Rows 11 and 12 are the date and time rows of the version 1 gridMain
                            // layout. These indices must follow the XAML row order.
                            if (CurrentView.EnableDatePicker == false)
                                gridMain.RowDefinitions[11].Height = 0.0;
                            if (CurrentView.EnabledTimePicker == false)
                                gridMain.RowDefinitions[12].Height = 0.0;
                            // In version 1 the reference fields go in rows 9 and 10, column 1,
                            // spanning two columns. The switch in ConstructReferenceFields zeroes
                            // these rows when they are hidden.
                            this.ConstructReferenceFields(gridMain, 9, 10, 1, 2);
                        }

                        // gridMain is made visible only after its rows have been sized and the
                        // reference fields added. The user therefore never sees the rows before
                        // they collapse.
                        if (gridMain != null) { gridMain.IsVisible = true; }

                        break;
                        #endregion
                }

                // This runs for both UI versions. It adds the toolbar item only when the company
                // setting allows it and at least one questionnaire can auto-complete.
                GenerateQuestionnaireAutoCompleteButton();

                // boxViewTap is the signature tap area. It is looked up after the version switch,
                // so the view hosted in either version may provide it, and a view without it
                // simply offers no signature tap.
                BoxView boxViewTap = ContentView.FindByName<BoxView>("boxViewTap");

                if (boxViewTap != null)
                {
                    (boxViewTap as View).GestureRecognizers.Add(new TapGestureRecognizer()
                    {
                        Command = new DelegateCommand<object>((arg) => executeNavigateSignature(arg))
                    });
                }                
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. The page stays open with whatever was
                // built before the failure, and the finally block below still runs.
                ErrorLogger.WriteLog(ex);
            }
            finally
            {
                // The wait dialog is hidden even when setup throws, so the page never stays
                // blocked.
                WindowManager.HideWaitDialog();
            }
        }

        /// <summary>
        /// Called by the base page with geolocator updates. An event with no position, or an update
        /// that arrives before the model exists, is ignored. Any error from the conversion is
        /// logged, so a bad position never reaches the caller.
        /// </summary>
        protected override void GeolocatorPositionChanged(PositionEventArgs e)
        {
            try
            {
                if (e != null && e.Position != null && this.CurrentView != null)
                {
                    // The latest position is copied onto the model as the device moves, for use
                    // when the proof is saved.
                    this.CurrentView.CurrentPosition = e.Position.ToGeoPoint();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// This is an async void handler, so the tap command cannot await it, and the try block is
        /// the only place its failures are caught. The current PODSignatureData is passed to
        /// GetSignature together with the localised header, clear and submit texts.
        /// </summary>
        private async void executeNavigateSignature(object arg)
        {
            try
            {
                // The tap area is highlighted before the signature page is awaited, which gives
                // feedback while that page opens.
                WindowManager.HighlightView(ContentView.FindByName<BoxView>("boxViewTap"));

                if (this.CurrentView != null)
                {
                    var result = await SignaturesPage.GetSignature(
                        Application.LanguageManager.GetString("SignaturePageHeader"),
                        Application.LanguageManager.GetString("SignaturePageClearText"),
                        Application.LanguageManager.GetString("SignaturePageSubmitText"),
                        this.CurrentView.PODSignatureData);

                    // A null or empty result, such as when the signature page is cancelled, keeps
                    // the signature already captured.
                    if (!string.IsNullOrEmpty(result))
                    {
                        this.CurrentView.PODSignatureData = result;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Handles four NavigateToPage messages from the model: the three open the apply-to-all
        /// screens for conformance, documentation and job attachments, and the fourth opens the
        /// temperature page. Every other action, including other NavigateToPage messages, goes to
        /// the base page. An exception from either path is logged here.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                // These message strings must match exactly the ones the model raises. Anything
                // else goes to the base page.
                if (e.ActionType == ViewActionType.NavigateToPage && e.Message == "ConformanceAllPage")
                {
                    this.ShowConformanceScreenForAll();
                }
                else if (e.ActionType == ViewActionType.NavigateToPage && e.Message == "ShowDocumentationAllPage")
                {
                    this.ShowDocumentationScreenForAll();
                }
                else if (e.ActionType == ViewActionType.NavigateToPage && e.Message == "ShowJobAttachmentAllPage")
                {
                    this.ShowJobAttachmentScreenForAll();
                }
                else if (e.ActionType == ViewActionType.NavigateToPage && e.Message == "ShowTemperatures")
                {
                    this.ShowTemperatures();
                }
                else
                {
                    base.CurrentViewActionCompleted(sender, e);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Only InitializeCompleted calls this, on the version 2 path, to build all eleven blocks
        /// in one pass. Each later refresh uses the flagged overload and sets just one flag.
        /// </summary>
        private void GenerateSummaryBlocks()
        {
            // Every block is built. Each block is still skipped when its feature is disabled on
            // the model or its stack is not in the view.
            GenerateSummaryBlocks(true, true, true, true, true, true, true, true, true, true, true);
        }

        /// <summary>
        /// The flags are positional and in this order: conformance, documentation, goods, barcode
        /// summary, questionnaires, job attachments, temperatures, seal numbers, weights, volumes,
        /// instructions. Each Disappearing handler passes true only at the position of the section
        /// it edited.
        /// </summary>
        private void GenerateSummaryBlocks(
            bool generateConformance,
            bool generateDocumentation,
            bool generateGoods,
            bool generateBarcodeSummary,
            bool generateQuestionnaires,
            bool generateJobAttachments,
            bool generateTemperatures,
            bool generateSealNumbers,
            bool generateJobWeights,
            bool generateJobVolumes,
            bool generateJobInstructions)
        {
            // The wait dialog covers only this outer task. The bar builders start their own tasks,
            // so cards can still appear after the dialog has closed.
            WindowManager.ShowWaitDialog();

            // The flags are captured by the task's closure. The named-view lookups and the model
            // checks below run on this worker thread, and each bar builder then starts its own
            // task for the actual card building.
            Task.Run(() =>
            {
                try
                {
                    // Each stack starts as null. It stays null when its block was not requested,
                    // is switched off on the model, or is not found in the view. A null stack
                    // makes its builder return at once.
                    StackLayout stackConformance = null;
                    StackLayout stackDocumentation = null;
                    StackLayout stackGoods = null;
                    StackLayout stackBarcodeSummary = null;
                    StackLayout stackQuestionnaires = null;
                    StackLayout stackJobAttachments = null;
                    StackLayout stackTemperatures = null;
                    StackLayout stackSealNumbers = null;
                    StackLayout stackJobWeights = null;
                    StackLayout stackJobVolumes = null;
                    StackLayout stackJobInstructions = null;

                    // A stack is looked up only when both the flag and the model's feature switch
                    // are true. A null stack makes the matching builder return at once and skips
                    // the colour update below.
                    if (generateConformance == true && this.CurrentView.EnableConformance)
                        stackConformance = ContentView.FindByName<StackLayout>("stackConformance");
                    if (generateDocumentation == true && this.CurrentView.EnableDocumentation)
                        stackDocumentation = ContentView.FindByName<StackLayout>("stackDocumentation");
                    if (generateGoods == true && this.CurrentView.EnableGoods)
                        stackGoods = ContentView.FindByName<StackLayout>("stackGoods");
                    if (generateBarcodeSummary == true && this.CurrentView.EnableBarcodeSummary)
                        stackBarcodeSummary = ContentView.FindByName<StackLayout>("stackBarcodeSummary");
                    if (generateQuestionnaires == true && this.CurrentView.HasQuestionnaires)
                        stackQuestionnaires = ContentView.FindByName<StackLayout>("stackQuestionnaires");
                    if (generateJobAttachments == true && this.CurrentView.EnableJobAttachments)
                        stackJobAttachments = ContentView.FindByName<StackLayout>("stackJobAttachments");
                    if (generateTemperatures == true && this.CurrentView.EnableTemperatures)
                        stackTemperatures = ContentView.FindByName<StackLayout>("stackTemperatures");
                    if (generateSealNumbers == true && this.CurrentView.EnableSealNumbers)
                        stackSealNumbers = ContentView.FindByName<StackLayout>("stackSealNumbers");
                    if (generateJobWeights == true && this.CurrentView.EnableJobWeights)
                        stackJobWeights = ContentView.FindByName<StackLayout>("stackJobWeights");
                    if (generateJobVolumes == true && this.CurrentView.EnableJobVolumes)
                        stackJobVolumes = ContentView.FindByName<StackLayout>("stackJobVolumes");
                    // The job instructions block looks up an element named stackInstructions,
                    // without the Job prefix that the local variable has. The XAML name must match
                    // that string.
                    if (generateJobInstructions == true && this.CurrentView.EnableJobInstructions)
                        stackJobInstructions = ContentView.FindByName<StackLayout>("stackInstructions");

                    // The arguments are, in order: the target stack; binding paths for the job
                    // number, the extra value and the background colour; the tap action; and the
                    // callbacks that set and clear the model's refreshing flag. A conformance tap
                    // opens the single-job conformance screen for that card's status change.
                    this.GenerateSummaryBars(
                        stackConformance,
                        "Manifest.JobAndStageSummary",
                        "SelectedConformance.Label",
                        "ConformanceStateColor",
                        (context) => this.ShowConformanceScreen(context as StatusChange),
                            () => { this.CurrentView.ConformanceRefreshing = true; },
                            () => { this.CurrentView.ConformanceRefreshing = false; }
                    );

                    // Documentation cards show the attachment count string for each status change.
                    // A tap opens the paperwork page for that status change alone.
                    this.GenerateSummaryBars(
                        stackDocumentation,
                        "Manifest.JobAndStageSummary",
                        "AttachmentCountString",
                        "AttachmentCountColor",
                        (context) => this.ShowDocumentationScreen(context as StatusChange),
                            () => { this.CurrentView.DocumentationRefreshing = true; },
                            () => { this.CurrentView.DocumentationRefreshing = false; }
                    );

                    // Goods cards show the manifest's ValidGoodsTotal. A tap opens
                    // ShowGoodsScreen, which passes the live manifest and its original goods to
                    // the goods page.
                    this.GenerateSummaryBars(
                        stackGoods,
                        "Manifest.JobAndStageSummary",
                        "Manifest.ValidGoodsTotal",
                        "GoodsColor",
                        (context) => this.ShowGoodsScreen(context as StatusChange),
                            () => { this.CurrentView.GoodsRefreshing = true; },
                            () => { this.CurrentView.GoodsRefreshing = false; }
                    );

                    // Barcode summary cards get a null tap action, so they show the barcode
                    // information and colour but cannot be tapped.
                    this.GenerateSummaryBars(
                        stackBarcodeSummary,
                        "Manifest.JobAndStageSummary",
                        "Manifest.BarcodeInformationSummary",
                        "Manifest.BarcodeCountStateColor",
                        null,
                            () => { this.CurrentView.BarcodeSummaryRefreshing = true; },
                            () => { this.CurrentView.BarcodeSummaryRefreshing = false; }
                    );

                    // Temperatures pass CurrentView as the shared context. The extra value
                    // TemperatureAmendment and the TemperaturesColor background therefore bind to
                    // the model, and every card shows the same value. The job number still binds
                    // to each status change, and a tap ignores its argument and opens the single
                    // temperature page.
                    this.GenerateSummaryBars(
                        stackTemperatures,
                        "Manifest.JobAndStageSummary",
                        "TemperatureAmendment",
                        "TemperaturesColor",
                        (context) => this.ShowTemperatures(),
                            () => { this.CurrentView.TemperaturesRefreshing = true; },
                            () => { this.CurrentView.TemperaturesRefreshing = false; },
                        this.CurrentView
                        );

                    // Questionnaire and seal number cards use their own builders because they bind
                    // to links and seal objects rather than to status changes.
                    this.GenerateQuestionnaireSummaryBars(stackQuestionnaires);

                    // Job attachment cards bind the count string and colour on each status change.
                    // A tap opens the attachment page for that status change.
                    this.GenerateSummaryBars(
                        stackJobAttachments,
                        "Manifest.JobAndStageSummary",
                        "JobAttachmentCountString",
                        "JobAttachmentCountColor",
                        (context) => this.ShowJobAttachmentScreen(context as StatusChange),
                            () => { this.CurrentView.JobAttachmentRefreshing = true; },
                            () => { this.CurrentView.JobAttachmentRefreshing = false; }
                    );

                    this.GenerateSealNumberSummaryBars(stackSealNumbers);

                    // Weight cards show Manifest.Weight for each status change. A tap passes that
                    // status change to ShowWeights, which hands a clone of its manifest to the
                    // weight page.
                    this.GenerateSummaryBars(
                        stackJobWeights,
                        "Manifest.JobAndStageSummary",
                        "Manifest.Weight",
                        "JobWeightColor",
                        (context) => this.ShowWeights(context as StatusChange),
                            () => { this.CurrentView.JobWeightsRefreshing = true; },
                            () => { this.CurrentView.JobWeightsRefreshing = false; }
                    );

                    // Volume cards work like weight cards but show Manifest.Volume and open
                    // ShowVolumes.
                    this.GenerateSummaryBars(
                        stackJobVolumes,
                        "Manifest.JobAndStageSummary",
                        "Manifest.Volume",
                        "JobVolumeColor",
                        (context) => this.ShowVolumes(context as StatusChange),
                            () => { this.CurrentView.JobVolumesRefreshing = true; },
                            () => { this.CurrentView.JobVolumesRefreshing = false; }
                    );

                    // The extra value binds to JobInstructionsChangedLabel.
                    // InstructionsPage_Disappearing sets it when either instruction text changes,
                    // so the card shows whether the instructions were amended.
                    this.GenerateSummaryBars(
                        stackJobInstructions,
                        "Manifest.JobAndStageSummary",
                        "JobInstructionsChangedLabel",
                        "JobInstructionsColor",
                        (context) => this.ShowInstructions(context as StatusChange),
                            () => { this.CurrentView.JobInstructionsRefreshing = true; },
                            () => { this.CurrentView.JobInstructionsRefreshing = false; }
                    );                    

                    // Colours are recalculated only for the sections rebuilt in this pass, so a
                    // partial refresh leaves the other sections' colours as they were.
                    if (this.CurrentView != null)
                    {
                        // These colour updates run right after the builders have been started, not
                        // after their cards have been attached, because each builder works on its
                        // own task. A colour binding then picks up the new value whenever the card
                        // appears.
                        if (stackConformance != null) { this.CurrentView.UpdateConformanceColor(); }
                        if (stackDocumentation != null) { this.CurrentView.UpdateDocumentationColor(); }
                        if (stackGoods != null) { this.CurrentView.UpdateGoodsColor(); }
                        if (stackBarcodeSummary != null) { this.CurrentView.UpdateBarcodeSummaryColor(); }
                        if (stackQuestionnaires != null) { this.CurrentView.UpdateQuestionnaireColor(); }

                        // Goods totals are recalculated on every refresh when payment type is
                        // enabled, whichever blocks were asked for.
                        if (this.CurrentView.PaymentTypeEnabled)
                        {
                            this.CurrentView.CalculateGoodsTotals();
                        }

                        if (stackJobAttachments != null) { this.CurrentView.UpdateJobAttachmentColor(); }
                        if (stackSealNumbers != null) { this.CurrentView.UpdateSealNumbersColor(); }
                        if (stackJobWeights != null) { this.CurrentView.UpdateWeightsColor(); }
                        if (stackJobVolumes != null) { this.CurrentView.UpdateVolumesColor(); }
                        if (stackJobInstructions != null) { this.CurrentView.UpdateInstructionsColor(); }
                    }
                }
                catch (Exception ex)
                {
                    // An exception here, for example from a missing CurrentView, ends this pass.
                    // Builder tasks that were already started keep running on their own.
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }
            });
        }

        private void GenerateSummaryBars(
            StackLayout layout,
            string jobNumberBinding,
            string extraInformationBinding,
            string backgroundColorBinding,
            Action<object> tapAction,
            Action started,
            Action finished)
        {
            // This overload passes no shared context, so each card binds everything to its own
            // status change.
            this.GenerateSummaryBars(layout, jobNumberBinding, extraInformationBinding, backgroundColorBinding, tapAction, started, finished, null);
        }

        /// <summary>
        /// Builds one card per entry in StatusChangeCollection, keeping the collection's order.
        /// Each card has a three-column inner grid showing a fixed caption, the job number and an
        /// extra value, and the cards are then swapped into the layout in one step. An empty
        /// collection still calls finished and leaves the layout cleared and empty.
        /// </summary>
        private void GenerateSummaryBars(
            StackLayout layout,
            string jobNumberBinding,
            string extraInformationBinding,
            string backgroundColorBinding,
            Action<object> tapAction,
            Action started,
            Action finished,
            object extraInfomationBindingContext)
        {
            // A null layout returns before started is called, so the refreshing flag is never
            // raised for a block that was not requested.
            if (layout == null)
            {
                return;
            }

            // started runs on the calling thread before the work is queued. The matching finished
            // runs on the UI thread just before the old cards are replaced, or from the background
            // task if building fails.
            started();

            // The cards are built on a worker thread and only attached to the visible layout on
            // the dispatcher below. Building is kept off the UI thread, but the live visual tree
            // is changed only on the UI thread.
            Task.Run(() =>
            {
                try
                {
                    // The list is local to this task, so concurrent builds for different blocks
                    // never share a list of cards.
                    var cards = new List<Card>();

                    foreach (StatusChange statusChange in this.CurrentView.StatusChangeCollection)
                    {
                        // The card's binding context is the shared object when one is given,
                        // otherwise the status change. gridInner has no context of its own and
                        // inherits it, which is why the background colour path resolves against
                        // that same object.
                        Card card = new Card()
                        {                            
                            Margin = new Thickness(5, 0.0, 5, 2.0),
                            BindingContext = extraInfomationBindingContext == null ? statusChange : extraInfomationBindingContext
                        };

                        // Columns 0 and 1 size to their content, and the single star column takes
                        // the rest of the width, so the extra value sits against the right edge of
                        // the card.
                        Grid gridInner = new Grid()
                        {
                            Padding = new Thickness(10, 3, 10, 3),
                            BackgroundColor = Color.White,
                            RowDefinitions = new RowDefinitionCollection() { new RowDefinition() { Height = new GridLength(1.0, GridUnitType.Auto) } },
                            ColumnDefinitions = new ColumnDefinitionCollection()
                            {
                                new ColumnDefinition() { Width = new GridLength(1.0, GridUnitType.Auto) },
                                new ColumnDefinition() { Width = new GridLength(2.0, GridUnitType.Auto) },
                                new ColumnDefinition() { Width = new GridLength(4.0, GridUnitType.Star) },
                            }
                        };

                        if (string.IsNullOrEmpty(backgroundColorBinding) == false)
                        {
                            // The binding path is resolved against the card's context, which is
                            // either the status change or the shared object. The path must exist
                            // on whichever one is used.
                            gridInner.SetBinding(BackgroundColorProperty, backgroundColorBinding);
                        }

                        // The caption is fixed text from the language manager and is not bound.
                        // Its binding context is always the status change, even when a shared
                        // context is used for the card.
                        Label labelJobSummary = new Label()
                        {
                            BindingContext = statusChange,
                            VerticalTextAlignment = TextAlignment.Center,
                            HorizontalTextAlignment = TextAlignment.Start,
                            Text = Application.LanguageManager.GetString("RecordDetailsJobSummaryLabel"),
                            TextColor = Color.Black
                        };

                        // The job number label also binds to the status change directly. With the
                        // temperature block's shared context, each card still shows its own job.
                        Label labelJobNumberValue = new Label()
                        {
                            BindingContext = statusChange,
                            VerticalTextAlignment = TextAlignment.Center,
                            HorizontalTextAlignment = TextAlignment.Start,
                            FontAttributes = FontAttributes.Bold,
                            TextColor = ResourceHelper.AccentColor
                        };

                        // An empty path leaves the job number blank instead of creating a binding.
                        if (string.IsNullOrEmpty(jobNumberBinding) == false)
                        {
                            labelJobNumberValue.SetBinding(Label.TextProperty, jobNumberBinding);
                        }

                        // Only this label takes the shared context, so its text comes from the
                        // shared object while the caption and job number stay tied to the status
                        // change.
                        Label labelExtraInformation = new Label()
                        {
                            BindingContext = extraInfomationBindingContext == null ? statusChange : extraInfomationBindingContext,
                            VerticalTextAlignment = TextAlignment.Center,
                            HorizontalTextAlignment = TextAlignment.End,
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            HorizontalOptions = LayoutOptions.EndAndExpand,
                            FontAttributes = FontAttributes.Bold,
                            TextColor = Color.Black
                        };

                        if (string.IsNullOrEmpty(extraInformationBinding) == false)
                        {
                            labelExtraInformation.SetBinding(Label.TextProperty, extraInformationBinding);
                        }

                        // The caption goes in column 0, the job number in column 1 and the extra
                        // value in column 2, matching the three column definitions above.
                        Grid.SetColumn(labelJobSummary, 0);
                        Grid.SetColumn(labelJobNumberValue, 1);
                        Grid.SetColumn(labelExtraInformation, 2);

                        gridInner.Children.Add(labelJobSummary);
                        gridInner.Children.Add(labelJobNumberValue);
                        gridInner.Children.Add(labelExtraInformation);

                        // The card shows just the inner grid. Taps are recognised on the card
                        // itself, while the highlight is drawn on gridInner.
                        card.Content = gridInner;

                        // A null tapAction gives a read-only card. The barcode summary uses this.
                        if (tapAction != null)
                        {
                            card.GestureRecognizers.Add(new TapGestureRecognizer()
                            {
                                Command = new Command(() =>
                                {
                                    WindowManager.HighlightView(gridInner);
                                    // The status change captured for this card is passed, not the
                                    // card's binding context. This holds even when a shared
                                    // context is used for display.
                                    tapAction(statusChange);
                                })
                            });
                        }

                        cards.Add(card);
                    }

                    // The old cards are removed and the new ones added in one dispatcher call, so
                    // the list never shows a mix of old and new cards.
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        try
                        {
                            finished();

                            // Clearing before adding leaves the stack holding only cards from this
                            // build. If this call throws partway, finished has already run and the
                            // error is only logged.
                            layout.Children.Clear();
                            foreach (Card card in cards)
                            {
                                layout.Children.Add(card);
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                    });
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    // When building fails, finished is still called so the refreshing flag does
                    // not stay set. The old cards are left in place.
                    finished();
                }
            });
        }

        /// <summary>
        /// Builds the version 2 questionnaire cards, one per link in Questionnaires, each with a
        /// second row for the defect summary. Unlike GenerateSummaryBars it takes no callbacks and
        /// sets QuestionnairesRefreshing itself. A tap opens the inspection through
        /// QuestionnaireTapped.
        /// </summary>
        private void GenerateQuestionnaireSummaryBars(StackLayout layout)
        {
            // A null layout returns before the refreshing flag is raised and without changing
            // questionnairesInitialised.
            if (layout == null)
            {
                return;
            }

            Task.Run(() =>
            {
                try
                {
                    // The refreshing flag is raised from the worker thread. It is cleared on the
                    // UI thread after the cards are attached, or here if building fails.
                    this.CurrentView.QuestionnairesRefreshing = true;
                    var cards = new List<Card>();

                    // Each link becomes one card, in the same order as Questionnaires.
                    foreach (StatusHelper.QuestionnaireLink link in this.CurrentView.Questionnaires)
                    {
                        // Responses are reset before each card binds to the questionnaire summary,
                        // but only on the first build.
                        QuestionnairePreCheck(link);

                        Card card = new Card()
                        {                            
                            Margin = new Thickness(5, 0.0, 5, 2.0),
                            BindingContext = link
                        };

                        // The two auto rows with zero row spacing put the defect summary directly
                        // under the first line of the card.
                        Grid gridInner = new Grid()
                        {
                            Padding = new Thickness(10, 3, 10, 3),
                            BackgroundColor = Color.White,
                            RowSpacing = 0.0,
                            RowDefinitions = new RowDefinitionCollection() {
                                new RowDefinition() { Height = new GridLength(1.0, GridUnitType.Auto) },
                                new RowDefinition() { Height = new GridLength(1.0, GridUnitType.Auto) },
                            },
                            ColumnDefinitions = new ColumnDefinitionCollection()
                            {
                                new ColumnDefinition() { Width = new GridLength(1.0, GridUnitType.Auto) },
                                new ColumnDefinition() { Width = new GridLength(2.0, GridUnitType.Auto) },
                                new ColumnDefinition() { Width = new GridLength(4.0, GridUnitType.Star) },
                            }
                        };

                        // The binding paths use the property name Questionniare exactly as it is
                        // spelled on the link type.
                        gridInner.SetBinding(BackgroundColorProperty, "Questionniare.SummaryStateColour");

                        // The caption and job number use Start options in both directions, so they
                        // keep to the top-left of their cells when the defect row makes the card
                        // taller.
                        Label labelJobSummary = new Label()
                        {
                            BindingContext = link,
                            VerticalTextAlignment = TextAlignment.Center,
                            HorizontalTextAlignment = TextAlignment.Start,
                            HorizontalOptions = LayoutOptions.Start,
                            VerticalOptions = LayoutOptions.Start,
                            Text = Application.LanguageManager.GetString("RecordDetailsJobSummaryLabel"),
                            TextColor = Color.Black
                        };

                        Label labelJobNumberValue = new Label()
                        {
                            BindingContext = link,
                            VerticalTextAlignment = TextAlignment.Center,
                            HorizontalTextAlignment = TextAlignment.Start,
                            HorizontalOptions = LayoutOptions.Start,
                            VerticalOptions = LayoutOptions.Start,
                            FontAttributes = FontAttributes.Bold,
                            TextColor = ResourceHelper.AccentColor
                        };

                        labelJobNumberValue.SetBinding(Label.TextProperty, "Manifest.JobAndStageSummary");

                        // The summary text is aligned through End layout options rather than text
                        // alignment, so it sits at the bottom right of the third column.
                        Label labelExtraInformation = new Label()
                        {
                            BindingContext = link,
                            VerticalOptions = LayoutOptions.End,
                            HorizontalOptions = LayoutOptions.End,
                            FontAttributes = FontAttributes.Bold,
                            TextColor = Color.Black
                        };

                        labelExtraInformation.SetBinding(Label.TextProperty, "Questionniare.Summary");

                        Label labelDefectSummary = new Label()
                        {
                            BindingContext = link,
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.Start,
                            FontAttributes = FontAttributes.Bold,
                            TextColor = Color.Black
                        };

                        labelDefectSummary.SetBinding(Label.TextProperty, "Questionniare.DefectSummary");
                        // The defect line shows only when the questionnaire says it should. It
                        // spans all three columns on the second row.
                        labelDefectSummary.SetBinding(IsVisibleProperty, "Questionniare.DisplayDefectSummary");

                        // The caption, job number and summary share row 0. The defect summary
                        // alone occupies row 1, spanning all three columns.
                        Grid.SetColumn(labelJobSummary, 0);
                        Grid.SetRow(labelJobSummary, 0);
                        Grid.SetColumn(labelJobNumberValue, 1);
                        Grid.SetRow(labelJobNumberValue, 0);
                        Grid.SetColumn(labelExtraInformation, 2);
                        Grid.SetRow(labelExtraInformation, 0);
                        Grid.SetColumn(labelDefectSummary, 0);
                        Grid.SetRow(labelDefectSummary, 1);
                        Grid.SetColumnSpan(labelDefectSummary, 3);

                        gridInner.Children.Add(labelJobSummary);
                        gridInner.Children.Add(labelJobNumberValue);
                        gridInner.Children.Add(labelExtraInformation);
                        gridInner.Children.Add(labelDefectSummary);

                        card.Content = gridInner;
                        card.GestureRecognizers.Add(new TapGestureRecognizer()
                        {
                            Command = new Command(() =>
                            {
                                WindowManager.HighlightView(gridInner);
                                // Tapping a card opens the same questionnaire flow as the version
                                // 1 list rows.
                                QuestionnaireTapped(link);
                            })
                        });

                        cards.Add(card);
                    }

                    // All questionnaire cards are attached in one dispatcher call, as in
                    // GenerateSummaryBars, so the stack never shows a mix of old and new cards.
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        try
                        {
                            layout.Children.Clear();
                            foreach (Card card in cards)
                            {
                                layout.Children.Add(card);
                            }

                            // This is set on the UI thread after the cards are in place. Any later
                            // rebuild then sees the flag and QuestionnairePreCheck leaves existing
                            // responses alone.
                            this.questionnairesInitialised = true;
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                        finally
                        {
                            // The flag is cleared in finally, so it is reset even when attaching
                            // the cards throws.
                            this.CurrentView.QuestionnairesRefreshing = false;
                        }
                    });
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    // If building fails, the flag is cleared here, and questionnairesInitialised
                    // keeps its previous value.
                    this.CurrentView.QuestionnairesRefreshing = false;
                }
            });
        }

        /// <summary>
        /// Builds one card per entry in SealNumberCollection. The card, its background and its
        /// labels all bind to the seal object itself rather than to a status change. A null layout
        /// returns before SealNumbersRefreshing is set.
        /// </summary>
        private void GenerateSealNumberSummaryBars(StackLayout layout)
        {
            if (layout == null)
            {
                return;
            }

            Task.Run(() =>
            {
                try
                {
                    // The seal flag is set from the worker thread and cleared on the UI thread
                    // once the cards are in place.
                    this.CurrentView.SealNumbersRefreshing = true;
                    var cards = new List<Card>();

                    // The card order follows SealNumberCollection. An empty collection attaches no
                    // cards but still clears the stack on the UI thread.
                    foreach (SealNumberObject sealNumberObject in this.CurrentView.SealNumberCollection)
                    {
                        Card card = new Card()
                        {                            
                            Margin = new Thickness(5, 0.0, 5, 2.0),
                            BindingContext = sealNumberObject                            
                        };

                        Grid gridInner = new Grid()
                        {
                            Padding = new Thickness(10, 3, 10, 3),
                            BackgroundColor = Color.White,
                            RowDefinitions = new RowDefinitionCollection() { new RowDefinition() { Height = new GridLength(1.0, GridUnitType.Auto) } },
                            ColumnDefinitions = new ColumnDefinitionCollection()
                            {
                                new ColumnDefinition() { Width = new GridLength(1.0, GridUnitType.Auto) },
                                new ColumnDefinition() { Width = new GridLength(2.0, GridUnitType.Auto) },
                                new ColumnDefinition() { Width = new GridLength(4.0, GridUnitType.Star) },
                            }
                        };

                        // SummaryStateColor is resolved on the seal object through the binding
                        // context that gridInner inherits from the card.
                        gridInner.SetBinding(BackgroundColorProperty, "SummaryStateColor");

                        Label labelJobSummary = new Label()
                        {
                            BindingContext = sealNumberObject,
                            VerticalTextAlignment = TextAlignment.Center,
                            HorizontalTextAlignment = TextAlignment.Start,
                            Text = Application.LanguageManager.GetString("RecordDetailsJobSummaryLabel"),
                            TextColor = Color.Black
                        };

                        Label labelJobNumberValue = new Label()
                        {
                            BindingContext = sealNumberObject,
                            VerticalTextAlignment = TextAlignment.Center,
                            HorizontalTextAlignment = TextAlignment.Start,
                            FontAttributes = FontAttributes.Bold,
                            TextColor = ResourceHelper.AccentColor
                        };

                        // This path is a single property on the seal object, with no dot, unlike
                        // the manifest paths used for status changes.
                        labelJobNumberValue.SetBinding(Label.TextProperty, "ManifestJobAndStageSummary");

                        Label labelExtraInformation = new Label()
                        {
                            BindingContext = sealNumberObject,
                            VerticalTextAlignment = TextAlignment.Center,
                            HorizontalTextAlignment = TextAlignment.End,
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            HorizontalOptions = LayoutOptions.EndAndExpand,
                            FontAttributes = FontAttributes.Bold,
                            TextColor = Color.Black
                        };

                        // SealNumberSummary is read from the same seal object, so a change on that
                        // object updates the card's text.
                        labelExtraInformation.SetBinding(Label.TextProperty, "SealNumberSummary");

                        Grid.SetColumn(labelJobSummary, 0);
                        Grid.SetColumn(labelJobNumberValue, 1);
                        Grid.SetColumn(labelExtraInformation, 2);

                        gridInner.Children.Add(labelJobSummary);
                        gridInner.Children.Add(labelJobNumberValue);
                        gridInner.Children.Add(labelExtraInformation);

                        card.Content = gridInner;

                        card.GestureRecognizers.Add(new TapGestureRecognizer()
                        {
                            Command = new Command(() =>
                            {
                                WindowManager.HighlightView(gridInner);
                                // The tapped seal object is passed. ShowSealNumbers hands a clone
                                // of it to the seal page.
                                this.ShowSealNumbers(sealNumberObject);
                            })
                        });

                        cards.Add(card);
                    }

                    // The cards are attached on the UI thread in one call, after all of them have
                    // been built on the worker thread.
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        try
                        {
                            layout.Children.Clear();
                            foreach (Card card in cards)
                            {
                                layout.Children.Add(card);
                            }

                            this.CurrentView.SealNumbersRefreshing = false;
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                        finally
                        {
                            this.CurrentView.SealNumbersRefreshing = false;
                        }
                    });
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    // If building fails, the flag is cleared so the refreshing state does not
                    // stick.
                    this.CurrentView.SealNumbersRefreshing = false;
                }
            });
        }

        /// <summary>
        /// Opens the conformance page for one status change, but only when the selected status
        /// requires conformance; in every other case the tap does nothing. Any exception is logged.
        /// </summary>
        private void ShowConformanceScreen(StatusChange statusChange)
        {
            try
            {
                if (this.CurrentView != null &&
                    statusChange != null &&
                    this.CurrentView.SelectedStatus != null &&
                    this.CurrentView.SelectedStatus.RequiresConformance)
                {
                    // InformedDate is stamped only when it is unset, so the first time conformance
                    // was opened is kept.
                    if (statusChange.InformedDate == null || statusChange.InformedDate.HasValue == false)
                    {
                        statusChange.InformedDate = DateTime.Now;
                    }

                    // NavigateToNextScreen passes the page it creates to this callback. The
                    // callback adds the StatusChange parameter and subscribes to the page's
                    // Disappearing event, so the conformance cards are rebuilt when it closes.
                    PageNavigationHelper.NavigateToNextScreen(this.CurrentView, StatusType.Conformance, true, (page) =>
                    {
                        page.Parameters.Add("StatusChange", statusChange);
                        page.Disappearing += ConformancePage_Disappearing;
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reached from CurrentViewActionCompleted on the ConformanceAllPage message. It applies
        /// the same rule as the single-job path: the selected status must require conformance.
        /// </summary>
        private void ShowConformanceScreenForAll()
        {
            try
            {
                if (this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    // The first status change is passed as the representative one, and ApplyToAll
                    // tells the conformance page to apply the result to every job. An empty
                    // collection opens nothing.
                    var statusChange = this.CurrentView.StatusChangeCollection.FirstOrDefault();

                    if (statusChange != null &&
                    this.CurrentView.SelectedStatus != null &&
                    this.CurrentView.SelectedStatus.RequiresConformance)
                    {
                        // Every job gets an InformedDate, because the result is applied to all of
                        // them and not only to the one passed.
                        foreach (var perStatusChange in this.CurrentView.StatusChangeCollection)
                        {
                            if (perStatusChange.InformedDate == null || perStatusChange.InformedDate.HasValue == false)
                            {
                                perStatusChange.InformedDate = DateTime.Now;
                            }
                        }

                        PageNavigationHelper.NavigateToNextScreen(
                            this.CurrentView,
                            StatusType.Conformance,
                            true,
                            (page) =>
                            {
                                page.Parameters.Add("StatusChange", statusChange);
                                page.Parameters.Add("ApplyToAll", true);
                                page.Disappearing += ConformancePage_Disappearing;
                            }
                        );
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Shared by the single-job and apply-to-all conformance pages. It does not inspect the
        /// sender. It returns without rebuilding when the status change collection is null;
        /// otherwise the rebuilt cards rebind to the model's status changes.
        /// </summary>
        private void ConformancePage_Disappearing(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    // Only the conformance cards are rebuilt after the conformance page closes.
                    GenerateSummaryBlocks(true, false, false, false, false, false, false, false, false, false, false);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Opens the paperwork page for one card's status change, passed as SelectedStatusChange.
        /// Unlike executeNavigatePaperwork, it does not pass the whole collection, and it attaches
        /// a Disappearing handler that rebuilds the documentation cards.
        /// </summary>
        private void ShowDocumentationScreen(StatusChange statusChange)
        {
            try
            {
                if (statusChange != null && this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    PageNavigationHelper.NavigateToNextScreen(this.CurrentView, StatusType.Paperwork, true, (page) =>
                    {
                        page.Parameters.Add("SelectedStatusChange", statusChange);
                        page.Disappearing += AttachProofDocumentationPage_Disappearing;
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reached from the ShowDocumentationAllPage message. An empty collection makes
        /// FirstOrDefault return null, and nothing opens.
        /// </summary>
        private void ShowDocumentationScreenForAll()
        {
            try
            {
                if (this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    // As with conformance, the first status change stands for all of them when
                    // ApplyToAll is set.
                    var statusChange = this.CurrentView.StatusChangeCollection.FirstOrDefault();

                    if (statusChange != null && this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                    {
                        PageNavigationHelper.NavigateToNextScreen(
                            this.CurrentView,
                            StatusType.Paperwork,
                            true,
                            (page) =>
                            {
                                page.Parameters.Add("SelectedStatusChange", statusChange);
                                page.Parameters.Add("ApplyToAll", true);
                                page.Disappearing += AttachProofDocumentationPage_Disappearing;
                            }
                        );
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// It does not inspect the sender, so single-job and apply-to-all documentation pages
        /// trigger the same refresh.
        /// </summary>
        private void AttachProofDocumentationPage_Disappearing(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentView != null)
                {
                    // Only the documentation cards are rebuilt.
                    GenerateSummaryBlocks(false, true, false, false, false, false, false, false, false, false, false);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Opens the job attachment page for the tapped card's status change. When that page
        /// closes, its Disappearing handler rebuilds the job attachment cards.
        /// </summary>
        private void ShowJobAttachmentScreen(StatusChange statusChange)
        {
            try
            {
                if (statusChange != null && this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    PageNavigationHelper.NavigateToNextScreen(this.CurrentView, StatusType.JobAttachments, true, (page) =>
                    {
                        page.Parameters.Add("SelectedStatusChange", statusChange);
                        page.Disappearing += AttachJobAttachmentPage_Disappearing;
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reached from the ShowJobAttachmentAllPage message. The first status change is passed
        /// with ApplyToAll set, and an empty collection opens nothing.
        /// </summary>
        private void ShowJobAttachmentScreenForAll()
        {
            try
            {
                if (this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    var statusChange = this.CurrentView.StatusChangeCollection.FirstOrDefault();

                    if (statusChange != null && this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                    {
                        PageNavigationHelper.NavigateToNextScreen(
                            this.CurrentView,
                            StatusType.JobAttachments,
                            true,
                            (page) =>
                            {
                                page.Parameters.Add("SelectedStatusChange", statusChange);
                                page.Parameters.Add("ApplyToAll", true);
                                page.Disappearing += AttachJobAttachmentPage_Disappearing;
                            }
                        );
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// It does not inspect the sender, so both the single-job and the apply-to-all attachment
        /// pages lead to the same partial rebuild.
        /// </summary>
        private void AttachJobAttachmentPage_Disappearing(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentView != null)
                {
                    // Only the job attachment cards are rebuilt.
                    GenerateSummaryBlocks(false, false, false, false, false, true, false, false, false, false, false);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// OriginalGoods is indexed by the manifest object, so the status change's Manifest must be
        /// the same instance the model used when it filled OriginalGoods. SelectedStatus is read
        /// here without a null check. PushAsync is awaited inside the try block, so its failures
        /// are logged by this method.
        /// </summary>
        private async void ShowGoodsScreen(StatusChange statusChange)
        {
            try
            {
                if (statusChange != null)
                {
                    // The goods page works on the live Manifest. The matching OriginalGoods entry
                    // is passed so the page can compare against what the job started with.
                    ManifestExtraGoodsPage manifestExtraGoodsPage = new ManifestExtraGoodsPage()
                    {
                        Parameters = {
                            { "Manifest", statusChange.Manifest },
                            { "CurrentProofType", this.CurrentView.SelectedStatus.ProofDocumentRequiredType },
                            { "IsAdhocUpdate", false },
                            { "OriginalGoods", this.CurrentView.OriginalGoods[statusChange.Manifest] }
                        }
                    };

                    // Changes are collected when the goods page closes, not when it is pushed.
                    manifestExtraGoodsPage.Disappearing += ManifestExtraGoodsPage_Disappearing;
                    await WindowManager.PushAsync(manifestExtraGoodsPage);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The wait dialog is shown on the calling thread before the work moves to a worker task,
        /// and the finally block below hides it.
        /// </summary>
        private void ManifestExtraGoodsPage_Disappearing(object sender, EventArgs e)
        {
            WindowManager.ShowWaitDialog();

            // This runs on a worker thread, so GenerateSummaryBlocks is started from that thread
            // here.
            Task.Run(() =>
            {
                try
                {
                    if (this.CurrentView != null && sender is ManifestExtraGoodsPage)
                    {
                        ManifestExtraGoodsPage extraGoodsPage = (ManifestExtraGoodsPage)sender;

                        // Amendments are merged only when the goods page has a manifest and at
                        // least one amendment. Totals and cards are refreshed either way.
                        if (extraGoodsPage.CurrentView != null &&
                            extraGoodsPage.CurrentView.Manifest != null &&
                            extraGoodsPage.CurrentView.GoodsAmendments != null &&
                            extraGoodsPage.CurrentView.GoodsAmendments.Count > 0)
                        {
                            // The amendments are applied to a one-item list holding the goods
                            // page's manifest, which is the live Manifest that ShowGoodsScreen
                            // passed in.
                            this.CurrentView.AddGoodsAmendment(extraGoodsPage.CurrentView.GoodsAmendments, new List<Manifest>() { extraGoodsPage.CurrentView.Manifest });
                        }

                        // Totals are recalculated before the goods cards are rebuilt.
                        // GenerateSummaryBlocks recalculates them once more when payment type is
                        // enabled.
                        this.CurrentView.CalculateGoodsTotals();
                        GenerateSummaryBlocks(false, false, true, false, false, false, false, false, false, false, false);
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    // This hides the dialog that this handler showed. GenerateSummaryBlocks shows
                    // and hides its own dialog separately.
                    WindowManager.HideWaitDialog();
                }
            });
        }

        /// <summary>
        /// Reached both from a temperature card tap and from the ShowTemperatures message. A null
        /// status change collection opens nothing.
        /// </summary>
        private void ShowTemperatures()
        {
            try
            {
                if (this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    PageNavigationHelper.NavigateToNextScreen(this.CurrentView, StatusType.Temperature, true, (page) =>
                    {
                        // The temperature page opens in its dialog form. One page covers every
                        // job, so no status change is passed.
                        page.Parameters.Add("DialogView", true);
                        page.Disappearing += TemperaturePage_Disappearing;
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The status change comes from the weight card that was tapped. Its manifest is cloned
        /// inside the callback, so a status change without a manifest throws there, and the
        /// exception is logged.
        /// </summary>
        private void ShowWeights(StatusChange statusChange)
        {
            try
            {
                if (this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    PageNavigationHelper.NavigateToNextScreen(this.CurrentView, StatusType.Weight, true, (page) =>
                    {
                        page.Parameters.Add("DialogView", true);
                        // A clone is passed, so edits on the weight page do not touch the job's
                        // manifest. WeightPage_Disappearing copies the weight back only when the
                        // page reports a result.
                        page.Parameters.Add("Manifest", statusChange.Manifest.Clone());
                        page.Disappearing += WeightPage_Disappearing;
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// It does not inspect the sender. Temperature cards bind to CurrentView, so the rebuild
        /// simply rebinds them to the model.
        /// </summary>
        private void TemperaturePage_Disappearing(object sender, EventArgs e)
        {
            try
            {
                // Only the temperature cards are rebuilt.
                GenerateSummaryBlocks(false, false, false, false, false, false, true, false, false, false, false);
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

        /// <summary>
        /// The seal object comes from the tapped seal card. A null SealNumberCollection on the
        /// model opens nothing.
        /// </summary>
        private void ShowSealNumbers(SealNumberObject sealNumberObject)
        {
            try
            {
                if (this.CurrentView != null && this.CurrentView.SealNumberCollection != null)
                {
                    PageNavigationHelper.NavigateToNextScreen(this.CurrentView, StatusType.SealNumbers, true, (page) =>
                    {
                        // A clone is passed. The live seal object is replaced through
                        // UpdateSealNumberObject only when the seal page reports a result.
                        page.Parameters.Add("SelectedSealNumberObject", sealNumberObject.Clone());
                        page.Disappearing += SealNumbersPage_Disappearing;
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void SealNumbersPage_Disappearing(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentView != null && sender is SealNumberPage)
                {
                    SealNumberPage sealNumberPage = (SealNumberPage)sender;

                    // A closed page without a result leaves the seal numbers unchanged. The cards
                    // are still rebuilt.
                    if (sealNumberPage.PageResult && sealNumberPage.CurrentView != null && sealNumberPage.CurrentView.SelectedSealNumberObject != null)
                    {
                        // UpdateSealNumberObject receives the edited clone. Matching it to the
                        // live object in SealNumberCollection is left to the model.
                        this.CurrentView.UpdateSealNumberObject(sealNumberPage.CurrentView.SelectedSealNumberObject);
                    }
                }

                // Only the seal number cards are rebuilt, whether or not anything changed.
                GenerateSummaryBlocks(false, false, false, false, false, false, false, true, false, false, false);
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

        /// <summary>
        /// Copies the edited weight back only when PageResult is true and the weight page has a
        /// model. The weight cards are rebuilt in every case.
        /// </summary>
        private void WeightPage_Disappearing(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentView != null && sender is JobWeightPage)
                {
                    JobWeightPage jobWeightPage = (JobWeightPage)sender;

                    if (jobWeightPage.PageResult && jobWeightPage.CurrentView != null)
                    {
                        foreach (StatusChange statusChange in this.CurrentView.StatusChangeCollection)
                        {
                            // Matching is by manifest Id because the page edited a clone. Every
                            // status change that shares that Id gets the new weight.
                            if (statusChange.Manifest.Id == jobWeightPage.CurrentView.Manifest.Id)
                            {
                                statusChange.Manifest.Weight = jobWeightPage.CurrentView.Manifest.Weight;
                                // Each matched status change recalculates its own weight colour.
                                // The block colour is updated later, when GenerateSummaryBlocks
                                // calls UpdateWeightsColor for the rebuilt stack.
                                statusChange.UpdateJobWeightColor();
                            }
                        }
                    }
                }

                // Only the weight cards are rebuilt.
                GenerateSummaryBlocks(false, false, false, false, false, false, false, false, true, false, false);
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

        /// <summary>
        /// Follows the same pattern as ShowWeights, but opens the volume page. The manifest is
        /// cloned inside the callback, so a null status change throws there, and the exception is
        /// logged.
        /// </summary>
        private void ShowVolumes(StatusChange statusChange)
        {
            try
            {
                if (this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    PageNavigationHelper.NavigateToNextScreen(this.CurrentView, StatusType.Volume, true, (page) =>
                    {
                        page.Parameters.Add("DialogView", true);
                        // A clone is passed for the same reason as with weights. The volume is
                        // copied back by Id only on a positive result.
                        page.Parameters.Add("Manifest", statusChange.Manifest.Clone());
                        page.Disappearing += VolumePage_Disappearing;
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Copies the edited volume back only on a positive result, then rebuilds only the volume
        /// cards.
        /// </summary>
        private void VolumePage_Disappearing(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentView != null && sender is JobVolumePage)
                {
                    JobVolumePage jobVolumePage = (JobVolumePage)sender;

                    if (jobVolumePage.PageResult && jobVolumePage.CurrentView != null)
                    {
                        foreach (StatusChange statusChange in this.CurrentView.StatusChangeCollection)
                        {
                            // Every status change whose manifest has the edited Id takes the new
                            // volume.
                            if (statusChange.Manifest.Id == jobVolumePage.CurrentView.Manifest.Id)
                            {
                                statusChange.Manifest.Volume = jobVolumePage.CurrentView.Manifest.Volume;
                                // Each matched status change recalculates its own volume colour,
                                // and the block colour follows in GenerateSummaryBlocks.
                                statusChange.UpdateJobVolumeColor();
                            }
                        }
                    }
                }

                // Only the volume cards are rebuilt.
                GenerateSummaryBlocks(false, false, false, false, false, false, false, false, false, true, false);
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

        /// <summary>
        /// The manifest clone passed here is compared by Id when the instructions page closes, and
        /// so is the dialog-view flag.
        /// </summary>
        private void ShowInstructions(StatusChange statusChange)
        {
            try
            {
                if (this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    PageNavigationHelper.NavigateToNextScreen(this.CurrentView, StatusType.Instructions, true, (page) =>
                    {
                        page.Parameters.Add("DialogView", true);
                        // A clone is passed, so cancelled instruction edits never reach the job.
                        page.Parameters.Add("Manifest", statusChange.Manifest.Clone());
                        page.Disappearing += InstructionsPage_Disappearing;
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// On a positive result, every status change whose manifest Id matches the edited clone is
        /// checked. Instruction texts are copied across only when one of them differs.
        /// </summary>
        private void InstructionsPage_Disappearing(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentView != null && sender is InstructionsPage)
                {
                    InstructionsPage instructionsPage = (InstructionsPage)sender;

                    if (instructionsPage.PageResult && instructionsPage.CurrentView != null)
                    {
                        foreach (StatusChange statusChange in this.CurrentView.StatusChangeCollection)
                        {
                            if (statusChange.Manifest.Id == instructionsPage.CurrentView.Manifest.Id)
                            {
                                // The job is marked as amended only when either instruction text
                                // actually differs. The colour is still recalculated when nothing
                                // changed.
                                if (statusChange.Manifest.Instructions != instructionsPage.CurrentView.Manifest.Instructions ||
                                    statusChange.Manifest.CollectionInstructions != instructionsPage.CurrentView.Manifest.CollectionInstructions)
                                {
                                    statusChange.Manifest.CollectionInstructions = instructionsPage.CurrentView.Manifest.CollectionInstructions;
                                    statusChange.Manifest.Instructions = instructionsPage.CurrentView.Manifest.Instructions;
                                    // This string becomes the extra value on the instruction card
                                    // through the JobInstructionsChangedLabel binding.
                                    statusChange.JobInstructionsChangedLabel = "Instructions amended";
                                    // InstructionsUpdated marks the manifest so the change can be
                                    // told apart from unchanged instructions.
                                    statusChange.Manifest.InstructionsUpdated = true;
                                }

                                statusChange.UpdateJobInstructionsColor();
                            }
                        }
                    }
                }

                // Only the instruction cards are rebuilt.
                GenerateSummaryBlocks(false, false, false, false, false, false, false, false, false, false, true);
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

        /// <summary>
        /// Version 1 only. It rebuilds stackDocumentationSection from scratch with one two-row grid
        /// per status change: the summary template on top, a one-unit separator below, and a
        /// transparent tap overlay across both rows.
        /// </summary>
        private void GenerateDocumentationSection()
        {
            try
            {
                StackLayout stackDocumentationSection = ContentView.FindByName<StackLayout>("stackDocumentationSection");

                if (stackDocumentationSection != null)
                {
                    stackDocumentationSection.Children.Clear();

                    foreach (StatusChange statusChange in this.CurrentView.StatusChangeCollection)
                    {
                        Grid gridInner = new Grid()
                        {
                            Padding = 0.0,
                            Margin = 0.0,
                            ColumnSpacing = 0.0,
                            RowSpacing = 0.0,
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            BackgroundColor = Color.White,
                            BindingContext = statusChange
                        };

                        gridInner.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
                        // The second row is a fixed one-unit strip that holds the separator line.
                        gridInner.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Absolute) });

                        // The binding context is set on the template, and the View it produces is
                        // what goes into the grid at row 0.
                        DocumentationSummaryTemplate documentationSummary = new DocumentationSummaryTemplate();
                        var documentationSummaryView = documentationSummary.View;
                        documentationSummary.BindingContext = statusChange;
                        Grid.SetRow(documentationSummaryView, 0);

                        var tapView = new BoxView()
                        {
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            Color = Color.Transparent
                        };

                        Grid.SetRow(tapView, 0);
                        // The transparent overlay spans both rows and is added after the template,
                        // so it sits on top and catches taps anywhere on the row.
                        Grid.SetRowSpan(tapView, 2);

                        // CommandParameter is the row grid, whose BindingContext is the status
                        // change. executeNavigatePaperwork reads the status change back from it
                        // and highlights that row.
                        tapView.GestureRecognizers.Add(new TapGestureRecognizer()
                        {
                            Command = new DelegateCommand<object>((arg) => this.executeNavigatePaperwork(arg)),
                            CommandParameter = gridInner
                        });

                        var seperatorBottomBoarder = new BoxView()
                        {
                            Color = Color.LightGray,
                            HeightRequest = 1.0
                        };

                        Grid.SetRow(seperatorBottomBoarder, 1);

                        gridInner.Children.Add(documentationSummaryView);
                        gridInner.Children.Add(tapView);
                        gridInner.Children.Add(seperatorBottomBoarder);

                        stackDocumentationSection.Children.Add(gridInner);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Opens the paperwork page for one status change, given either as a tapped row view or
        /// directly. Any exception is logged and not rethrown.
        /// </summary>
        private void executeNavigatePaperwork(object arg)
        {
            try
            {
                StatusChange statusChange = null;

                // Taps from the section rows pass a View, while other callers may pass the status
                // change directly. Any other argument opens nothing.
                if (arg is View)
                {
                    View view = arg as View;

                    WindowManager.HighlightView(view);
                    // A view whose binding context is not a StatusChange gives null here, and
                    // nothing opens.
                    statusChange = view.BindingContext as StatusChange;
                }
                else if (arg is StatusChange)
                {
                    statusChange = arg as StatusChange;
                }

                if (statusChange != null && this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    // The paperwork page receives the whole collection along with the selected
                    // job. No Disappearing handler is attached on this path.
                    WindowManager.PushAsync(new AttachProofDocumentationPage()
                    {
                        Parameters = {
                            { "StatusChangeCollection", this.CurrentView.StatusChangeCollection },
                            { "SelectedStatusChange", statusChange }
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Version 1 only. It builds the same row layout as the documentation section, with each
        /// overlay tap going to executeNavigateJobAttachment.
        /// </summary>
        private void GenerateJobAttachmentSection()
        {
            try
            {
                StackLayout stackJobAttachmentSection = ContentView.FindByName<StackLayout>("stackJobAttachmentSection");

                if (stackJobAttachmentSection != null)
                {
                    stackJobAttachmentSection.Children.Clear();

                    foreach (StatusChange statusChange in this.CurrentView.StatusChangeCollection)
                    {
                        Grid gridInner = new Grid()
                        {
                            Padding = 0.0,
                            Margin = 0.0,
                            ColumnSpacing = 0.0,
                            RowSpacing = 0.0,
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            BackgroundColor = Color.White,
                            BindingContext = statusChange
                        };

                        gridInner.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
                        // As in the documentation rows, the fixed one-unit second row holds the
                        // separator under each job.
                        gridInner.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Absolute) });

                        JobAttachmentSummaryTemplate jobAttachmentSummary = new JobAttachmentSummaryTemplate();
                        var jobAttachmentSummaryView = jobAttachmentSummary.View;
                        jobAttachmentSummary.BindingContext = statusChange;
                        Grid.SetRow(jobAttachmentSummaryView, 0);

                        var tapView = new BoxView()
                        {
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            Color = Color.Transparent
                        };

                        Grid.SetRow(tapView, 0);
                        Grid.SetRowSpan(tapView, 2);

                        tapView.GestureRecognizers.Add(new TapGestureRecognizer()
                        {
                            Command = new DelegateCommand<object>((arg) => this.executeNavigateJobAttachment(arg)),
                            CommandParameter = gridInner
                        });

                        var seperatorBottomBoarder = new BoxView()
                        {
                            Color = Color.LightGray,
                            HeightRequest = 1.0
                        };

                        Grid.SetRow(seperatorBottomBoarder, 1);

                        gridInner.Children.Add(jobAttachmentSummaryView);
                        gridInner.Children.Add(tapView);
                        gridInner.Children.Add(seperatorBottomBoarder);

                        stackJobAttachmentSection.Children.Add(gridInner);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Uses the same argument handling as executeNavigatePaperwork, but pushes
        /// AttachJobAttachmentPage with the full collection and the selected status change, and
        /// attaches no Disappearing handler.
        /// </summary>
        private void executeNavigateJobAttachment(object arg)
        {
            try
            {
                StatusChange statusChange = null;

                if (arg is View)
                {
                    View view = arg as View;

                    WindowManager.HighlightView(view);
                    statusChange = view.BindingContext as StatusChange;
                }
                else if (arg is StatusChange)
                {
                    statusChange = arg as StatusChange;
                }

                if (statusChange != null && this.CurrentView != null && this.CurrentView.StatusChangeCollection != null)
                {
                    WindowManager.PushAsync(new AttachJobAttachmentPage()
                    {
                        Parameters = {
                            { "StatusChangeCollection", this.CurrentView.StatusChangeCollection },
                            { "SelectedStatusChange", statusChange }
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Version 1 only. It rebuilds stackBarcodeSummary with one row per status change, each
        /// holding the barcode template and a separator.
        /// </summary>
        private void GenerateBarcodeSummary()
        {
            try
            {
                StackLayout stackBarcodeSummary = ContentView.FindByName<StackLayout>("stackBarcodeSummary");

                if (stackBarcodeSummary != null)
                {
                    stackBarcodeSummary.Children.Clear();

                    foreach (StatusChange statusChange in this.CurrentView.StatusChangeCollection)
                    {
                        // The row grid is bound to the status change, while the template view
                        // inside is rebound to the manifest below.
                        Grid gridInner = new Grid()
                        {
                            Padding = 0.0,
                            Margin = 0.0,
                            ColumnSpacing = 0.0,
                            RowSpacing = 0.0,
                            BindingContext = statusChange,
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            BackgroundColor = Color.White,
                        };

                        gridInner.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
                        gridInner.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Absolute) });

                        var barcodeSummaryTemplate = new BarcodeSummaryTemplate();
                        var barcodeSummaryView = barcodeSummaryTemplate.View;
                        // The barcode template binds to the manifest, not to the status change.
                        // Barcode rows have no tap overlay, so they are display only.
                        barcodeSummaryView.BindingContext = statusChange.Manifest;
                        Grid.SetRow(barcodeSummaryView, 0);

                        var seperatorBottomBoarder = new BoxView()
                        {
                            Color = Color.LightGray,
                            HeightRequest = 1.0
                        };

                        Grid.SetRow(seperatorBottomBoarder, 1);

                        gridInner.Children.Add(barcodeSummaryView);
                        gridInner.Children.Add(seperatorBottomBoarder);

                        stackBarcodeSummary.Children.Add(gridInner);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void QuestionnairePreCheck(StatusHelper.QuestionnaireLink link)
        {
            // Responses are reset only on the first build and only for links that have no
            // inspection yet. Later rebuilds from GenerateQuestionnaireSummaryBars keep answers
            // already given.
            if (this.questionnairesInitialised == false && link.InspectionData == null)
            {
                link.Questionniare.InitializeResponse();
            }
        }

        /// <summary>
        /// Version 1 questionnaire rows: one Grid per link in Questionnaires, added in the same
        /// order. InspectionDisplayPage_Disappearing and the auto-complete command locate a link's
        /// row by its position, so each link must add exactly one child to this stack.
        /// </summary>
        private void GenerateQuestionnaireSection()
        {
            try
            {
                StackLayout stackQuestionnaireSection = ContentView.FindByName<StackLayout>("stackQuestionnaireSection");

                if (stackQuestionnaireSection != null)
                {
                    stackQuestionnaireSection.Children.Clear();

                    foreach (StatusHelper.QuestionnaireLink link in this.CurrentView.Questionnaires)
                    {
                        QuestionnairePreCheck(link);

                        // Unlike the other version 1 sections, the row grid gets no
                        // BindingContext. Only the template view below carries the link.
                        Grid gridInner = new Grid()
                        {
                            Padding = 0.0,
                            Margin = 0.0,
                            ColumnSpacing = 0.0,
                            RowSpacing = 0.0,
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            BackgroundColor = Color.White,
                        };

                        gridInner.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
                        gridInner.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Absolute) });

                        var viewTemplate = new Pelratia.AdvancedServices.UserInterface.Inspections.QuestionViews.ManifestQuestionnaireListTemplate();
                        var view = viewTemplate.View;
                        view.BindingContext = link;
                        Grid.SetRow(view, 0);

                        var seperatorBottomBoarder = new BoxView()
                        {
                            Color = Color.LightGray,
                            HeightRequest = 1.0
                        };

                        Grid.SetRow(seperatorBottomBoarder, 1);

                        var tapView = new BoxView()
                        {
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            Color = Color.Transparent
                        };

                        // The overlay is stored on the link so QuestionnaireTapped can highlight
                        // it.
                        link.Tag = tapView;

                        Grid.SetRow(tapView, 0);
                        Grid.SetRowSpan(tapView, 2);

                        // The command parameter is the link itself, so QuestionnaireTapped
                        // receives it directly instead of reading it from a view.
                        tapView.GestureRecognizers.Add(new TapGestureRecognizer()
                        {
                            Command = new DelegateCommand<StatusHelper.QuestionnaireLink>((arg) => this.QuestionnaireTapped(arg)),
                            CommandParameter = link
                        });

                        gridInner.Children.Add(view);
                        gridInner.Children.Add(seperatorBottomBoarder);
                        // The overlay is added last so it is drawn above the template and
                        // separator.
                        gridInner.Children.Add(tapView);

                        stackQuestionnaireSection.Children.Add(gridInner);
                    }
                }

                // This is set even when the stack is not found. Later builds of the questionnaire
                // cards then never reset responses.
                this.questionnairesInitialised = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Opens the inspection page for one questionnaire link, whether it was tapped from a
        /// version 1 overlay or a version 2 card. Any exception is logged.
        /// </summary>
        private void QuestionnaireTapped(StatusHelper.QuestionnaireLink arg)
        {
            try
            {
                // Tag is highlighted only when it is exactly a BoxView. Summary cards in version 2
                // leave Tag unset and highlight their own grid instead.
                if (arg.Tag != null && arg.Tag.GetType() == typeof(BoxView))
                {
                    WindowManager.HighlightView(arg.Tag as BoxView);
                }

                // The inspection wrapper is created lazily on the first tap and reused after that,
                // so answers persist across visits.
                if (arg.InspectionData == null)
                {
                    WindowManager.ShowWaitDialog();
                    Task.Run(() =>
                    {
                        try
                        {
                            // The response description is filled with the job number from the
                            // language resource before the inspection starts.
                            arg.Questionniare.Response.Description = string.Format(Application.LanguageManager.GetString("RecordDetailsQuestionnaireDescription"), arg.Manifest.JobNumber);
                            arg.InspectionData = new InspectionDataWrapper();
                            arg.InspectionData.CurrentDefinition = arg.Questionniare;
                            // RegisterWorkflowStep runs once per wrapper, on the first tap,
                            // because later taps reuse the stored wrapper.
                            arg.InspectionData.RegisterWorkflowStep();

                            CurrentDispatcher.BeginInvoke(() =>
                            {
                                // The page is pushed on the UI thread because the wrapper was
                                // prepared on a worker thread.
                                this.ShowInspectionDisplayPage(arg.InspectionData);
                            });
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                        finally
                        {
                            // The wait dialog is hidden once the push has been queued, which can
                            // be before the inspection page appears.
                            WindowManager.HideWaitDialog();
                        }
                    });
                }
                else
                {
                    // Later taps skip the setup and open the page with the same wrapper, so
                    // answers from earlier visits remain.
                    this.ShowInspectionDisplayPage(arg.InspectionData);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Pushes an inspection page in driver workflow mode for the given wrapper and subscribes
        /// to its Disappearing event. It reads CurrentDefinition.Response, so the wrapper must have
        /// a definition with a response.
        /// </summary>
        private void ShowInspectionDisplayPage(InspectionDataWrapper inspectionDataWrapper)
        {
            // The start time is recorded only on the first opening. The end time is overwritten
            // each time the page closes.
            if (inspectionDataWrapper.CurrentDefinition.Response.InspectionStartTime.HasValue == false)
                inspectionDataWrapper.CurrentDefinition.Response.InspectionStartTime = DateTime.Now;

            // A new page instance is built on every call. Only the wrapper and its definition are
            // shared between openings.
            InspectionDisplayPage inspectionDisplayPage = new InspectionDisplayPage()
            {
                Parameters = { { "WorkflowMode", InspectionWorkflowMode.Driver }, { "InspectionData", inspectionDataWrapper } }
            };

            // Detaching first means the handler is attached exactly once. This holds even if the
            // same page instance reaches this point again.
            inspectionDisplayPage.Disappearing -= InspectionDisplayPage_Disappearing;
            inspectionDisplayPage.Disappearing += InspectionDisplayPage_Disappearing;
            // PushAsync is not awaited, so this method returns before the page is shown.
            WindowManager.PushAsync(inspectionDisplayPage);
        }

        /// <summary>
        /// Runs after an inspection page closes. It stamps the end time on the link whose wrapper
        /// was open and refreshes how that link is shown: the questionnaire cards are rebuilt in
        /// version 2, and the matching row is rebound in version 1.
        /// </summary>
        private void InspectionDisplayPage_Disappearing(object sender, EventArgs e)
        {
            WindowManager.ShowWaitDialog();

            Task.Run(() =>
            {
                try
                {
                    InspectionDisplayPage inspectionDisplayPage = sender as InspectionDisplayPage;

                    if (inspectionDisplayPage != null)
                    {
                        // The model's InspectionData is compared by reference with each link's
                        // wrapper, and the first link holding that same wrapper is taken as the
                        // questionnaire that was open.
                        InspectionDisplayModel inspectionDisplayModel = inspectionDisplayPage.CurrentView;

                        if (inspectionDisplayModel != null)
                        {
                            StackLayout stackQuestionnaireSection = null;

                            // In version 2 the questionnaire summary cards are rebuilt. In version
                            // 1 the stack is looked up so the matching row can be rebound in
                            // place.
                            switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                            {
                                case 1:
                                default:
                                    stackQuestionnaireSection = ContentView.FindByName<StackLayout>("stackQuestionnaireSection");
                                    break;

                                case 2:
                                    CurrentDispatcher.BeginInvoke(() =>
                                    {
                                        // GenerateSummaryBlocks is started from the UI thread
                                        // because this handler runs on a worker thread.
                                        this.GenerateSummaryBlocks(false, false, false, false, true, false, false, false, false, false, false);
                                    });

                                    break;
                            }

                            // The index counts links in the same order as they were laid out in
                            // stackQuestionnaireSection. It is not reset, and stops counting at
                            // the first link whose InspectionData is the one that just closed.
                            int index = 0;
                            // If no link holds the closed wrapper, the loop runs to the end
                            // without changing anything.
                            foreach (StatusHelper.QuestionnaireLink link in this.CurrentView.Questionnaires)
                            {
                                if (link.InspectionData == inspectionDisplayModel.InspectionData)
                                {
                                    link.InspectionData.CurrentDefinition.Response.InspectionEndTime = DateTime.Now;

                                    // In version 2 there is no stack. The end time is still
                                    // recorded before leaving the loop.
                                    if (stackQuestionnaireSection == null)
                                        break;

                                    // The index only works because GenerateQuestionnaireSection
                                    // adds exactly one Grid per link, in the same order as
                                    // Questionnaires. If rows are filtered, reordered or given
                                    // extra children in the stack, this picks the wrong row or
                                    // goes out of range.
                                    Grid gridInner = stackQuestionnaireSection.Children[index] as Grid;

                                    if (gridInner == null)
                                        break;

                                    // Every child with a non-null binding context is rebound to
                                    // this link. In version 1 that is only the template view,
                                    // because the row grid sets no context of its own.
                                    foreach (var view in gridInner.Children)
                                    {
                                        if (view.BindingContext != null)
                                        {
                                            CurrentDispatcher.BeginInvoke(() =>
                                            {
                                                // Clearing the binding context and then setting the
                                                // same link again makes every binding on the row
                                                // read its values afresh. Setting the same reference
                                                // only once would raise no change, so the row would
                                                // keep showing the state it had before the
                                                // inspection.
                                                view.BindingContext = null;
                                                view.BindingContext = link;
                                            });
                                        }
                                    }

                                    break;
                                }

                                index++;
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
            });
        }

        /// <summary>
        /// Adds an auto-complete toolbar item for questionnaires. The decision is made once, here:
        /// when the command runs, it does not recheck the company setting or CanAutoComplete.
        /// </summary>
        private void GenerateQuestionnaireAutoCompleteButton()
        {
            // Questionnaires must not be null. With no questionnaires, no toolbar item is added.
            if (this.CurrentView.Questionnaires.Count > 0)
            {
                bool includeButton = false;

                // Each app checks its own company setting, and both default to false. Any other
                // app never shows the button.
                switch (MasApplication.Current.ApplicationIdentifier)
                {
                    case "com.pelratia.advancedservices.manifesthub":
                        includeButton = ClientDataCache.GetCompanySettingToType<bool>("EnableAutoCompleteQuestionnairesManifests", false);
                        break;

                    case "com.pelratia.advancedservices.inspectionshub":
                        includeButton = ClientDataCache.GetCompanySettingToType<bool>("EnableAutoCompleteQuestionnairesVehicleChecks", false);
                        break;

                    default:
                        includeButton = false;
                        break;
                }

                if (includeButton)
                {
                    // The setting alone is not enough. At least one questionnaire must report
                    // CanAutoComplete.
                    includeButton = false;

                    foreach (var item in this.CurrentView.Questionnaires)
                    {
                        if (item.Questionniare.CanAutoComplete)
                        {
                            includeButton = true;
                            break;
                        }
                    }
                }

                if (includeButton)
                {
                    // The command does all of its work on a worker task behind a wait dialog, and
                    // every change to the views goes back through CurrentDispatcher.
                    this.ToolbarItems.Add(new ToolbarItem()
                    {
                        Text = Application.LanguageManager.GetString("RecordDetailsAutoCompleteOption"),
                        IconImageSource = ToolBarIconHelper.GetName("checklist", ClientDataCache.ToolbarIconThemeMode),
                        Command = new Command(() =>
                        {
                            try
                            {
                                WindowManager.ShowWaitDialog();

                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    try
                                    {
                                        // In version 1, the questionnaire stack is looked up so
                                        // each row can be rebound after its questionnaire is
                                        // auto-completed.
                                        StackLayout stackQuestionnaireSection = null;

                                        switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                                        {
                                            case 1:
                                            default:
                                                stackQuestionnaireSection = ContentView.FindByName<StackLayout>("stackQuestionnaireSection");
                                                break;

                                            case 2:
                                                break;
                                        }

                                        // index pairs each link with its version 1 row by
                                        // position.
                                        int index = 0;
                                        foreach (StatusHelper.QuestionnaireLink link in this.CurrentView.Questionnaires)
                                        {
                                            // Auto-complete creates a missing inspection wrapper
                                            // in the same way a first tap does, so each completed
                                            // questionnaire has InspectionData.
                                            if (link.InspectionData == null)
                                            {
                                                link.Questionniare.Response.Description = string.Format(Application.LanguageManager.GetString("RecordDetailsQuestionnaireDescription"), link.Manifest.JobNumber);
                                                link.InspectionData = new InspectionDataWrapper();
                                                link.InspectionData.CurrentDefinition = link.Questionniare;
                                                // This matches the first-tap setup in
                                                // QuestionnaireTapped, so a later tap on the same
                                                // link reuses this wrapper and skips the setup.
                                                link.InspectionData.RegisterWorkflowStep();
                                            }

                                            // AutoComplete is called on every questionnaire in
                                            // turn, including those that already have answers.
                                            link.Questionniare.AutoComplete();

                                            if (stackQuestionnaireSection != null)
                                            {
                                                // This uses the same one-row-per-link order as
                                                // GenerateQuestionnaireSection. Index n is the Grid
                                                // built for the n-th link in Questionnaires.
                                                Grid gridInner = stackQuestionnaireSection.Children[index] as Grid;

                                                if (gridInner != null)
                                                {
                                                    foreach (var view in gridInner.Children)
                                                    {
                                                        // Only the template view has the link as its own
                                                        // binding context. The tap overlay and separator
                                                        // inherit from a grid that has none, so they are
                                                        // skipped.
                                                        if (view.BindingContext != null && view.BindingContext == link)
                                                        {
                                                            // The rebind is queued on the UI thread for each
                                                            // view, using the same null-then-link sequence as
                                                            // InspectionDisplayPage_Disappearing.
                                                            CurrentDispatcher.BeginInvoke(() =>
                                                            {
                                                                view.BindingContext = null;
                                                                view.BindingContext = link;
                                                            });
                                                        }
                                                    }
                                                }

                                                // The index only advances when a version 1 stack
                                                // exists. In version 2 no rows are touched, and the
                                                // summary cards are rebuilt after the loop instead.
                                                index++;
                                            }
                                        }

                                        // UiVersion is read again after the loop to decide whether
                                        // to rebuild the version 2 cards. A version other than 1
                                        // or 2 matches neither case here, so no rebuild is queued.
                                        switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                                        {
                                            case 1:
                                                // Do nothing
                                                break;

                                            case 2:
                                                // In version 2 the questionnaire cards are rebuilt
                                                // once, after all questionnaires have been
                                                // completed.
                                                CurrentDispatcher.BeginInvoke(() =>
                                                {
                                                    this.GenerateSummaryBlocks(false, false, false, false, true, false, false, false, false, false, false);
                                                });
                                                break;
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
                                });
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                                // The dialog is hidden here only when starting the task itself
                                // throws. Otherwise the task's finally block hides it.
                                WindowManager.HideWaitDialog();
                            }
                        })
                    });
                }
            }
        }

        /// <summary>
        /// Version 1 only. It builds one row per status change, with the goods summary view on top
        /// and a transparent tap overlay across both rows.
        /// </summary>
        private void GenerateGoodsSection()
        {
            try
            {
                StackLayout stackExtraGoods = ContentView.FindByName<StackLayout>("stackExtraGoods");

                if (stackExtraGoods != null)
                {
                    stackExtraGoods.Children.Clear();

                    foreach (StatusChange statusChange in this.CurrentView.StatusChangeCollection)
                    {
                        Grid gridInner = new Grid()
                        {
                            Padding = 0.0,
                            Margin = 0.0,
                            ColumnSpacing = 0.0,
                            RowSpacing = 0.0,                            
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            BackgroundColor = Color.White,
                            BindingContext = statusChange
                        };

                        gridInner.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
                        gridInner.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Absolute) });

                        ManifestExtraGoodsSummaryView manifestExtraGoodsSummaryView = new ManifestExtraGoodsSummaryView();
                        var manifestExtraGoodsSummaryViewView = manifestExtraGoodsSummaryView.View;
                        // As in the documentation section, the binding context is set on the
                        // template, and its View goes into row 0 of the grid.
                        manifestExtraGoodsSummaryView.BindingContext = statusChange;
                        Grid.SetRow(manifestExtraGoodsSummaryViewView, 0);

                        var tapView = new BoxView()
                        {
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            Color = Color.Transparent
                        };

                        Grid.SetRow(tapView, 0);
                        Grid.SetRowSpan(tapView, 2);

                        // CommandParameter is the row grid, so executeNavigateGoods reads the
                        // status change from its binding context.
                        tapView.GestureRecognizers.Add(new TapGestureRecognizer()
                        {
                            Command = new DelegateCommand<object>((arg) => this.executeNavigateGoods(arg)),
                            CommandParameter = gridInner
                        });

                        // There is no separator here, so the one-unit second row stays empty.
                        gridInner.Children.Add(manifestExtraGoodsSummaryViewView);
                        gridInner.Children.Add(tapView);

                        stackExtraGoods.Children.Add(gridInner);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Opens the goods page for one status change, passing only its Manifest. The argument is
        /// handled in the same way as in executeNavigatePaperwork.
        /// </summary>
        private void executeNavigateGoods(object arg)
        {
            try
            {
                StatusChange statusChange = null;

                if (arg is View)
                {
                    View view = arg as View;

                    WindowManager.HighlightView(view);
                    statusChange = view.BindingContext as StatusChange;
                }
                else if (arg is StatusChange)
                {
                    statusChange = arg as StatusChange;
                }

                if (statusChange != null && this.CurrentView != null && this.CurrentView != null)
                {
                    // This push passes only the manifest and attaches no Disappearing handler, so
                    // goods totals are not recalculated on return.
                    WindowManager.PushAsync(new ManifestExtraGoodsPage()
                    {
                        Parameters = {
                            { "Manifest", statusChange.Manifest }
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Adds the controls for the two proof references to a caller-supplied grid at the given
        /// rows, column and span, and presets PODRef and PODRef2 to each control's starting value.
        /// The control type comes from the selected status's reference data types, and a company
        /// setting can override both to hidden. The handlers attached here keep the model strings
        /// in step with later user changes.
        /// </summary>
        private void ConstructReferenceFields(Grid gridMain,
            int referenceOneRow,
            int referenceTwoRow,
            int column,
            int columnSpan)
        {
            try
            {
                // When the signature section is hidden, no reference controls are built and PODRef
                // and PODRef2 keep their current values.
                if (this.CurrentView != null && this.CurrentView.SignatureSectionVisible == false)
                {
                    return;
                }

                // The labels are updated before the switches below because the free-text entries
                // copy their label text as a placeholder.
                Label labelReferenceOne = ContentView.FindByName<Label>("labelReferenceOne");

                if (labelReferenceOne != null)
                {
                    labelReferenceOne.Text = this.CurrentView.SelectedStatus.ReferenceOneLabel;
                }

                Label labelReferenceTwo = ContentView.FindByName<Label>("labelReferenceTwo");

                if (labelReferenceTwo != null)
                {
                    labelReferenceTwo.Text = this.CurrentView.SelectedStatus.ReferenceTwoLabel;
                }

                // The data types are copied into locals, so the company setting below can override
                // them without changing the selected status.
                DataType referenceOneDataType = this.CurrentView.SelectedStatus.ReferenceOneDataType;
                DataType referenceTwoDataType = this.CurrentView.SelectedStatus.ReferenceTwoDataType;

                // This company setting hides both references whatever type the selected status
                // asks for.
                if (ClientDataCache.GetCompanySettingToType<bool>("HideReferencesOnProofsManifests", false))
                {
                    referenceOneDataType = DataType.HiddenSplitter;
                    referenceTwoDataType = DataType.HiddenSplitter;
                }

                // Each branch sets PODRef to the value its control shows at start. A proof saved
                // without touching the control still carries that value.
                switch (referenceOneDataType)
                {
                    case DataType.PositiveInteger:
                        // A positive integer starts as "0". The entry binds two-way to PODRef
                        // through the page's binding context.
                        this.CurrentView.PODRef = "0";
                        Entry entryPositiveNumberCustomizeReferenceOne = new Entry()
                        {
                            Keyboard = Keyboard.Numeric
                        };

                        entryPositiveNumberCustomizeReferenceOne.SetBinding(Entry.TextProperty, "PODRef");
                        Grid.SetRow(entryPositiveNumberCustomizeReferenceOne, referenceOneRow);
                        // Each control takes the caller's column and span, so the same code fits
                        // version 2 (column 1, span 1) and version 1 (column 1, span 2).
                        Grid.SetColumn(entryPositiveNumberCustomizeReferenceOne, column);
                        Grid.SetColumnSpan(entryPositiveNumberCustomizeReferenceOne, columnSpan);

                        gridMain.Children.Add(entryPositiveNumberCustomizeReferenceOne);
                        break;
                    // The date picker starts at today, and PODRef holds today's date in the same
                    // pattern that DatePickerReferenceOne writes later.
                    case DataType.Date:
                        DatePicker datePickerCustomizeReferenceOne = new DatePicker()
                        {
                            Date = DateTime.Now.Date
                        };

                        // Dates are stored as day-month-year with dashes, in the "dd-MM-yyyy"
                        // pattern.
                        this.CurrentView.PODRef = DateTime.Now.Date.ToString("dd-MM-yyyy");
                        // DateSelected fires only when the user picks a new date. The initial
                        // value is set on PODRef above.
                        datePickerCustomizeReferenceOne.DateSelected += DatePickerReferenceOne;
                        Grid.SetRow(datePickerCustomizeReferenceOne, referenceOneRow);
                        Grid.SetColumn(datePickerCustomizeReferenceOne, column);
                        Grid.SetColumnSpan(datePickerCustomizeReferenceOne, columnSpan);

                        gridMain.Children.Add(datePickerCustomizeReferenceOne);
                        break;
                    case DataType.Time:
                        TimePicker timePickerCustomizeReferenceOne = new TimePicker()
                        {
                            Time = DateTime.Now.TimeOfDay
                        };

                        // A TimeSpan is formatted as hours and minutes, for example 9 h 30 m gives
                        // "09:30". The backslash escapes the colon, which TimeSpan formats
                        // require.
                        this.CurrentView.PODRef = timePickerCustomizeReferenceOne.Time.ToString("hh\\:mm");
                        // PropertyChanged fires for every property, so the handler acts only on
                        // changes to Time.
                        timePickerCustomizeReferenceOne.PropertyChanged += TimePickerReferenceOne;
                        Grid.SetRow(timePickerCustomizeReferenceOne, referenceOneRow);
                        Grid.SetColumn(timePickerCustomizeReferenceOne, column);
                        Grid.SetColumnSpan(timePickerCustomizeReferenceOne, columnSpan);

                        gridMain.Children.Add(timePickerCustomizeReferenceOne);
                        break;
                    case DataType.DateTime:
                        // HH on a DateTime is the 24-hour clock, so two in the afternoon is stored
                        // as 14. The time-only case instead formats a TimeSpan with hh, which
                        // prints the span's hours component.
                        DateTime currentDateTime = DateTime.Now;
                        // Date and time are stored as one string with a single space between them,
                        // for example "... 14:05". The two handlers below split on that space.
                        this.CurrentView.PODRef = currentDateTime.ToString("dd-MM-yyyy HH:mm");

                        // An inner grid with two equal star columns holds the date and time
                        // pickers side by side. The inner grid itself is placed in the caller's
                        // row.
                        Grid gridDateTimeCustomizeReferenceOne = new Grid()
                        {
                            RowDefinitions = new RowDefinitionCollection()
                            {
                                new RowDefinition() { Height = new GridLength(1.0, GridUnitType.Star) }
                            },
                            ColumnDefinitions = new ColumnDefinitionCollection()
                            {
                                new ColumnDefinition() { Width = new GridLength(1.0, GridUnitType.Star) },
                                new ColumnDefinition() { Width = new GridLength(1.0, GridUnitType.Star) },
                            }
                        };

                        // Both pickers start from the same captured moment as PODRef, so the
                        // values on screen and the stored string agree.
                        DatePicker datePickerForDateAndTimeCustomizeReferenceOne = new DatePicker()
                        {
                            Date = currentDateTime.Date
                        };

                        datePickerForDateAndTimeCustomizeReferenceOne.DateSelected += DatePickerForDateAndTimeDateSelectedReferenceOne;

                        TimePicker timePickerForDateAndTimeCustomizeReferenceOne = new TimePicker()
                        {
                            Time = currentDateTime.TimeOfDay
                        };

                        // This handler replaces only the time part of PODRef, keeping whatever
                        // date the date picker last wrote.
                        timePickerForDateAndTimeCustomizeReferenceOne.PropertyChanged += TimerPickerForDateAndTimePropertyChangedReferenceOne;
                        Grid.SetColumn(datePickerForDateAndTimeCustomizeReferenceOne, 0);
                        Grid.SetColumn(timePickerForDateAndTimeCustomizeReferenceOne, 1);

                        gridDateTimeCustomizeReferenceOne.Children.Add(datePickerForDateAndTimeCustomizeReferenceOne);
                        gridDateTimeCustomizeReferenceOne.Children.Add(timePickerForDateAndTimeCustomizeReferenceOne);

                        Grid.SetRow(gridDateTimeCustomizeReferenceOne, referenceOneRow);
                        Grid.SetColumn(gridDateTimeCustomizeReferenceOne, column);
                        Grid.SetColumnSpan(gridDateTimeCustomizeReferenceOne, columnSpan);
                        gridMain.Children.Add(gridDateTimeCustomizeReferenceOne);
                        break;
                    case DataType.YesNoSwitch:
                        // The switch starts toggled on, which matches the initial "Yes" written to
                        // PODRef.
                        Switch yesNoSwitchCustomizeReferenceOne = new Switch()
                        {
                            IsEnabled = true,
                            IsToggled = true
                        };

                        // PODRef starts as "Yes". The Toggled handler writes "Yes" or "No" after
                        // that.
                        this.CurrentView.PODRef = "Yes";
                        yesNoSwitchCustomizeReferenceOne.Toggled += SwitchToggledReferenceOne;
                        Grid.SetRow(yesNoSwitchCustomizeReferenceOne, referenceOneRow);
                        Grid.SetColumn(yesNoSwitchCustomizeReferenceOne, column);
                        Grid.SetColumnSpan(yesNoSwitchCustomizeReferenceOne, columnSpan);

                        gridMain.Children.Add(yesNoSwitchCustomizeReferenceOne);
                        break;
                    // The picker lists DisplayMenu items. The Val of the chosen item is what
                    // PODRef stores.
                    case DataType.FromList:
                        Picker pickerCustomizeReferenceOne = new Picker();

                        // The options come from the display menu list for this reference. Each
                        // item's Val is what gets stored.
                        DisplayMenuCollection captionListCustomizeReferenceOne = DisplayMenuCollection.Fill("MANIFEST_ReferenceOneOptions");

                        if (captionListCustomizeReferenceOne.Count > 0)
                        {
                            List<DisplayMenu> displayMenuForCustomizeReferenceOneCollection = new List<DisplayMenu>();

                            // The menu collection is copied into a plain list, and that list
                            // becomes the picker's ItemsSource.
                            foreach (DisplayMenu displayMenu in captionListCustomizeReferenceOne)
                            {
                                displayMenuForCustomizeReferenceOneCollection.Add(displayMenu);
                            }

                            pickerCustomizeReferenceOne.ItemsSource = displayMenuForCustomizeReferenceOneCollection;
                            // PODRef is preset to the first option so it matches the SelectedIndex
                            // of 0 set below.
                            this.CurrentView.PODRef = displayMenuForCustomizeReferenceOneCollection.FirstOrDefault().Val;
                        }
                        else
                        {
                            // With no options, a single empty item is added so the picker still
                            // has something to select. PODRef keeps its previous value.
                            pickerCustomizeReferenceOne.Items.Add("");
                        }

                        // Index 0 points at either the first option or the empty placeholder, so
                        // the picker always shows a selection.
                        pickerCustomizeReferenceOne.SelectedIndex = 0;
                        // The handler is attached after SelectedIndex is set to 0, so that initial
                        // selection does not fire it.
                        pickerCustomizeReferenceOne.SelectedIndexChanged += PickerSelectedIndexChangedReferenceOne;
                        Grid.SetRow(pickerCustomizeReferenceOne, referenceOneRow);
                        Grid.SetColumn(pickerCustomizeReferenceOne, column);
                        Grid.SetColumnSpan(pickerCustomizeReferenceOne, columnSpan);

                        gridMain.Children.Add(pickerCustomizeReferenceOne);
                        break;
                    // This branch needs labelReferenceOne to exist in the view and the grid to
                    // have a row at referenceOneRow. Without them it throws, and the rest of the
                    // reference setup is skipped.
                    case DataType.HiddenSplitter:
                        labelReferenceOne.IsVisible = false;
                        // A hidden reference collapses its row to zero height, so the layout
                        // closes the gap.
                        gridMain.RowDefinitions[referenceOneRow].Height = 0.0;
                        break;
                    // Any data type not listed above, including String, gets a free-text entry
                    // bound two-way to PODRef.
                    case DataType.String:
                    default:
                        // The placeholder is the label text, so the label must be set before this
                        // point.
                        Entry entryCustomizeReferenceOne = new Entry()
                        {
                            Placeholder = labelReferenceOne.Text
                        };

                        // A free-text reference always starts empty, which discards any earlier
                        // value.
                        this.CurrentView.PODRef = "";

                        entryCustomizeReferenceOne.SetBinding(Entry.TextProperty, "PODRef");
                        Grid.SetRow(entryCustomizeReferenceOne, referenceOneRow);
                        Grid.SetColumn(entryCustomizeReferenceOne, column);
                        Grid.SetColumnSpan(entryCustomizeReferenceOne, columnSpan);

                        gridMain.Children.Add(entryCustomizeReferenceOne);
                        break;
                }

                // Reference two follows the same rules as reference one, but writes to PODRef2 and
                // reads the "MANIFEST_ReferenceTwoOptions" list.
                switch (referenceTwoDataType)
                {
                    // The second positive-integer reference starts at "0" and binds its numeric
                    // entry to PODRef2.
                    case DataType.PositiveInteger:
                        this.CurrentView.PODRef2 = "0";
                        Entry entryPositiveNumberCustomizeReferenceTwo = new Entry()
                        {
                            Keyboard = Keyboard.Numeric
                        };

                        entryPositiveNumberCustomizeReferenceTwo.SetBinding(Entry.TextProperty, "PODRef2");
                        Grid.SetRow(entryPositiveNumberCustomizeReferenceTwo, referenceTwoRow);
                        Grid.SetColumn(entryPositiveNumberCustomizeReferenceTwo, column);
                        Grid.SetColumnSpan(entryPositiveNumberCustomizeReferenceTwo, columnSpan);

                        gridMain.Children.Add(entryPositiveNumberCustomizeReferenceTwo);
                        break;
                    // The second date reference starts at today in "dd-MM-yyyy" form and is
                    // updated by DatePickerReferenceTwo.
                    case DataType.Date:
                        DatePicker datePickerCustomizeReferenceTwo = new DatePicker()
                        {
                            Date = DateTime.Now.Date
                        };

                        this.CurrentView.PODRef2 = DateTime.Now.Date.ToString("dd-MM-yyyy");
                        datePickerCustomizeReferenceTwo.DateSelected += DatePickerReferenceTwo;
                        Grid.SetRow(datePickerCustomizeReferenceTwo, referenceTwoRow);
                        Grid.SetColumn(datePickerCustomizeReferenceTwo, column);
                        Grid.SetColumnSpan(datePickerCustomizeReferenceTwo, columnSpan);

                        gridMain.Children.Add(datePickerCustomizeReferenceTwo);
                        break;
                    // The second time reference starts at the current time in "hh:mm" form and is
                    // updated only by Time changes.
                    case DataType.Time:
                        TimePicker timePickerCustomizeReferenceTwo = new TimePicker()
                        {
                            Time = DateTime.Now.TimeOfDay
                        };

                        this.CurrentView.PODRef2 = timePickerCustomizeReferenceTwo.Time.ToString("hh\\:mm");
                        timePickerCustomizeReferenceTwo.PropertyChanged += TimePickerReferenceTwo;
                        Grid.SetRow(timePickerCustomizeReferenceTwo, referenceTwoRow);
                        Grid.SetColumn(timePickerCustomizeReferenceTwo, column);
                        Grid.SetColumnSpan(timePickerCustomizeReferenceTwo, columnSpan);

                        gridMain.Children.Add(timePickerCustomizeReferenceTwo);
                        break;
                    case DataType.DateTime:
                        DateTime currentDateTime = DateTime.Now;
                        // This uses the same "date time" single-space format as reference one.
                        this.CurrentView.PODRef2 = currentDateTime.ToString("dd-MM-yyyy HH:mm");

                        Grid gridDateTimeCustomizeReferenceTwo = new Grid()
                        {
                            RowDefinitions = new RowDefinitionCollection()
                            {
                                new RowDefinition() { Height = new GridLength(1.0, GridUnitType.Star) }
                            },
                            ColumnDefinitions = new ColumnDefinitionCollection()
                            {
                                new ColumnDefinition() { Width = new GridLength(1.0, GridUnitType.Star) },
                                new ColumnDefinition() { Width = new GridLength(1.0, GridUnitType.Star) },
                            }
                        };

                        DatePicker datePickerForDateAndTimeCustomizeReferenceTwo = new DatePicker()
                        {
                            Date = currentDateTime.Date
                        };

                        datePickerForDateAndTimeCustomizeReferenceTwo.DateSelected += DatePickerForDateAndTimeDateSelectedReferenceTwo;

                        TimePicker timePickerForDateAndTimeCustomizeReferenceTwo = new TimePicker()
                        {
                            Time = currentDateTime.TimeOfDay
                        };

                        timePickerForDateAndTimeCustomizeReferenceTwo.PropertyChanged += TimerPickerForDateAndTimePropertyChangedReferenceTwo;
                        Grid.SetColumn(datePickerForDateAndTimeCustomizeReferenceTwo, 0);
                        Grid.SetColumn(timePickerForDateAndTimeCustomizeReferenceTwo, 1);

                        gridDateTimeCustomizeReferenceTwo.Children.Add(datePickerForDateAndTimeCustomizeReferenceTwo);
                        gridDateTimeCustomizeReferenceTwo.Children.Add(timePickerForDateAndTimeCustomizeReferenceTwo);

                        Grid.SetRow(gridDateTimeCustomizeReferenceTwo, referenceTwoRow);
                        Grid.SetColumn(gridDateTimeCustomizeReferenceTwo, column);
                        Grid.SetColumnSpan(gridDateTimeCustomizeReferenceTwo, columnSpan);
                        gridMain.Children.Add(gridDateTimeCustomizeReferenceTwo);
                        break;
                    // The second switch starts on, matching the initial "Yes" in PODRef2.
                    case DataType.YesNoSwitch:
                        Switch yesNoSwitchCustomizeReferenceTwo = new Switch()
                        {
                            IsEnabled = true,
                            IsToggled = true
                        };

                        this.CurrentView.PODRef2 = "Yes";
                        yesNoSwitchCustomizeReferenceTwo.Toggled += SwitchToggledReferenceTwo;
                        Grid.SetRow(yesNoSwitchCustomizeReferenceTwo, referenceTwoRow);
                        Grid.SetColumn(yesNoSwitchCustomizeReferenceTwo, column);
                        Grid.SetColumnSpan(yesNoSwitchCustomizeReferenceTwo, columnSpan);

                        gridMain.Children.Add(yesNoSwitchCustomizeReferenceTwo);
                        break;
                    // The second list reference reads its own options, and PODRef2 takes the Val
                    // of whichever item is selected.
                    case DataType.FromList:
                        Picker pickerCustomizeReferenceTwo = new Picker();

                        DisplayMenuCollection captionListCustomizeReferenceTwo = DisplayMenuCollection.Fill("MANIFEST_ReferenceTwoOptions");

                        if (captionListCustomizeReferenceTwo.Count > 0)
                        {
                            List<DisplayMenu> displayMenuForCustomizeReferenceTwoCollection = new List<DisplayMenu>();

                            foreach (DisplayMenu displayMenu in captionListCustomizeReferenceTwo)
                            {
                                displayMenuForCustomizeReferenceTwoCollection.Add(displayMenu);
                            }

                            pickerCustomizeReferenceTwo.ItemsSource = displayMenuForCustomizeReferenceTwoCollection;
                            // PODRef2 is preset to the first option so it matches the initial
                            // selection.
                            this.CurrentView.PODRef2 = displayMenuForCustomizeReferenceTwoCollection.FirstOrDefault().Val;
                        }
                        else
                        {
                            pickerCustomizeReferenceTwo.Items.Add("");
                        }

                        pickerCustomizeReferenceTwo.SelectedIndex = 0;
                        pickerCustomizeReferenceTwo.SelectedIndexChanged += PickerSelectedIndexChangedReferenceTwo;
                        Grid.SetRow(pickerCustomizeReferenceTwo, referenceTwoRow);
                        Grid.SetColumn(pickerCustomizeReferenceTwo, column);
                        Grid.SetColumnSpan(pickerCustomizeReferenceTwo, columnSpan);

                        gridMain.Children.Add(pickerCustomizeReferenceTwo);
                        break;
                    // Like reference one, this branch needs labelReferenceTwo and a row at
                    // referenceTwoRow.
                    case DataType.HiddenSplitter:
                        labelReferenceTwo.IsVisible = false;
                        // The second reference row collapses to zero height when it is hidden.
                        gridMain.RowDefinitions[referenceTwoRow].Height = 0.0;
                        break;
                    // Any other data type for reference two gets a free-text entry bound to
                    // PODRef2, with the label text as its placeholder.
                    case DataType.String:
                    default:
                        Entry entryCustomizeReferenceTwo = new Entry()
                        {
                            Placeholder = labelReferenceTwo.Text
                        };

                        // The second free-text reference always starts empty.
                        this.CurrentView.PODRef2 = "";

                        entryCustomizeReferenceTwo.SetBinding(Entry.TextProperty, "PODRef2");
                        Grid.SetRow(entryCustomizeReferenceTwo, referenceTwoRow);
                        Grid.SetColumn(entryCustomizeReferenceTwo, column);
                        Grid.SetColumnSpan(entryCustomizeReferenceTwo, columnSpan);

                        gridMain.Children.Add(entryCustomizeReferenceTwo);
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Writes the chosen option's Val into PODRef. The exact type check on sender means only a
        /// plain Picker is handled, not a subclass.
        /// </summary>
        private void PickerSelectedIndexChangedReferenceOne(object sender, EventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(Picker))
                {
                    return;
                }

                object selectedItem = (sender as Picker).SelectedItem;

                if (selectedItem is DisplayMenu)
                {
                    this.CurrentView.PODRef = (selectedItem as DisplayMenu).Val;
                }
                else
                {
                    // Items that are not DisplayMenu, such as the empty placeholder string, are
                    // stored through ToString.
                    this.CurrentView.PODRef = selectedItem.ToString();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Handles the time half of a date-and-time reference. For example, when PODRef holds a
        /// date followed by "14:05" and the new time is 9 h 30 m, the date part is kept and the
        /// value ends in "09:30". A value with no space is treated as a date part in its entirety.
        /// </summary>
        private void TimerPickerForDateAndTimePropertyChangedReferenceOne(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(TimePicker))
                {
                    return;
                }

                if (e.PropertyName == TimePicker.TimeProperty.PropertyName)
                {
                    // The date part is kept and only the time is replaced. If PODRef is empty,
                    // today's date is used.
                    string dateTimeValue = this.CurrentView.PODRef;

                    if (string.IsNullOrEmpty(dateTimeValue))
                    {
                        dateTimeValue = DateTime.Now.ToString("dd-MM-yyyy ") + (sender as TimePicker).Time.ToString("hh\\:mm");
                    }
                    else
                    {
                        // This assumes the single space written when the field was created.
                        // Everything before it is taken as the date.
                        dateTimeValue = dateTimeValue.Split(' ')[0] + " " + (sender as TimePicker).Time.ToString("hh\\:mm");
                    }

                    this.CurrentView.PODRef = dateTimeValue;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Handles the date half of a date-and-time reference by placing the new date in front of
        /// the stored time. A value with no space has no second part; the index then throws, the
        /// catch logs it, and PODRef keeps its old value.
        /// </summary>
        private void DatePickerForDateAndTimeDateSelectedReferenceOne(object sender, DateChangedEventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(DatePicker))
                {
                    return;
                }

                string dateTimeValue = this.CurrentView.PODRef;

                if (string.IsNullOrEmpty(dateTimeValue))
                {
                    // With no existing value, the current clock time is paired with the chosen
                    // date.
                    dateTimeValue = (sender as DatePicker).Date.ToString("dd-MM-yyyy ") + DateTime.Now.ToString("HH:mm");
                }
                else
                {
                    // The part after the space is kept as the time. For example, "… 14:05" keeps
                    // "14:05".
                    dateTimeValue = (sender as DatePicker).Date.ToString("dd-MM-yyyy ") + dateTimeValue.Split(' ')[1];
                }

                this.CurrentView.PODRef = dateTimeValue;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Handles a time-only reference. Every picker property change other than Time is ignored.
        /// </summary>
        private void TimePickerReferenceOne(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(TimePicker))
                {
                    return;
                }

                if (e.PropertyName == TimePicker.TimeProperty.PropertyName)
                {
                    // Only the time is stored, in the same "hh:mm" form as the initial value.
                    this.CurrentView.PODRef = (sender as TimePicker).Time.ToString("hh\\:mm");
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Handles a date-only reference. DateSelected supplies the new date, but the value is read
        /// from the picker itself.
        /// </summary>
        private void DatePickerReferenceOne(object sender, DateChangedEventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(DatePicker))
                {
                    return;
                }

                // The picked date replaces the whole value in "dd-MM-yyyy" form.
                this.CurrentView.PODRef = (sender as DatePicker).Date.ToString("dd-MM-yyyy");
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Handles a yes/no reference. ToggledEventArgs is not used; the state is read from the
        /// switch's IsToggled.
        /// </summary>
        private void SwitchToggledReferenceOne(object sender, ToggledEventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(Switch))
                {
                    return;
                }

                // The switch state maps to the literal strings "Yes" and "No".
                if ((sender as Switch).IsToggled)
                {
                    this.CurrentView.PODRef = "Yes";
                }
                else
                {
                    this.CurrentView.PODRef = "No";
                }

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// This is the reference two counterpart of PickerSelectedIndexChangedReferenceOne, writing
        /// the selected option's Val to PODRef2.
        /// </summary>
        private void PickerSelectedIndexChangedReferenceTwo(object sender, EventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(Picker))
                {
                    return;
                }

                object selectedItem = (sender as Picker).SelectedItem;

                if (selectedItem is DisplayMenu)
                {
                    this.CurrentView.PODRef2 = (selectedItem as DisplayMenu).Val;
                }
                else
                {
                    // Non-DisplayMenu items are stored through ToString, as for reference one.
                    this.CurrentView.PODRef2 = selectedItem.ToString();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reference two counterpart of the date-and-time time handler. For example, a stored date
        /// followed by "08:15" and a new time of 17 h 0 m becomes that date followed by "17:00".
        /// </summary>
        private void TimerPickerForDateAndTimePropertyChangedReferenceTwo(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(TimePicker))
                {
                    return;
                }

                if (e.PropertyName == TimePicker.TimeProperty.PropertyName)
                {
                    // The date part of PODRef2 is kept and only the time is replaced. If PODRef2
                    // is empty, today's date is used.
                    string dateTimeValue = this.CurrentView.PODRef2;

                    if (string.IsNullOrEmpty(dateTimeValue))
                    {
                        dateTimeValue = DateTime.Now.ToString("dd-MM-yyyy ") + (sender as TimePicker).Time.ToString("hh\\:mm");
                    }
                    else
                    {
                        dateTimeValue = dateTimeValue.Split(' ')[0] + " " + (sender as TimePicker).Time.ToString("hh\\:mm");
                    }

                    this.CurrentView.PODRef2 = dateTimeValue;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reference two counterpart of the date-and-time date handler. It needs the single space
        /// in PODRef2, as written when the field was created.
        /// </summary>
        private void DatePickerForDateAndTimeDateSelectedReferenceTwo(object sender, DateChangedEventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(DatePicker))
                {
                    return;
                }

                string dateTimeValue = this.CurrentView.PODRef2;

                if (string.IsNullOrEmpty(dateTimeValue))
                {
                    dateTimeValue = (sender as DatePicker).Date.ToString("dd-MM-yyyy ") + DateTime.Now.ToString("HH:mm");
                }
                else
                {
                    // The time after the single space is kept, and the new date is placed in front
                    // of it.
                    dateTimeValue = (sender as DatePicker).Date.ToString("dd-MM-yyyy ") + dateTimeValue.Split(' ')[1];
                }

                this.CurrentView.PODRef2 = dateTimeValue;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reference two counterpart of TimePickerReferenceOne. Only changes to Time are acted on.
        /// </summary>
        private void TimePickerReferenceTwo(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(TimePicker))
                {
                    return;
                }

                if (e.PropertyName == TimePicker.TimeProperty.PropertyName)
                {
                    // The second reference stores the time in the same "hh:mm" form.
                    this.CurrentView.PODRef2 = (sender as TimePicker).Time.ToString("hh\\:mm");
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reference two counterpart of DatePickerReferenceOne. It reads the date from the picker,
        /// not from the event arguments.
        /// </summary>
        private void DatePickerReferenceTwo(object sender, DateChangedEventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(DatePicker))
                {
                    return;
                }

                // The second reference stores the picked date in the same day-month-year form.
                this.CurrentView.PODRef2 = (sender as DatePicker).Date.ToString("dd-MM-yyyy");
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reference two counterpart of SwitchToggledReferenceOne. It reads IsToggled from the
        /// switch and ignores the event arguments.
        /// </summary>
        private void SwitchToggledReferenceTwo(object sender, ToggledEventArgs e)
        {
            try
            {
                if (sender == null || sender.GetType() != typeof(Switch))
                {
                    return;
                }

                // The second reference maps the switch to "Yes" or "No" in the same way.
                if ((sender as Switch).IsToggled)
                {
                    this.CurrentView.PODRef2 = "Yes";
                }
                else
                {
                    this.CurrentView.PODRef2 = "No";
                }

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
