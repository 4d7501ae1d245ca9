/*
 * Shows one document on a page whose binding context is a ViewDocumentModel, and reacts to the
 * action messages that model raises. An "UpdateUI" update message rebuilds the content area based
 * on the document type: a PDF viewer, an image editor, or a fallback card with a share button. A
 * "Next" message pushes either the questions page or the sign page, passing model values under
 * named keys. A "ShareDocument" message opens a video URL or shares the local file. The model's
 * event handlers are attached when the page appears, and detached when it disappears or just
 * before it navigates away.
 */
using Pelratia.AdvancedServices.Compliance;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewDocumentPage : DynamicPage
    {
        /// <summary>
        /// Reads the binding context on every access, so it is null until the asynchronous context
        /// initialization has stored a ViewDocumentModel, and also when the context is of any other
        /// type.
        /// </summary>
        public virtual ViewDocumentModel CurrentView
        {
            get { return BindingContext as ViewDocumentModel; }
        }

        /// <summary>
        /// The default title is the application's UserName value, not anything taken from the
        /// document.
        /// </summary>
        public override string DefaultTitle => Pelratia.AdvancedServices.Core.Application.UserName;

        /// <summary>
        /// Builds a new ViewDocumentView on every read rather than returning a cached instance.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                return new ViewDocumentView();
            }
        }

        public ViewDocumentPage()
        {
            InitializeComponent();
            DisableContextCaching();
        }

        protected override void OnInitialize()
        {
            // The call is not awaited, so OnInitialize returns before the model exists; this is
            // why the lifecycle handlers below test CurrentView for null.
            InitializeDataContextAsync<ViewDocumentModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (CurrentView != null)
            {
                // Removing before adding keeps the handlers from being subscribed twice when the
                // page reappears, for example after returning from the sign or questions page,
                // which detach them before pushing.
                CurrentView.RemoveEventHandlers();
                CurrentView.AddEventHandlers();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (CurrentView != null)
            {
                // Detaching here stops the model's actions from driving this page while another
                // page covers it.
                CurrentView.RemoveEventHandlers();
            }
        }

        /// <summary>
        /// Dispatches on both the action type and the message string; any other combination does
        /// nothing. Exceptions from rebuilding the UI or navigating are logged and swallowed, so
        /// the page stays as it was.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            try
            {
                switch (e.ActionType)
                {
                    case ViewActionType.Upadte:
                        // Only the "UpdateUI" message rebuilds the viewer; every other update
                        // message is ignored.
                        if (e.Message == "UpdateUI")
                        {
                            CreateUI();
                        }
                        break;

                    case ViewActionType.Default:
                        if (e.Message == "Next")
                        {
                            // Example: a document with three questions goes to the questions page
                            // first, while one with none goes straight to the sign page.
                            if (CurrentView.Document.DocumentQuestionCollection.Count > 0)
                            {
                                NavigateToQuestionsPage();
                            }
                            else
                            {
                                NavigateToSignPage();
                            }
                        }
                        else if (e.Message == "ShareDocument")
                        {
                            ShowShareMenu();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void NavigateToSignPage()
        {
            try
            {
                // Handlers are detached before pushing so that actions raised while the sign page
                // is on top don't reach this page; OnAppearing reattaches them on return.
                CurrentView.RemoveEventHandlers();
                // Passes the document, its published record and recipient, the list mode and the
                // helper under fixed key names; the questions page gets the same five keys plus
                // ReadOnly.
                NameValueItemCollection args = new NameValueItemCollection();
                args.Add(new NameValueItem { Key = "Document", Value = CurrentView.Document });
                args.Add(new NameValueItem { Key = "PublishedDocument", Value = CurrentView.PublishedDocument });
                args.Add(new NameValueItem { Key = "PublishedDocumentRecipient", Value = CurrentView.PublishedDocumentRecipient });
                args.Add(new NameValueItem { Key = "DocumentListMode", Value = CurrentView.DocumentListMode });
                args.Add(new NameValueItem { Key = "DocumentHelper", Value = CurrentView.DocumentHelper });
                WindowManager.PushAsync<SignDocumentPage>(args);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void NavigateToQuestionsPage()
        {
            try
            {
                CurrentView.RemoveEventHandlers();
                NameValueItemCollection args = new NameValueItemCollection();
                args.Add(new NameValueItem { Key = "Document", Value = CurrentView.Document });
                args.Add(new NameValueItem { Key = "PublishedDocument", Value = CurrentView.PublishedDocument });
                args.Add(new NameValueItem { Key = "PublishedDocumentRecipient", Value = CurrentView.PublishedDocumentRecipient });
                args.Add(new NameValueItem { Key = "DocumentListMode", Value = CurrentView.DocumentListMode });
                args.Add(new NameValueItem { Key = "DocumentHelper", Value = CurrentView.DocumentHelper });
                // Questions are editable only in Pending list mode; every other mode sends
                // ReadOnly as true.
                args.Add(new NameValueItem { Key = "ReadOnly", Value = CurrentView.DocumentListMode == DocumentListMode.Pending ? false : true });
                WindowManager.PushAsync<DocumentQuestionsPage>(args);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void ShowShareMenu()
        {
            // The work runs through the dispatcher; because ShowShareMenuWork is async void, its
            // errors are caught inside it and never reach this caller.
            CurrentDispatcher.BeginPlatformSafeTask(() => { ShowShareMenuWork(); });
        }

        /// <summary>
        /// Nothing awaits this method, so the try/catch below is the only place its exceptions are
        /// handled.
        /// </summary>
        private async void ShowShareMenuWork()
        {
            try
            {
                // Page animations are turned off before control passes to the launcher or the
                // share sheet.
                DisableAppearingAnimation();
                DisableDisappearingAnimation();

                // Video documents open their URL in the system handler instead of being shared;
                // the boolean that TryOpenAsync returns is not checked.
                if (CurrentView.Document.DocumentType == SupportedDocumentTypeEnum.VideoURL)
                {
                    await Launcher.TryOpenAsync(CurrentView.Document.VideoURL);
                }
                else
                {
                    // Every other type shares the helper's local file path, using the document
                    // title as the share title.
                    var shareFile = new ShareFileRequest
                    {
                        Title = CurrentView.Document.Title,
                        File = new ShareFile(CurrentView.DocumentHelper.FileLocation),
                    };

                    await Share.RequestAsync(shareFile);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void CreateUI()
        {
            try
            {
                // With no model yet, the fallback card is shown instead of a viewer.
                if (CurrentView == null)
                {
                    CreateNotSupportedUi();
                    return;
                }

                // Only PDF and Image get a viewer; VideoURL and every other type get the fallback
                // card, whose share button goes through the helper.
                switch (CurrentView.Document.DocumentType)
                {
                    case SupportedDocumentTypeEnum.Pdf:
                        CreatePdfViewer();
                        break;

                    case SupportedDocumentTypeEnum.Image:
                        CreateImageViewer();
                        break;

                    default:
                        CreateNotSupportedUi();
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Builds a card holding a two-row grid: an auto-height toolbar above a star-height viewer
        /// that fills the rest. Exceptions are rethrown to CreateUI, which logs them.
        /// </summary>
        private void CreatePdfViewer()
        {
            try
            {
                var card = new Card
                {
                    Content = new Grid { RowSpacing = 0, ColumnSpacing = 0, RowDefinitions = new RowDefinitionCollection { new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Star } } }
                };

                var grid = card.Content as Grid;

                var pdfViewer = new Telerik.XamarinForms.PdfViewer.RadPdfViewer();

                // With an empty display collection the viewer gets no source. On Android the first
                // display item's Url is used, and on iOS the helper's FileLocation; other
                // platforms get no source. The casts turn each string into a Telerik
                // DocumentSource.
                if (CurrentView.DocumentHelper.ImageDisplayItemCollection.Count > 0)
                {
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        pdfViewer.Source = (Telerik.XamarinForms.PdfViewer.DocumentSource)CurrentView.DocumentHelper.ImageDisplayItemCollection.FirstOrDefault().Url;
                    }
                    else if (Device.RuntimePlatform == Device.iOS)
                    {
                        pdfViewer.Source = (Telerik.XamarinForms.PdfViewer.DocumentSource)CurrentView.DocumentHelper.FileLocation;
                    }
                }

                var toolbar = new Telerik.XamarinForms.PdfViewer.RadPdfViewerToolbar();
                toolbar.PdfViewer = pdfViewer;
                // The default toolbar items are cleared, so only zoom in and out, next, previous
                // and go-to page, fit to width and the layout toggle remain, in that order.
                toolbar.Items.Clear();
                toolbar.Items.Add(new Telerik.XamarinForms.PdfViewer.ZoomInToolbarItem());
                toolbar.Items.Add(new Telerik.XamarinForms.PdfViewer.ZoomOutToolbarItem());
                toolbar.Items.Add(new Telerik.XamarinForms.PdfViewer.NavigateToNextPageToolbarItem());
                toolbar.Items.Add(new Telerik.XamarinForms.PdfViewer.NavigateToPreviousPageToolbarItem());
                toolbar.Items.Add(new Telerik.XamarinForms.PdfViewer.NavigateToPageToolbarItem());
                toolbar.Items.Add(new Telerik.XamarinForms.PdfViewer.FitToWidthToolbarItem());
                toolbar.Items.Add(new Telerik.XamarinForms.PdfViewer.ToggleLayoutModeToolbarItem());
                Grid.SetRow(toolbar, 0);
                Grid.SetRow(pdfViewer, 1);
                grid.Children.Add(toolbar);
                grid.Children.Add(pdfViewer);

                // The card replaces whatever the contentView element held, so each later UpdateUI
                // swaps the viewer; if no element has that name, nothing is placed.
                var cv = base.ContentView.FindByName<ContentView>("contentView");

                if (cv != null)
                {
                    cv.Content = card;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same layout as the PDF viewer, but the toolbar keeps its default items and the
        /// grid is attached to the card last. Exceptions are rethrown to the caller.
        /// </summary>
        private void CreateImageViewer()
        {
            try
            {
                var card = new Card();

                var grid = new Grid { RowSpacing = 0, ColumnSpacing = 0, RowDefinitions = new RowDefinitionCollection { new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Star } } };

                // The image editor serves as the viewer, with the theme's backdrop color behind
                // the image.
                var imageViewer = new Telerik.XamarinForms.ImageEditor.RadImageEditor { BackgroundColor = ResourceHelper.ContentBackdropColor };

                if (CurrentView.DocumentHelper.ImageDisplayItemCollection.Count > 0)
                {
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        // Source is set from a plain string here, following the same platform
                        // split as the PDF path.
                        imageViewer.Source = CurrentView.DocumentHelper.ImageDisplayItemCollection.FirstOrDefault().Url;
                    }
                    else if (Device.RuntimePlatform == Device.iOS)
                    {
                        imageViewer.Source = CurrentView.DocumentHelper.FileLocation;
                    }
                }

                var toolbar = new Telerik.XamarinForms.ImageEditor.RadImageEditorToolbar();
                toolbar.ImageEditor = imageViewer;
                Grid.SetRow(toolbar, 0);
                Grid.SetRow(imageViewer, 1);
                grid.Children.Add(toolbar);
                grid.Children.Add(imageViewer);
                card.Content = grid;

                var cv = base.ContentView.FindByName<ContentView>("contentView");

                if (cv != null)
                {
                    cv.Content = card;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Builds a card around a player for the document's video URL and places it in the
        /// contentView element like the other builders.
        /// </summary>
        private void CreateVideoPlayer()
        {
            try
            {
                var card = new Card();

                VideoPlayer videoPlayer = new VideoPlayer { VideoUri = CurrentView.Document.VideoURL };
                // Playback starts as soon as the player is built, before it is added to the card
                // or the page.
                videoPlayer.PlayVideo();
                card.Content = videoPlayer;

                var cv = base.ContentView.FindByName<ContentView>("contentView");

                if (cv != null)
                {
                    cv.Content = card;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the fallback: a card centered in the page with a message label above a share
        /// button, both taken from localized strings.
        /// </summary>
        private void CreateNotSupportedUi()
        {
            try
            {
                var card = new Card { Margin = 20, Padding = 10, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };

                var grid = new Grid { RowSpacing = 0, ColumnSpacing = 0, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center, RowDefinitions = new RowDefinitionCollection { new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto } } };

                var label = new Label { Text = Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("DocumentListNotSupportedLabel"), Style = ResourceHelper.GetResource<Style>("labelMediumMainStyle"), Margin = new Thickness(20), HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, VerticalTextAlignment = TextAlignment.Center, HorizontalTextAlignment = TextAlignment.Center };

                // The button runs the helper's ShareDocument command with the document as its
                // parameter, not this page's ShowShareMenu; the share icon variant follows the
                // cached app theme mode.
                var shareButton = new LargeImageButton { Padding = new Thickness(0, 10, 0, 10), VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center, ImageSource = ToolBarIconHelper.GetResultFromModeInverse("share", ClientDataCache.AppThemeMode), HeightRequest = 80, WidthRequest = 75, Text = Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("DocumentListShareButton"), Command = CurrentView.DocumentHelper.ShareDocument, CommandParameter = CurrentView.Document };

                Grid.SetRow(label, 0);
                Grid.SetRow(shareButton, 1);
                grid.Children.Add(label);
                grid.Children.Add(shareButton);
                card.Content = grid;

                var cv = base.ContentView.FindByName<ContentView>("contentView");

                if (cv != null)
                {
                    cv.Content = card;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
