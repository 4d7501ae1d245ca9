/*
 * Shows a driver's daily score calendar as a Xamarin.Forms page and opens a scorecard for a chosen
 * day. Once the base class has loaded the DriverScoreCalendarModel binding context,
 * InitializeCompleted wires the date picker, a Refresh toolbar item and a tap target, copies
 * calendar colours into the model and asks it to refresh its collections. The model reports back
 * through CurrentViewActionCompleted, whose message text chooses between rebuilding the day grid,
 * rebinding each cell's grade polygon, or opening the scorecard.
 */
using System;
using System.Linq;
using Pelratia.Base.Drawing;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.Converters;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverCalendarPage : BasicPage
    {
        Pelratia.Common.Converters.ColorConverter colorConvertor = new Pelratia.Common.Converters.ColorConverter();
        /// <summary>
        /// Null whenever the binding context is not a DriverScoreCalendarModel; the handlers below
        /// dereference it without a check.
        /// </summary>
        public DriverScoreCalendarModel CurrentView => BindingContext as DriverScoreCalendarModel;
        
        public DriverCalendarPage()
        {
            this.InitializeComponent();
        }

        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<DriverScoreCalendarModel>();
        }
        

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            // Subscribed only here, after the model exists, because the handler passes the picked
            // date straight to CurrentView.ChangePeriod.
            this.datePicker.DateSelected += datePicker_DateSelected;
            this.datePicker.BackgroundColor = ColorManager.ColorFromHexValue("#ECECEC");

            this.ToolbarItems.Add(new ToolbarItem
            {
                Text = "Refresh",
                IconImageSource = ToolBarIconHelper.GetName("refresh",
                    ClientDataCache.ToolbarIconThemeMode),
                Command = new Command(()=>CurrentView.Refresh.Execute(null))
            });

            TapGestureRecognizer scoreCardTapGestureRecognizer = new TapGestureRecognizer();
            scoreCardTapGestureRecognizer.Tapped += Forwards_Tapped;
            this.boxViewHitTarget.GestureRecognizers.Add(scoreCardTapGestureRecognizer);

            // The colour values are copied from CalendarHelper into the model before the first
            // RefreshCollections call.
            this.CurrentView.IsFirstCallout = true;
            this.CurrentView.CalendarBackground = CalendarHelper.ColorBackground;
            this.CurrentView.CalendarBackgroundInactive = CalendarHelper.ColorInactive;
            this.CurrentView.CalendarSelectedCell = CalendarHelper.ColorSelected;
            this.CurrentView.CalendarBackgroundWeekend = CalendarHelper.ColorWeekend;
            this.CurrentView.CalendarBackgroundToday = CalendarHelper.ColorToday;
            this.CurrentView.CalendarBackgroundRefreshing = CalendarHelper.ColorRefreshing;
            CurrentView.RefreshCollections(false);
        }

        private void Forwards_Tapped(object sender, EventArgs e)
        {
            DisplayScoreCardPage();
        }
        void datePicker_DateSelected(object sender, DateChangedEventArgs e)
        {
            // The picked date is split into separate day, month and year numbers, which the
            // model's ChangePeriod command receives as one PeriodInformation.
            PeriodInformation period = new PeriodInformation();
            period.DayNumber = datePicker.Date.Day;
            period.MonthNumber = datePicker.Date.Month;
            period.YearNumber = datePicker.Date.Year;
            CurrentView.ChangePeriod.Execute(period);
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            switch (e.ActionType)
            {
                // Both grid messages arrive under the BoundObject action type and are told apart
                // only by their Message text.
                case ViewActionType.BoundObject:
                    if (e.Message == "BoundObject")
                    {
                        UpdateGrid();
                    }

                    if (e.Message == "SyncCalendar")
                    {
                        // Walks a snapshot of the Grid children of gridDay; only grids bound to a
                        // DayItem get their polygon rebound to that day's Tag, and SingleOrDefault
                        // throws if such a grid holds more than one GradePolygon.
                        foreach (Grid grid in gridDay.Children.Where(o => o is Grid).Select(o=>o as Grid).ToList() )
                        {
                            if (grid.BindingContext is DayItem)
                            {
                                (grid.Children.Where(o=>o is GradePolygon).SingleOrDefault() as GradePolygon).BindingContext = (grid.BindingContext as DayItem).Tag;
                            }                            
                        }
                        // The wait dialog is hidden here and in UpdateGrid, so each grid message
                        // path closes it once its work is done.
                        Common.UI.WindowManager.HideWaitDialog();                        
                    }
                                        
                    break;
                case ViewActionType.Navigate:
                    if (e.Message == "ForwardNavigate")
                    {
                        DisplayScoreCardPage(); 
                    }
                    break;
            }
        }

        private void UpdateGrid()
        {
            // CalendarHelper receives MakeDayCell as the factory for the view of each DayItem in
            // the model's DayCollection.
            CalendarHelper.UpdateCalendarGrid(this.gridDay, CurrentView.DayCollection, MakeDayCell);
            Common.UI.WindowManager.HideWaitDialog();
        }

        private View MakeDayCell(DayItem day)
        {
            DriverCalendarCell calendarCell = new DriverCalendarCell { BindingContext = day};
            // Every cell built for the grid routes its NavigateForward event to the same handler,
            // which reads the day back from the cell's binding context.
            calendarCell.NavigateForward += CalendarCell_NavigateForward;

            return calendarCell;
        }

        private void CalendarCell_NavigateForward(object sender, EventArgs e)
        {
            DayItem day = (sender as DriverCalendarCell).BindingContext as DayItem;
            // Days with no Date, or whose data is still refreshing, are ignored, so SelectDay only
            // ever receives a dated, settled day.
            if(day.Date.HasValue && !day.IsRefreshing)
            {
                CurrentView.SelectDay.Execute(day);                
            }
        }

        private void DisplayScoreCardPage()
        {
            // The selected day's Tag is cast to DailyScoringSummary; a Tag of another type yields
            // null here.
            DailyScoringSummary scoringSummary = CurrentView.SelectedDay.Tag as DailyScoringSummary;
            // Sets up a daily-frequency scorecard for the selected date using the driver's current
            // matrix, and marks its scores as already downloaded.
            var page = new ScorecardPage()
            {
                Parameters = { { "Parameters", new ScoreCardParameters()
                {
                    SelectedMatrix = DriverSettings.Current.Matrix,
                    SelectedDate = CurrentView.SelectedDay.Date.Value,
                    Frequency = (int)Frequency.Daily
                } 
            }, { "HasDownloadedScores", true } }
            };

            // The scorecard collection holds exactly one item, built from the day's summary, and
            // is added before InitializeChart is called with the same matrix.
            page.Parameters.Add("ScoreCardItemCollection", new SuspendableObservableCollection<ScoreCardItem> { Functions.FetchScoreCardItem(scoringSummary) });
            page.InitializeChart(DriverSettings.Current.Matrix);
            
            WindowManager.PushAsync(page);            
        }                              
    }
}
