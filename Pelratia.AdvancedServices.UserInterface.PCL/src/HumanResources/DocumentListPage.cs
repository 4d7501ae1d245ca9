/*
 * Shows a list of documents grouped into expandable sections, driven by a DocumentListModel bound
 * as the page's BindingContext. The model reports progress through CurrentViewActionCompleted:
 * ContentCreated with "Documents" rebuilds every section, ContentCreated with "Reset" shows a
 * downloading state, and Share actions either push the viewer page or open the platform launcher
 * or share sheet. Section headers are built on the UI thread, while section bodies are built on
 * thread-pool tasks and handed back through CurrentDispatcher.BeginInvoke, so each section briefly
 * shows a spinner. OnAppearing attaches the model's event handlers and, in Current mode, either
 * prunes signed rows in place or reloads the model. OnDisappearing detaches the handlers again.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

using Telerik.XamarinForms.Primitives;
using Telerik.XamarinForms.DataControls;

using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Compliance;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.ViewModels.HumanResources;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentListPage : DynamicPage
    {
        #region Properties

        /// <summary>
        /// Yields null when the BindingContext is unset or holds another type. OnAppearing,
        /// OnDisappearing and CreateUI test for that. Other members use the model directly inside
        /// try blocks, where a null ends as a logged exception.
        /// </summary>
        public virtual DocumentListModel CurrentView
        {
            get { return this.BindingContext as DocumentListModel; }
        }

        public override string DefaultTitle
        {
            // The title comes from the static Application.UserName, not from anything in the bound
            // model.
            get { return Application.UserName; }
        }

        protected override ContentView DefaultView
        {
            // A new view instance is created on every read. The FindByName lookups in this class
            // expect named elements such as stackContent, stackLoading, labelActivity and
            // activityIndicator in whatever ContentView is shown. Each lookup tolerates an absent
            // name.
            get { return new DefaultViews.DocumentListView(); }
        }

        #endregion

        #region Constructor

        public DocumentListPage()
        {
            this.InitializeComponent();

            this.DisableContextCaching();
        }

        #endregion

        #region Overriden Methods

        protected override void InitializeCompleted(object context)
        {
            // The base initialization runs first, before the toolbar item reads CurrentView.
            base.InitializeCompleted(context);

            try
            {
                // The Refresh command is read from the model once, at this point. If CurrentView
                // is null here, the property access throws, the toolbar item is not added, and the
                // error is only logged.
                this.ToolbarItems.Add(new ToolbarItem()
                {
                    Text = "Refresh",
                    IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
                    Command = this.CurrentView.Refresh
                });
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            try
            {
                // Only the ContentCreated and Share action types are handled; any other type does
                // nothing beyond the base handler. Messages are compared as exact strings, so a
                // message that matches no case is ignored.
                switch (e.ActionType)
                {
                    case ViewActionType.ContentCreated:

                        if (e.Message == "Documents")
                        {
                            // "Documents" signals that the model's SourceCollection is ready to be
                            // turned into sections.
                            this.CreateUI();
                        }
                        else if (e.Message == "Reset")
                        {
                            // "Reset" clears the sections and shows the downloading state until a
                            // later "Documents" action arrives.
                            this.ResetUI();
                        }
                        break;

                    case ViewActionType.Share:

                        // Share actions carry the chosen operation in the message: open the in-app
                        // viewer, or hand the document to the operating system.
                        if(e.Message == "ViewDocument")
                        {
                            this.NavigateToViewDocumentPage();
                        }
                        else if (e.Message == "ShareDocument")
                        {
                            this.ShowShareMenu();
                        }
                        
                        break;
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        private void NavigateToViewDocumentPage()
        {
            try
            {
                // Handlers are detached before leaving, so the model stops raising actions to this
                // page while the viewer page is on top. OnAppearing attaches them again when the
                // page returns.
                this.CurrentView.RemoveEventHandlers();

                // The current selection and mode are passed to the viewer page as named values.
                // The values are whatever the model holds at this moment, and can be null if
                // nothing is selected.
                var navigationParameters = new NameValueItemCollection();
                navigationParameters.Add(new NameValueItem { Key = "Document", Value = this.CurrentView.SelectedDocument });
                navigationParameters.Add(new NameValueItem { Key = "PublishedDocument", Value = this.CurrentView.SelectedPublishedDocument });
                navigationParameters.Add(new NameValueItem { Key = "PublishedDocumentRecipient", Value = this.CurrentView.SelectedPublishedDocumentRecipient });
                navigationParameters.Add(new NameValueItem { Key = "DocumentListMode", Value = this.CurrentView.DocumentListMode });
                navigationParameters.Add(new NameValueItem { Key = "DocumentHelper", Value = this.CurrentView.DocumentHelper });

                WindowManager.PushAsync<ViewDocumentPage>(navigationParameters);
            }
            catch(Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        private void ShowShareMenu()
        {
            try
            {
                // On Android the share work runs on a thread-pool task, and on iOS it runs on the
                // calling thread. On any other platform nothing happens.
                if (Device.RuntimePlatform == Device.Android)
                {
                    // The task is not awaited, so ShowShareMenu returns at once. Failures inside
                    // the work are logged by ShowShareMenuWork itself.
                    Task.Run(() => 
                    {
                        this.ShowShareMenuWork(); 
                    });
                }
                else if (Device.RuntimePlatform == Device.iOS)
                {
                    this.ShowShareMenuWork();
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// As an async void method it cannot be awaited by callers. Every exception from the
        /// launcher or share call is caught and logged here.
        /// </summary>
        private async void ShowShareMenuWork()
        {
            try
            {
                // Both page animations are switched off before the external UI opens. OnAppearing
                // switches them back on when this page shows again.
                this.DisableAppearingAnimation();
                this.DisableDisappearingAnimation();

                // A video is opened by its URL in another app through Launcher.TryOpenAsync. Every
                // other type is shared as a file at DocumentHelper.FileLocation under the
                // document's title, so that location has to point at the selected document's file.
                if (this.CurrentView.SelectedDocument.DocumentType == SupportedDocumentTypeEnum.Video)
                {
                    await Xamarin.Essentials.Launcher.TryOpenAsync(this.CurrentView.SelectedDocument.VideoURL);
                }
                else
                {
                    await Share.RequestAsync(new ShareFileRequest
                    {
                        Title = this.CurrentView.SelectedDocument.Title,
                        File = new ShareFile(this.CurrentView.DocumentHelper.FileLocation)
                    });
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                /* 
                   NOTE: The animations are disabled whilst sharing documents due to a bug with these two plugins where the view will move horiztonally before the 
                   page is displayed. The animations are re-enabled here to ensure the normal visual behaviour of navigating to a new page is shown.
                   EnabledAppearingAnimation/EnabledDisappearingAnimation will reset the original animation value (i.e. if animations have been disabled 
                   before calling this function the animations state will now be disabled again).
                */
                this.EnabledAppearingAnimation();
                this.EnabledDisappearingAnimation();

                // CurrentView can be null here, and in that case only the animation settings are
                // restored.
                if (this.CurrentView != null)
                {
                    // Removing before adding keeps a single subscription when the page appears
                    // several times, for example after returning from the viewer page.
                    this.CurrentView.RemoveEventHandlers();
                    this.CurrentView.AddEventHandlers();

                    //Refreshes the content when you are on the Current Documents page
                    if (this.CurrentView.DocumentListMode == DocumentListMode.Current)
                    {
                        // With a selection, UpdateContent removes signed rows in place and keeps
                        // the existing expanders. Without one, Reload asks the model for fresh
                        // data, which leads back through a ContentCreated action to CreateUI. In
                        // modes other than Current, nothing is refreshed here.
                        if (this.CurrentView.SelectedDocument != null)
                        {
                            this.UpdateContent(); //currently searches for items with the update removal required with a signature so it can be refreshed only 
                        }
                        else
                        {
                            this.CurrentView.Reload();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            try
            {
                if (this.CurrentView != null)
                {
                    // This pairs with the attach in OnAppearing, so a hidden page does not react
                    // to model actions.
                    this.CurrentView.RemoveEventHandlers();
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Puts the view into its loading state: the localized downloading text, an emptied content
        /// stack, and a visible spinner and loading panel. The work is queued through the
        /// dispatcher, so the model's action callback can trigger it from any thread. Each element
        /// is optional, and an absent one is skipped. If ContentView is null, nothing changes.
        /// </summary>
        private void ResetUI()
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    if (this.ContentView != null)
                    {
                        //Show Downloading progress UI

                        var labelActivity = this.ContentView.FindByName<Label>("labelActivity");
                        var stackContent = this.ContentView.FindByName<StackLayout>("stackContent");
                        var stackLoading = this.ContentView.FindByName<StackLayout>("stackLoading");
                        var activityIndicator = this.ContentView.FindByName<ActivityIndicator>("activityIndicator");

                        if (labelActivity != null)
                        {
                            labelActivity.Text = Application.LanguageManager.GetString("DocumentListViewDownloading");
                        }

                        if (stackContent != null)
                        {
                            stackContent.Children.Clear();
                        }

                        if (activityIndicator != null)
                        {
                            activityIndicator.IsVisible = true;
                        }

                        if (stackLoading != null)
                        {
                            stackLoading.IsVisible = true;
                        }
                    }
                }
                catch (Exception e)
                {
                    ErrorLogger.WriteLog(e);
                }
            });
        }

        /// <summary>
        /// Rebuilds every section from CurrentView.SourceCollection. The content stack is cleared
        /// first, so a repeated call replaces the sections rather than appending to them. With at
        /// least one group, it shows the creating-content text and the spinner, then builds one
        /// expander per group. With no model or no groups, it hides the spinner and shows the
        /// no-documents text but leaves stackLoading as it was.
        /// </summary>
        private void CreateUI()
        {
            CurrentDispatcher.BeginInvoke(() => 
            {
                try
                {
                    // The null-conditional lookups let the method continue with null elements when
                    // ContentView is not set yet. Each later use checks for null.
                    var labelActivity = this.ContentView?.FindByName<Label>("labelActivity");
                    var stackContent = this.ContentView?.FindByName<StackLayout>("stackContent");
                    var stackLoading = this.ContentView?.FindByName<StackLayout>("stackLoading");
                    var activityIndicator = this.ContentView?.FindByName<ActivityIndicator>("activityIndicator");

                    if (stackContent != null)
                    {
                        stackContent.Children.Clear();
                    }

                    // The count check also prevents a background task from starting when there is
                    // nothing to build.
                    if (this.CurrentView != null && this.CurrentView.SourceCollection.Count > 0)
                    {
                        if (labelActivity != null)
                        {
                            labelActivity.Text = Application.LanguageManager.GetString("DocumentListViewCreateContent");
                        }

                        if (activityIndicator != null)
                        {
                            activityIndicator.IsVisible = true;
                        }

                        if (stackLoading != null)
                        {
                            stackLoading.IsVisible = true;
                        }

                        //Run task to create all the content off UI thread

                        Task.Run(() => 
                        {
                            // The expanders are built off the UI thread. Each one starts its own
                            // task for its body (see CreateDocumentGroupSection), so this loop
                            // finishes quickly with placeholder content in every section.
                            List<RadExpander> radExpanders = new List<RadExpander>();

                            // SourceCollection is enumerated on the background task, so it must
                            // not change while this loop runs.
                            foreach (var item in this.CurrentView.SourceCollection)
                            {
                                radExpanders.Add(this.CreateDocumentGroupSection(item));
                            }

                            CurrentDispatcher.BeginInvoke(() => 
                            {
                                try
                                {
                                    if (stackLoading != null)
                                    {
                                        // The page-level loading panel is hidden before the
                                        // sections are added, because each section shows its own
                                        // spinner until its body arrives.
                                        stackLoading.IsVisible = false;
                                    }

                                    // The expanders are added in source order. For example, with
                                    // three groups, three collapsed sections appear in that order.
                                    foreach (var q in radExpanders)
                                    {
                                        if (stackContent != null)
                                        {
                                            stackContent.Children.Add(q);
                                        }

                                        //If theres only one category with documents, expand it for the user

                                        if (radExpanders.Count == 1)
                                        {
                                            q.IsExpanded = true;
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    ErrorLogger.WriteLog(e);
                                }
                            });
                        });
                    }
                    else
                    {
                        if (activityIndicator != null)
                        {
                            activityIndicator.IsVisible = false;
                        }

                        if (labelActivity != null)
                        {
                            labelActivity.Text = Application.LanguageManager.GetString("DocumentListViewNoDocuments");
                        }
                    }
                }
                catch (Exception e)
                {
                    ErrorLogger.WriteLog(e);
                }
            });
        }

        /// <summary>
        /// Returns the expander at once with a running ActivityIndicator as its content.
        /// CreateStackLayoutContent builds the real body on a thread-pool task, and the dispatcher
        /// swaps it in. The group is set as the BindingContext, which the header's Name binding and
        /// UpdateContent's later lookup of the group both depend on.
        /// </summary>
        private RadExpander CreateDocumentGroupSection(DocumentGroup documentGroup)
        {
            RadExpander result = new RadExpander()
            {
                BindingContext = documentGroup,
                BorderColor = ResourceHelper.ContentBorderColor,
                BorderThickness = 1
            };
               
            // The badge counts are copied as integers now, so the header does not follow later
            // changes to the group. UpdateContent rebuilds the header after CalculateTotals.
            result.Header = new ExpanderHeader
            {
                IndicatorColor = ResourceHelper.AccentColor,
                IndicatorFontSize = 18,
                IndicatorLocation = ExpandCollapseIndicatorLocation.Start,
                BorderColor = ResourceHelper.ContentBorderColor,
                BackgroundColor = ResourceHelper.ContentBackgroundColor,
                BorderThickness = 1,
                Content = this.CreateHeaderContent(documentGroup.OutstandingCount, documentGroup.WarningCount, documentGroup.PendingCount)
            };
         
            result.Content = new ActivityIndicator() { IsRunning = true, Margin = 10 };

            // If building the body throws, the error is logged and the spinner stays as the
            // section's content.
            Task.Run(() => 
            {
                try
                {
                    var content = this.CreateStackLayoutContent(documentGroup);

                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        try
                        {
                            // Assigning the content has to happen on the UI thread, so it goes
                            // through the dispatcher even though the body was built elsewhere.
                            result.Content = content;
                        }
                        catch (Exception e)
                        {
                            ErrorLogger.WriteLog(e);
                        }
                    });
                }
                catch(Exception e)
                {
                    ErrorLogger.WriteLog(e);
                }
            });

            return result;
        }

        /// <summary>
        /// Builds a one-row header grid: the group name in a star-width column, then three 25-unit
        /// badge columns. Badges are added only in Current mode. In other modes the three narrow
        /// columns stay empty. A badge whose count is zero or negative is hidden but keeps its
        /// column, so the positions never shift. Example: outstanding 2, warning 0 and pending 1
        /// show "2" in column 1, nothing in column 2 and "1" in column 3.
        /// </summary>
        private Grid CreateHeaderContent(int outstanding, int warning, int pending)
        {
            //Layout

            var result = new Grid
            {
                BackgroundColor = ResourceHelper.ContentBackgroundColor,
                RowSpacing = 0,
                ColumnSpacing = 0,
                Padding = 5,
                ColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 25 },
                    new ColumnDefinition { Width = 25 },
                    new ColumnDefinition { Width = 25 }
                },
                RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition { Height =  25 }
                }
            };

            //Labels

            var labelName = new Label { Style = ResourceHelper.GetResource<Style>("labelLargeMainStyle") };
            
            // This binds by path, so the text resolves from the BindingContext inherited from the
            // expander, which is the DocumentGroup.
            labelName.SetBinding(Label.TextProperty, "Name");

            Grid.SetColumn(labelName, 0); //Left

            result.Children.Add(labelName);

            //Badges

            if (this.CurrentView.DocumentListMode == DocumentListMode.Current)
            {
                var labelOutstanding = new Label
                {
                    BackgroundColor = ResourceHelper.GetResource<Color>("deletedColor"),
                    FontSize = 12,
                    TextColor = Color.White,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    HeightRequest = 25,
                    WidthRequest = 25,
                    Text = outstanding.ToString(),
                    IsVisible = outstanding > 0 ? true : false
                };

                var labelWarning = new Label
                {
                    BackgroundColor = ResourceHelper.GetResource<Color>("amendedOrNewColor"),
                    FontSize = 12,
                    TextColor = Color.Black,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    HeightRequest = 25,
                    WidthRequest = 25,
                    Text = warning.ToString(),
                    IsVisible = warning > 0 ? true : false
                };

                var labelPending = new Label
                {
                    BackgroundColor = ResourceHelper.GetResource<Color>("acknowledgedColor"),
                    FontSize = 12,
                    TextColor = Color.White,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    HeightRequest = 25,
                    WidthRequest = 25,
                    Text = pending.ToString(),
                    IsVisible = pending > 0 ? true : false
                };

                // The column indexes set the left-to-right order. The reversed add order below
                // only changes z-order, which has no visible effect because each badge sits in its
                // own column.
                Grid.SetColumn(labelOutstanding, 1); //Left Hand Side
                Grid.SetColumn(labelWarning, 2); //Middle
                Grid.SetColumn(labelPending, 3); //Right Hand Side

                result.Children.Add(labelPending);
                result.Children.Add(labelWarning);
                result.Children.Add(labelOutstanding);
            }

            //Return

            return result;
        }

        private RadListView CreateListViewContent()
        {
            var radListView = new RadListView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = ResourceHelper.ContentBackgroundColor,
                SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None,
                ItemTemplate = (DataTemplate)this.ContentView.Resources["dataTemplateDocument"],
                ItemStyle = new Telerik.XamarinForms.DataControls.ListView.ListViewItemStyle() { BackgroundColor = Color.Transparent, BorderLocation = Telerik.XamarinForms.Common.Location.None }
            };

            radListView.SetBinding(RadListView.ItemsSourceProperty, "Documents");

            return radListView;
        }

        /// <summary>
        /// Flattens a group into one row per recipient: for each document, for each of its
        /// published entries, for each recipient of that entry. Example: one document with two
        /// published entries of three recipients each yields six rows. A document with no published
        /// entries, or entries with no recipients, adds no rows.
        /// </summary>
        private StackLayout CreateStackLayoutContent(DocumentGroup documentGroup)
        {
            var stackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = ResourceHelper.ContentBackgroundColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            foreach (var document in documentGroup.Documents)
            {
                foreach (var publishedDocument in document.PublishedDocumentCollection)
                {
                    foreach (var publishedDocumentRecipient in publishedDocument.PublishedDocumentRecipients)
                    {
                        stackLayout.Children.Add(this.CreateContent(document, publishedDocument, publishedDocumentRecipient));
                    }
                }
            }

            return stackLayout;
        }

        /// <summary>
        /// Builds one row of the list as a grid with four Auto rows and four columns. The title,
        /// published date and version sit on the left, the view and share buttons on the right, and
        /// row 3 depends on the list mode. The grid's BindingContext is the recipient, which
        /// UpdateContent reads back to find signed rows. Individual labels override it with the
        /// document or the published entry.
        /// </summary>
        private Grid CreateContent(Document document, PublishedDocument publishedDocument, PublishedDocumentRecipient publishedDocumentRecipient)
        {
            //Layout

            var result = new Grid
            {
                BindingContext = publishedDocumentRecipient,
                Padding = new Thickness(0, 5, 0, 5),
                RowSpacing = 0, 
                ColumnSpacing = 0,
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                },
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };

            //Labels

            var boxViewDisable = new BoxView
            {
                BackgroundColor = ResourceHelper.GetResource<Color>("disabledContent"),
                IsVisible = false
            };

            var labelTitle = new Label
            {
                Style = ResourceHelper.GetResource<Style>("labelMediumMainStyle"),
                Padding = new Thickness(10, 0, 5, 0),
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                BindingContext = document
            };

            // The title label's own BindingContext is the document, so "Title" resolves against
            // the document and not against the recipient on the grid.
            labelTitle.SetBinding(Label.TextProperty, "Title");

            var labelDate = new Label()
            {
                Text = Application.LanguageManager.GetString("DocumentListLastPublishedOn"),
                Style = ResourceHelper.GetResource<Style>("labelMediumMainStyle"),
                Padding = new Thickness(20, 0, 5, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };

            var labelDateValue = new Label
            {
                Style = ResourceHelper.GetResource<Style>("labelMediumMainStyle"),
                Padding = new Thickness(5, 0, 5, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End,
                BindingContext = publishedDocument
            };

            // The binding's StringFormat renders PublishedOn as a two-digit day, a two-digit month
            // and a four-digit year. In .NET date formats, "/" is replaced by the current
            // culture's date separator.
            labelDateValue.SetBinding(Label.TextProperty, "PublishedOn", BindingMode.OneWay, null, "{0:dd/MM/yyyy}");

            var labelVersionValue = new Label
            {
                Style = ResourceHelper.GetResource<Style>("labelMediumMainStyle"),
                Padding = new Thickness(5, 0, 5, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End,
                BindingContext = document
            };

            // The localized DocumentListVersion text is used as the StringFormat. It needs a {0}
            // placeholder, or the version number does not appear in the label.
            labelVersionValue.SetBinding(Label.TextProperty, "Version", BindingMode.OneWay, null, Application.LanguageManager.GetString("DocumentListVersion"));

            //Buttons

            var buttonDownload = new LargeImageButton
            {
                Padding = new Thickness(5, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                ImageSource = ToolBarIconHelper.GetResultFromModeInverse("documents", ClientDataCache.AppThemeMode), //NOTE: Uses different icon when in advance mode
                HeightRequest = 65,
                WidthRequest = 60,
                Text = Application.LanguageManager.GetString("DocumentListViewButton"),
                FontSize = 10,
                Command = this.CurrentView.ViewDocument,
                CommandParameter = new Tuple<Document, PublishedDocument, PublishedDocumentRecipient>(document, publishedDocument, publishedDocumentRecipient)
            };

            // The generic documents icon set above is kept for any type without a case here. Each
            // matched type replaces it with its own icon, chosen for the current theme mode.
            switch (document.DocumentType)
            {
                case SupportedDocumentTypeEnum.Pdf:
                    buttonDownload.ImageSource = ToolBarIconHelper.GetResultFromModeInverse("pdf", ClientDataCache.AppThemeMode);
                    break;
                case SupportedDocumentTypeEnum.Image:
                    buttonDownload.ImageSource = ToolBarIconHelper.GetResultFromModeInverse("image", ClientDataCache.AppThemeMode);
                    break;
                case SupportedDocumentTypeEnum.Video:
                    buttonDownload.ImageSource = ToolBarIconHelper.GetResultFromModeInverse("video", ClientDataCache.AppThemeMode);
                    break;
                case SupportedDocumentTypeEnum.Word:
                    buttonDownload.ImageSource = ToolBarIconHelper.GetResultFromModeInverse("word", ClientDataCache.AppThemeMode);
                    break;
                case SupportedDocumentTypeEnum.Document:
                    buttonDownload.ImageSource = ToolBarIconHelper.GetResultFromModeInverse("doc", ClientDataCache.AppThemeMode);
                    break;
                case SupportedDocumentTypeEnum.Excel:
                    buttonDownload.ImageSource = ToolBarIconHelper.GetResultFromModeInverse("excel", ClientDataCache.AppThemeMode);
                    break;
                case SupportedDocumentTypeEnum.PowerPoint:
                    buttonDownload.ImageSource = ToolBarIconHelper.GetResultFromModeInverse("power_point", ClientDataCache.AppThemeMode);
                    break;
                default:
                    break;
            }

            //Update button background colour

            if (this.CurrentView.DocumentListMode == DocumentListMode.Current)
            {
                // Deadline colouring applies only in Current mode. Because a day is added, the
                // deadline day itself does not count as overdue: a DeadlineDate at midnight of day
                // D turns the button to the negative colour only from midnight of D+1. Between
                // WarningDate and that point the button uses the warning colour, and before
                // WarningDate it keeps its default. Both checks use local time from DateTime.Now.
                if (DateTime.Now > publishedDocumentRecipient.DeadlineDate.AddDays(1))
                {
                    buttonDownload.Color = ResourceHelper.NegativeColor;
                }
                else if (DateTime.Now > publishedDocumentRecipient.WarningDate)
                {
                    buttonDownload.Color = ResourceHelper.WarningColor;
                }
            }

            //Buttons

            var buttonShare = new LargeImageButton
            {
                Padding = new Thickness(5, 0, 10, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                ImageSource = ToolBarIconHelper.GetResultFromModeInverse("share", ClientDataCache.AppThemeMode),
                HeightRequest = 65,
                WidthRequest = 60,
                Text = Application.LanguageManager.GetString("DocumentListShareButton"),
                FontSize = 10,
                Command = this.CurrentView.DocumentHelper.ShareDocument,
                CommandParameter = document
            };

            //Layout 

            Grid.SetRow(boxViewDisable, 0);
            // The overlay covers all four rows and columns 0 to 2, which holds the text and the
            // view button but not the share button.
            Grid.SetRowSpan(boxViewDisable, 4);
            Grid.SetColumn(boxViewDisable, 0);
            Grid.SetColumnSpan(boxViewDisable, 3);

            // The title spans both star columns. The date caption and its value split row 1
            // between those same two columns.
            Grid.SetRow(labelTitle, 0);
            Grid.SetColumn(labelTitle, 0);
            Grid.SetColumnSpan(labelTitle, 2);

            Grid.SetRow(labelDate, 1);
            Grid.SetColumn(labelDate, 0);
            
            Grid.SetRow(labelDateValue, 1);
            Grid.SetColumn(labelDateValue, 1);

            Grid.SetRow(labelVersionValue, 2);
            Grid.SetColumn(labelVersionValue, 0);
            Grid.SetColumnSpan(labelVersionValue, 2);

            // Both buttons span all four rows, so they stay centred beside the text block whatever
            // the row heights. Columns 2 and 3 are Auto width and size to the buttons' width
            // requests.
            Grid.SetRow(buttonDownload, 0);
            Grid.SetRowSpan(buttonDownload, 4);
            Grid.SetColumn(buttonDownload, 2);

            Grid.SetRow(buttonShare, 0);
            Grid.SetRowSpan(buttonShare, 4);
            Grid.SetColumn(buttonShare, 3);

            // Added first, so every later child is drawn above it.
            result.Children.Add(boxViewDisable);

            result.Children.Add(labelTitle);
            result.Children.Add(labelDate);
            result.Children.Add(labelDateValue);
            result.Children.Add(labelVersionValue);

            // The view button passes the (document, published entry, recipient) triple to the
            // model's ViewDocument command. The share button passes only the Document to
            // DocumentHelper.ShareDocument, so sharing behaves the same whichever recipient row is
            // tapped.
            result.Children.Add(buttonDownload);
            result.Children.Add(buttonShare);

            //Viewed Date/Sign Date

            if(this.CurrentView.DocumentListMode == DocumentListMode.Compliance)
            {
                // In Compliance mode, row 3 holds the signature date, or an empty string when
                // SignatureDate is null. In Current mode it holds the deadline. In any other mode,
                // row 3 gets no children.
                var labelViewDate = new Label()
                {
                    Text = Application.LanguageManager.GetString("DocumentListSignedOn"),
                    Style = ResourceHelper.GetResource<Style>("labelMediumMainStyle"),
                    Padding = new Thickness(20, 0, 5, 0),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start
                };

                // The date is formatted once with ToString rather than through a binding, so this
                // text does not change if the recipient is updated later.
                var labelViewDateValue = new Label
                {
                    Text = publishedDocumentRecipient.SignatureDate == null ? "" : publishedDocumentRecipient.SignatureDate.Value.ToString("dd/MM/yyyy"),
                    Style = ResourceHelper.GetResource<Style>("labelMediumMainStyle"),
                    Padding = new Thickness(5, 0, 5, 0),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End,
                };

                Grid.SetRow(labelViewDateValue, 3);
                Grid.SetColumn(labelViewDateValue, 1);

                Grid.SetRow(labelViewDate, 3);
                Grid.SetColumn(labelViewDate, 0);

                result.Children.Add(labelViewDate);
                result.Children.Add(labelViewDateValue);
            }
            else if (this.CurrentView.DocumentListMode == DocumentListMode.Current)
            {

                var labelDeadline = new Label()  //NOTE: Viewed Date label
                {
                    Text = Application.LanguageManager.GetString("DocumentListViewBy"),
                    Style = ResourceHelper.GetResource<Style>("labelMediumMainStyle"),
                    Padding = new Thickness(20, 0, 5, 0),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start
                };

                // This shows the stored DeadlineDate itself, without the extra day used for the
                // overdue colour above.
                var labelDeadlineValue = new Label
                {
                    Text = publishedDocumentRecipient.DeadlineDate.ToString("dd/MM/yyyy"),
                    Style = ResourceHelper.GetResource<Style>("labelMediumMainStyle"),
                    Padding = new Thickness(5, 0, 5, 0),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End
                };

                Grid.SetRow(labelDeadlineValue, 3);
                Grid.SetColumn(labelDeadlineValue, 1);

                Grid.SetRow(labelDeadline, 3);
                Grid.SetColumn(labelDeadline, 0);

                result.Children.Add(labelDeadline);
                result.Children.Add(labelDeadlineValue);
            }

            return result;
        }

        /*
           NOTE:
           
           There is no slick way to update an expander header. Simplest way is to remove the item and replace it
           but due to the way things are work and the time constraints at this stage i'm trading performance for
           functionality. A better fix requires a rewrite of the code.

           For now we will just not update the View State for the document shared as it will be filtered out.
        */

        private void UpdateContent()
        {
            // Walks every section's rows on a thread-pool task and collects each row whose
            // recipient now has a non-empty Signature. Each collected row is removed through the
            // dispatcher. If a section lost any rows, its totals are recalculated, its header is
            // rebuilt and the menu is refreshed. A section whose content is still the spinner
            // placeholder is skipped, because its content is not a StackLayout.
            Task.Run(() => 
            {
                try
                {
                    // If stackContent is not found, the loop below throws on the null layout, the
                    // error is logged, and nothing is pruned.
                    var stackLayout = this.ContentView.FindByName<StackLayout>("stackContent");

                    foreach (var item in stackLayout.Children)
                    {
                        var radExpander = item as RadExpander;

                        if (radExpander != null)
                        {
                            // The flag is reset for each section, so a header is rebuilt only for
                            // sections that lost rows.
                            Boolean documentsSigned = false;

                            //Go through all the documents and if any have been signed you will have to refresh

                            var stackLayoutContent = radExpander.Content as StackLayout;

                            if (stackLayoutContent != null)
                            {
                                // Rows are collected first and removed afterwards, because
                                // removing from Children while enumerating it would invalidate the
                                // enumeration.
                                List<View> viewsToRemove = new List<View>();

                                foreach (var item2 in stackLayoutContent.Children)
                                {
                                    var grid = item2 as Grid;

                                    if (grid != null)
                                    {
                                        var publishedDocumentRecipient = grid.BindingContext as PublishedDocumentRecipient;

                                        if (publishedDocumentRecipient != null)
                                        {
                                            // Only a signature marks a row for removal here. Other
                                            // changes to a recipient leave its row in place.
                                            if (string.IsNullOrEmpty(publishedDocumentRecipient.Signature) == false)
                                            {
                                                viewsToRemove.Add(item2);
                                                documentsSigned = true; // Set to true each time a document is signed 
                                            }
                                        }
                                    }
                                }

                                foreach (var viewToRemove in viewsToRemove)
                                {
                                    // Each removal is queued on its own. Since C# 5, a foreach
                                    // variable is fresh on every iteration, so each queued lambda
                                    // removes its own view.
                                    CurrentDispatcher.BeginInvoke(() =>
                                {
                                    try
                                    {
                                        stackLayoutContent.Children.Remove(viewToRemove);
                                    }
                                    catch (Exception e)
                                    {
                                        ErrorLogger.WriteLog(e);
                                    }
                                });
                                }
                            }

                            //If a document has been signed, update the header content

                            if (documentsSigned == true)
                            {
                                // This is queued after the removals for the same section, so the
                                // rebuilt header appears alongside the pruned rows.
                                CurrentDispatcher.BeginInvoke(() =>
                            {
                                try
                                {
                                    var documentGroup = radExpander.BindingContext as DocumentGroup;

                                    if (documentGroup != null)
                                    {
                                        // The counts are recomputed from the group's data, and the
                                        // header grid is replaced outright because the old badges
                                        // hold copied numbers.
                                        documentGroup.CalculateTotals();

                                        radExpander.Header.Content = this.CreateHeaderContent(documentGroup.OutstandingCount, documentGroup.WarningCount, documentGroup.PendingCount);
                                    }

                                    // This runs once for each section that had signed rows, so
                                    // signed rows in several sections cause several menu
                                    // refreshes.
                                    WindowManager.RefreshMenu();
                                }
                                catch (Exception e)
                                {
                                    ErrorLogger.WriteLog(e);
                                }
                            });
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    ErrorLogger.WriteLog(e);
                }
            });
        }

        #endregion
    }
}
