/*
 * Shows a calendar of days, filtered by one ManifestDateOrder date field, and opens a JobListPage
 * for the day the user picks. The page asks the base class for a CalendarModel data context. Once
 * that finishes, InitializeCompleted sizes the button strip, wires the named buttons, adds the
 * toolbar items, applies colours and refreshes the model. Model messages arrive through
 * CurrentViewActionCompleted: "BoundObject" rebuilds the day grid from CalendarCell views. A
 * button press or a "ForwardNavigate" update turns the selected day and page type into a
 * JobSearchParameter. CollectionCalendarPage and DeliveryCalendarPage fix the date field and the
 * title.
 */
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarPage : DynamicPage
    {
        /// <summary>
        /// Null until the binding context holds a CalendarModel. The handlers below use it
        /// directly, so they rely on the data context being initialized first.
        /// </summary>
        public CalendarModel CurrentView
        {
            get { return this.BindingContext as CalendarModel; }
        }

        public override string DefaultTitle
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a new CalendarPageView on every read instead of keeping one.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                return new CalendarPageView();
            }
        }

        public override bool UseBackdrop
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Defaults to Collection. InitializeCompleted reads it to set the model's DateField and
        /// the page title.
        /// </summary>
        private ManifestDateOrder type = ManifestDateOrder.Collection;
        public ManifestDateOrder Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }

        /// <summary>
        /// Runs the parameterless constructor first, then matches the enum name. For example, Load
        /// gives "Load", which selects ManifestDateOrder.Load. A name that matches no case leaves
        /// the default, Collection.
        /// </summary>
        public CalendarPage(ManifestDateOrder type) : this()
        {
            switch (type.ToString())
            {
                case "Load":
                    this.type = ManifestDateOrder.Load;
                    break;
                case "Collection":
                    this.type = ManifestDateOrder.Collection;
                    break;
                case "Delivery":
                    this.type = ManifestDateOrder.Delivery;
                    break;
            }
        }

        public CalendarPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only starts creating the CalendarModel context. Work that needs CurrentView is done in
        /// InitializeCompleted.
        /// </summary>
        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<CalendarModel>();
        }

        /// <summary>
        /// Every step runs inside one try, so an exception is logged and any later steps are
        /// skipped. For example, a failure while adding toolbar items leaves the colours unset and
        /// the collections unrefreshed.
        /// </summary>
        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);
                var scrollViewButtons = Content.FindByName<ScrollView>("scrollViewButtons");
                if (scrollViewButtons != null)
                {
                    // Android and iOS get a taller button strip (220) than other platforms (170).
                    if (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.iOS)
                        scrollViewButtons.HeightRequest = 220;
                    else
                        scrollViewButtons.HeightRequest = 170;
                }
                // Each button is looked up by name and wired only if the view contains it, so
                // views without some buttons still work.
                Button buttonTotal = Content.FindByName<Button>("buttonTotal");
                if (buttonTotal != null)
                {
                    buttonTotal.Clicked += buttonTotal_Clicked;
                }
                Button buttonComplete = Content.FindByName<Button>("buttonComplete");
                if (buttonComplete != null)
                {
                    buttonComplete.Clicked += buttonComplete_Clicked;
                }
                Button buttonCancelled = Content.FindByName<Button>("buttonCancelled");
                if (buttonCancelled != null)
                {
                    buttonCancelled.Clicked += buttonCancelled_Clicked;
                }
                Button buttonConfirmed = Content.FindByName<Button>("buttonConfirmed");
                if (buttonConfirmed != null)
                {
                    buttonConfirmed.Clicked += buttonConfirmed_Clicked;
                }
                Button buttonUnconformed = Content.FindByName<Button>("buttonUnconformed");
                if (buttonUnconformed != null)
                {
                    buttonUnconformed.Clicked += buttonUnconformed_Clicked;
                }
                // buttonUnconformed and buttonUnconfirmed are separate buttons, mapped to
                // PageType.Unconformed and PageType.Unconfirmed.
                Button buttonUnconfirmed = Content.FindByName<Button>("buttonUnconfirmed");
                if (buttonUnconfirmed != null)
                {
                    buttonUnconfirmed.Clicked += buttonUnconfirmed_Clicked;
                }

                // Tells the model which date field to use, based on the type chosen in the
                // constructor.
                CurrentView.DateField = type;
                // The title is set through the dispatcher, with its own try so that a failure
                // there is only logged.
                CurrentDispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        this.Title = type.ToString();

                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                });

                // On Android, Refresh comes before Show Details; every other platform gets the
                // reverse order. Both items run the same model commands.
                if (Device.RuntimePlatform == Device.Android)
                {
                    this.ToolbarItems.Add(new ToolbarItem()
                    {
                        Text = "Refresh",
                        IconImageSource = ToolBarIconHelper.GetName("refresh", Core.ClientDataCache.ToolbarIconThemeMode),
                        Command = new Command(() => { CurrentView.Refresh.Execute(null); })
                    });
                    this.ToolbarItems.Add(new ToolbarItem()
                    {
                        Text = "Show Details",
                        IconImageSource = ToolBarIconHelper.GetName("information", Core.ClientDataCache.ToolbarIconThemeMode),
                        Command = new Command(() => { CurrentView.ToggleDetails.Execute(null); })
                    });
                }
                else 
                {
                    this.ToolbarItems.Add(new ToolbarItem()
                    {
                        Text = "Show Details",
                        IconImageSource = ToolBarIconHelper.GetName("information", Core.ClientDataCache.ToolbarIconThemeMode),
                        Command = new Command(() => { CurrentView.ToggleDetails.Execute(null); })
                    });
                    this.ToolbarItems.Add(new ToolbarItem()
                    {
                        Text = "Refresh",
                        IconImageSource = ToolBarIconHelper.GetName("refresh", Core.ClientDataCache.ToolbarIconThemeMode),
                        Command = new Command(() => { CurrentView.Refresh.Execute(null); })
                    });
                }


                // Colours are re-read from CalendarHelper after ResetColors, so the model gets the
                // current values before the collections refresh.
                CurrentView.IsFirstCallout = true;
                CalendarHelper.ResetColors();
                CurrentView.CalendarBackground = CalendarHelper.ColorBackground;
                CurrentView.CalendarBackgroundInactive = CalendarHelper.ColorInactive;
                CurrentView.CalendarSelectedCell = CalendarHelper.ColorSelected;
                CurrentView.CalendarBackgroundWeekend = CalendarHelper.ColorWeekend;
                CurrentView.CalendarBackgroundToday = CalendarHelper.ColorToday;

                CurrentView.RefreshCollections();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The colour reset and refresh run again each time the page appears, on a worker thread
        /// behind the wait dialog.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            WindowManager.ShowWaitDialog();

            Task.Run(() =>
            {
                try
                {
                    CalendarHelper.ResetColors();
                    CurrentView.CalendarBackground = CalendarHelper.ColorBackground;
                    CurrentView.CalendarBackgroundInactive = CalendarHelper.ColorInactive;
                    CurrentView.CalendarSelectedCell = CalendarHelper.ColorSelected;
                    CurrentView.CalendarBackgroundWeekend = CalendarHelper.ColorWeekend;
                    CurrentView.CalendarBackgroundToday = CalendarHelper.ColorToday;

                    CurrentView.RefreshCollections();
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    // The dialog is hidden in finally, so it closes even when the refresh throws.
                    WindowManager.HideWaitDialog();
                }
            });
        }

        void buttonUnconformed_Clicked(object sender, EventArgs e)
        {
            this.ExecuteForwardNavigate(PageType.Unconformed);
        }

        void buttonUnconfirmed_Clicked(object sender, EventArgs e)
        {
            this.ExecuteForwardNavigate(PageType.Unconfirmed);
        }

        void buttonConfirmed_Clicked(object sender, EventArgs e)
        {
            this.ExecuteForwardNavigate(PageType.Confirmed);
        }

        void buttonCancelled_Clicked(object sender, EventArgs e)
        {
            this.ExecuteForwardNavigate(PageType.Cancelled);
        }

        void buttonComplete_Clicked(object sender, EventArgs e)
        {
            this.ExecuteForwardNavigate(PageType.Complete);
        }

        void buttonTotal_Clicked(object sender, EventArgs e)
        {
            this.ExecuteForwardNavigate(PageType.ColAndDel);
        }

        /// <summary>
        /// Only None and Update actions are handled. Other action types, and other messages, fall
        /// through with only the base handling.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            switch (e.ActionType)
            {
                case ViewActionType.None:
                    {
                        // "BoundObject" means the model's day data is ready, so the whole day grid
                        // is rebuilt.
                        if (e.Message == "BoundObject")
                        {
                            this.UpdateGrid();
                        }
                        else if (e.Message == "UpdateGridIndex")
                        {
                            this.UpdateGrid(CurrentView.LastSelectedIndex);
                        }
                        
                        break;
                    }
               
                case ViewActionType.Update:
                    {
                        // Navigates on the model's own request, using the current PageType. When
                        // DateField is Load, neither branch matches and nothing happens.
                        if (e.Message == "ForwardNavigate")
                        {
                            if (CurrentView.DateField == ManifestDateOrder.Delivery)
                            {
                                this.ForwardNavigate(JobSearchType.Delivery);
                            }
                            else if (CurrentView.DateField == ManifestDateOrder.Collection)
                            {
                                this.ForwardNavigate(JobSearchType.Collection);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Maps the pressed button to the model's PageType, then opens the job list for the
        /// selected day.
        /// </summary>
        void ExecuteForwardNavigate(PageType searchType)
        {

            // With no selected day, the button press is ignored.
            if (CurrentView.SelectedDay != null)
            {
                switch (searchType)
                {
                    // The total button becomes Deliveries or Collections depending on DateField.
                    // With Load it leaves PageType unchanged and, as below, does not navigate.
                    case PageType.ColAndDel:
                        {
                            if (CurrentView.DateField == ManifestDateOrder.Delivery)
                            {
                                CurrentView.PageType = PageType.Deliveries;
                            }
                            else if (CurrentView.DateField == ManifestDateOrder.Collection)
                            {
                                CurrentView.PageType = PageType.Collections;
                            }
                            break;
                        }
                    case PageType.Complete:
                        {
                            CurrentView.PageType = PageType.Complete;
                            break;
                        }
                    case PageType.Cancelled:
                        {
                            CurrentView.PageType = PageType.Cancelled;
                            break;
                        }
                    case PageType.Confirmed:
                        {
                            CurrentView.PageType = PageType.Confirmed;
                            break;
                        }
                    case PageType.Unconformed:
                        {
                            CurrentView.PageType = PageType.Unconformed;
                            break;
                        }
                    case PageType.Unconfirmed:
                        {
                            CurrentView.PageType = PageType.Unconfirmed;
                            break;
                        }
                }
                // Only Delivery and Collection lead anywhere, so a Load calendar never opens the
                // list.
                if (CurrentView.DateField == ManifestDateOrder.Delivery)
                {
                    this.ForwardNavigate(JobSearchType.Delivery);
                }
                else if (CurrentView.DateField == ManifestDateOrder.Collection)
                {
                    this.ForwardNavigate(JobSearchType.Collection);
                }
            }
        }

        /// <summary>
        /// Any exception, including a SelectedDay with no Date value, ends the method quietly
        /// without pushing a page.
        /// </summary>
        void ForwardNavigate(JobSearchType searchType)
        {
            try
            {
                // The range covers the whole selected day. A day D gives FromDate D 00:00:00 and
                // ToDate D 23:59:59, with the time of day in Date dropped.
                var searchParam = new JobSearchParameter()
                {
                    SessionId = Core.Application.SessionId,
                    CompanyId = Core.Application.CompanyId,
                    PageType = CurrentView.PageType,
                    FromDate = new DateTime(CurrentView.SelectedDay.Date.Value.Year, CurrentView.SelectedDay.Date.Value.Month, CurrentView.SelectedDay.Date.Value.Day, 0, 0, 0),
                    ToDate = new DateTime(CurrentView.SelectedDay.Date.Value.Year, CurrentView.SelectedDay.Date.Value.Month, CurrentView.SelectedDay.Date.Value.Day, 23, 59, 59),
                    SearchType = searchType
                };

                // JobListPage receives the search under the key "Parameters".
                var exParams = new Base.ObjectModel.NameValueItemCollection();
                exParams.Add(new Base.ObjectModel.NameValueItem() { Key = "Parameters", Value = searchParam });

                WindowManager.PushAsync<JobListPage>(exParams);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the "gridDay" grid from DayCollection, creating each cell with MakeDayCell. If
        /// the grid is missing, the rebuild is skipped.
        /// </summary>
        void UpdateGrid()
        {
            Grid gridContent = Content.FindByName<Grid>("gridDay");
            if (gridContent != null)
                CalendarHelper.UpdateCalendarGrid(gridContent, CurrentView.DayCollection, MakeDayCell);

            // Hides the wait dialog even when no grid was found, closing the dialog opened in
            // OnAppearing.
            WindowManager.HideWaitDialog();
        }

        void UpdateGrid(int index)
        {
        }

        /// <summary>
        /// Binds a new cell to its DayItem and subscribes the page to the cell's tap, so every cell
        /// reports back through CalendarCell_NavigateForward.
        /// </summary>
        View MakeDayCell(DayItem day)
        {
            var result = new CalendarCell() { BindingContext = day };
            result.NavigateForward += CalendarCell_NavigateForward;
            return result;
        }

        void CalendarCell_NavigateForward(object sender, EventArgs e)
        {
            DayItem day = (sender as CalendarCell).BindingContext as DayItem;
            // Cells whose DayItem has no Date ignore taps. Dated days are passed to the model's
            // SelectDay command.
            if (day.Date.HasValue)
            {
                CurrentView.SelectDay.Execute(day);
            }
        }
    }

    /// <summary>
    /// Calendar fixed to collection dates, titled "Collection". It passes Collection to the base
    /// constructor and then sets Type to the same value.
    /// </summary>
    public class CollectionCalendarPage : CalendarPage
    {
        public CollectionCalendarPage()
            : base(ManifestDateOrder.Collection)
        {
            this.Type = ManifestDateOrder.Collection;
        }

        public override string DefaultTitle
        {
            get
            {
                return "Collection";
            }
        }
    }

    /// <summary>
    /// Calendar fixed to delivery dates, titled "Delivery". It passes Delivery to the base
    /// constructor and then sets Type to the same value.
    /// </summary>
    public class DeliveryCalendarPage : CalendarPage
    {
        public DeliveryCalendarPage()
            : base(ManifestDateOrder.Delivery)
        {
            this.Type = ManifestDateOrder.Delivery;
        }

        public override string DefaultTitle
        {
            get
            {
                return "Delivery";
            }
        }
    }
}
