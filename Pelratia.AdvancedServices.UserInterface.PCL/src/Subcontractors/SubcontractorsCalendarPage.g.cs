#pragma warning disable 1591

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors {
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class SubcontractorsCalendarPage : global::Pelratia.Common.UI.BasicPage {
        
        public Pelratia.AdvancedServices.ViewModels.Subcontractors.SubcontractorsCalendarModel CurrentView {
            get {
                return this.BindingContext as Pelratia.AdvancedServices.ViewModels.Subcontractors.SubcontractorsCalendarModel;
            }
        }
        
        public SubcontractorsCalendarPage(global::Pelratia.AdvancedServices.ViewModels.Subcontractors.CalendarSource calendarSource) : 
                this() {
            this.Parameters.Add("CalendarSource", calendarSource);
        }
        
        public SubcontractorsCalendarPage() {
            this.InitializeComponent();
        }
        
        protected override void OnInitialize() {
            this.InitializeDataContextAsync<global::Pelratia.AdvancedServices.ViewModels.Subcontractors.SubcontractorsCalendarModel>();
        }
        
        protected override void InitializeCompleted(object context) {
            base.InitializeCompleted(context);
            this.datePicker.BackgroundColor = global::Pelratia.Base.Drawing.ColorManager.ColorFromHexValue("#ECECEC");
            this.ToolbarItems.Add(new global::Xamarin.Forms.ToolbarItem {
                Text = "Refresh",
                IconImageSource = global::Pelratia.Common.UI.ToolBarIconHelper.GetName("refresh", global::Pelratia.AdvancedServices.Core.ClientDataCache.ToolbarIconThemeMode),
                Command = new global::Xamarin.Forms.Command(
                () => {
                    this.CurrentView.Refresh.Execute(null);
                })
            });
            global::System.Threading.Tasks.Task.Run(
            () => {
                try {
                    global::Pelratia.Common.UI.WindowManager.ShowWaitDialog();
                    this.CurrentView.IsFirstCallout = true;
                    this.CurrentView.ClearDayCache();
                    this.CurrentView.CalendarBackground = Pelratia.AdvancedServices.UserInterface.CalendarHelper.ColorBackground;
                    this.CurrentView.CalendarBackgroundInactive = Pelratia.AdvancedServices.UserInterface.CalendarHelper.ColorInactive;
                    this.CurrentView.CalendarSelectedCell = Pelratia.AdvancedServices.UserInterface.CalendarHelper.ColorSelected;
                    this.CurrentView.CalendarBackgroundWeekend = Pelratia.AdvancedServices.UserInterface.CalendarHelper.ColorWeekend;
                    this.CurrentView.CalendarBackgroundToday = Pelratia.AdvancedServices.UserInterface.CalendarHelper.ColorToday;
                    this.CurrentView.CalendarBackgroundRefreshing = Pelratia.AdvancedServices.UserInterface.CalendarHelper.ColorRefreshing;
                    this.CurrentView.RefreshCollections(false);
                }
                catch (global::System.Exception ex) {
                    global::Pelratia.Base.ErrorLogger.WriteLog(ex);
                }
                finally {
                    global::Pelratia.Common.UI.WindowManager.HideWaitDialog();
                }
            });
        }
        
        public override void CurrentViewActionCompleted(object sender, global::Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e) {
            base.CurrentViewActionCompleted(sender, e);
            switch (e.ActionType) {
                case global::Pelratia.Base.ViewModel.ViewActionType.Update:
                    if ((e.Message == "BoundObject")) {
                        this.UpdateGrid();
                    }
                    break;
                case global::Pelratia.Base.ViewModel.ViewActionType.Action:
                    if ((e.Message == "ForwardNavigate")) {
                        this.ForwardNavigate();
                    }
                    break;
            }
        }
        
        private void ForwardNavigate() {
            try {
                switch (this.CurrentView.CalendarSource) {
                    case global::Pelratia.AdvancedServices.ViewModels.Subcontractors.CalendarSource.Jobs:
                        LoadListPage loadList = new LoadListPage() {
                            Parameters = {
                                { "LoadDate",
                                this.CurrentView.SelectedDay.Date.Value},
                                { "AutoLoad",
                                true}}};
                        loadList.UpdateCacheName("Calendar");
                        global::Pelratia.Common.UI.WindowManager.PushAsync(loadList);
                        break;
                    case global::Pelratia.AdvancedServices.ViewModels.Subcontractors.CalendarSource.DailySummary:
                        MyDailySummary loadSummary = new MyDailySummary() {
                            Parameters = {
                                { "LoadDate",
                                this.CurrentView.SelectedDay.Date.Value},
                                { "AutoLoad",
                                false}}};
                        loadSummary.UpdateCacheName("Calendar");
                        global::Pelratia.Common.UI.WindowManager.PushAsync(loadSummary);
                        break;
                }
            } catch {}
        }
        
        private void UpdateGrid() {
            global::Pelratia.AdvancedServices.UserInterface.CalendarHelper.UpdateCalendarGrid(this.gridDay, this.CurrentView.DayCollection, this.MakeDayCell);
            global::Pelratia.Common.UI.WindowManager.HideWaitDialog();
        }
        
        private global::Xamarin.Forms.View MakeDayCell(global::Pelratia.AdvancedServices.ViewModels.Jobs.DayItem day) {
            var result = new SubcontractorCalendarCell {
                BindingContext = day
            };
            result.NavigateForward += CalendarCell_NavigateForward;
            return result;
        }
        
        private void CalendarCell_NavigateForward(object sender, global::System.EventArgs e) {
            var cell = (sender as SubcontractorCalendarCell).BindingContext as Pelratia.AdvancedServices.ViewModels.Jobs.DayItem;
            if (cell.Date.HasValue) {
                this.CurrentView.SelectDay.Execute(cell);
            }
        }
    }
}
#pragma warning restore 1591
