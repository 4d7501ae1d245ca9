/*
 * Shows a page listing status-change entries as tappable rows and opens an attachment page for the
 * row the user taps. The constructor shows a wait dialog, and InitializeCompleted hides it in its
 * finally block after building the rows and revealing the section controls.
 * GenerateJobAttachmentSection fills stackJobAttachmentSection from
 * CurrentView.StatusChangeCollection. Each row grid carries its status change as BindingContext
 * and passes itself as the tap parameter. executeNavigateJobAttachment reads the entry back from
 * that grid and pushes AttachJobAttachmentPage with the whole collection and the selected entry.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StandaloneJobAttachmentPage : SaveablePage<StandaloneJobAttachmentModel>
    {
        public override string DefaultTitle => Core.Application.LanguageManager.GetString("StandaloneJobAttachmentDefaultTitle");
        protected override ContentView DefaultView
        {
            get
            {
                int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                // A new view instance is built on every read of this property.
                return new StandaloneJobAttachmentView();
            }
        }
        public StandaloneJobAttachmentPage()
        {
            InitializeComponent();

            DisableBackgroundSyncService();

            EnableConfirmClose();

            WindowManager.ShowWaitDialog();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                // The base call comes first because the row building below reads ContentView and
                // CurrentView.
                base.InitializeCompleted(context);

                GenerateJobAttachmentSection();

                // Each section control is looked up by name and shown only if the view has it, so
                // a layout missing one of them skips it instead of throwing.
                var label = ContentView.FindByName<Label>("labelJobAttachmentSection");
                if (label != null) label.IsVisible = true;

                var boxView = ContentView.FindByName<BoxView>("boxViewJobAttachmentSectionBorder");
                if (boxView != null) boxView.IsVisible = true;

                var stackLayout = ContentView.FindByName<StackLayout>("stackJobAttachmentSection");
                if (stackLayout != null) stackLayout.IsVisible = true;

                var frame = ContentView.FindByName<Frame>("frameJobAttachmentSection");
                if (frame != null) frame.IsVisible = true;

                var grid = ContentView.FindByName<Grid>("gridMain");
                if (grid != null)
                    grid.IsVisible = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            finally
            {
                // Hiding in finally dismisses the dialog even when the base call or the row
                // building throws.
                WindowManager.HideWaitDialog();
            }
        }

        private void GenerateJobAttachmentSection()
        {
            try
            {
                var stackJobAttachmentSection = ContentView.FindByName<StackLayout>("stackJobAttachmentSection");
                if (stackJobAttachmentSection != null)
                {
                    // Clearing first means a repeated call rebuilds the rows instead of appending
                    // duplicates.
                    stackJobAttachmentSection.Children.Clear();

                    // If the collection is null the foreach throws, and the catch below logs it;
                    // any rows already added stay on screen.
                    var attachments = CurrentView.StatusChangeCollection;
                    foreach (var statusChange in attachments)
                    {
                        Grid grid = new Grid
                        {
                            Padding = 0,
                            Margin = 0,
                            ColumnSpacing = 0,
                            RowSpacing = 0,
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            BackgroundColor = Color.White,
                            BindingContext = statusChange
                        };

                        // Row 0 sizes itself to the summary template, and row 1 is one unit tall
                        // to hold the separator line.
                        grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
                        grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) });

                        var jobAttachmentSummaryTemplate = new JobAttachmentSummaryTemplate();

                        var itemLayout = jobAttachmentSummaryTemplate.View;
                        jobAttachmentSummaryTemplate.BindingContext = statusChange;
                        Grid.SetRow(itemLayout, 0);

                        // This transparent box covers both rows and is added after the template,
                        // so it sits on top and catches a tap anywhere on the row.
                        var tapGestureBoxView = new BoxView { HorizontalOptions = LayoutOptions.Fill, VerticalOptions = LayoutOptions.Fill, Color = Color.Transparent };
                        Grid.SetRow(tapGestureBoxView, 0);
                        Grid.SetRowSpan(tapGestureBoxView, 2);
                        tapGestureBoxView.GestureRecognizers.Add(new TapGestureRecognizer
                        {
                            Command = new DelegateCommand<object>(executeNavigateJobAttachment),
                            CommandParameter = grid
                        });

                        var separator = new BoxView { Color = Color.LightGray, HeightRequest = 1 };
                        Grid.SetRow(separator, 1);

                        grid.Children.Add(itemLayout);
                        grid.Children.Add(tapGestureBoxView);
                        grid.Children.Add(separator);

                        stackJobAttachmentSection.Children.Add(grid);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        void executeNavigateJobAttachment(object arg)
        {
            try
            {
                StatusChange statusChange = null;
                // Accepts either a tapped View or a StatusChange passed directly; any other
                // argument leaves statusChange null, so nothing happens.
                if (arg is View)
                {
                    View selectedView = arg as View;

                    WindowManager.HighlightView(selectedView);

                    statusChange = (selectedView).BindingContext as StatusChange;
                }
                else if (arg is StatusChange)
                {
                    statusChange = arg as StatusChange;
                }

                // Navigation happens only when an entry was resolved and the view model and its
                // collection exist.
                if (statusChange != null && CurrentView != null && CurrentView.StatusChangeCollection != null)
                {
                    AttachJobAttachmentPage attachPage = new AttachJobAttachmentPage
                    {
                        Parameters =
                            {
                                { "StatusChangeCollection", CurrentView.StatusChangeCollection },
                                { "SelectedStatusChange", statusChange },
                            }
                    };
                    WindowManager.PushAsync(attachPage);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
