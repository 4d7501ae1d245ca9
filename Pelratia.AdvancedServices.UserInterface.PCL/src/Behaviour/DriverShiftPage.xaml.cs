/*
 * A Xamarin.Forms page shows a driver's shift as a pie chart summary and as a tappable list of day
 * events, switched by two buttons. OnInitialize requests a DriverShiftViewModel.
 * InitializeCompleted then initializes it and, if TachoAnalysisPeriodTotal was set beforehand,
 * adds that total and builds the daily events. Each completed view action refills the chart from
 * WorkingShiftInformationCollection. Tapping an event stores it on the view model and opens a map
 * page bound to the same view model.
 */
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverShiftPage : BasicPage
    {
        #region Public Properties    

        public DriverShiftViewModel CurrentView
        {
            get
            {
                // Returns null until the binding context is a DriverShiftViewModel, and the
                // members below use it without a null check.
                return this.BindingContext as DriverShiftViewModel;
            }
        }
        
        /// <summary>
        /// Must be set before InitializeCompleted runs, or no total is added and no daily events
        /// are built.
        /// </summary>
        public TachoAnalysisPeriodTotals TachoAnalysisPeriodTotal { get; set; }

        #endregion

        #region Constructors

        public DriverShiftPage()
        {
            InitializeComponent();

            listViewDriverDayEvents.ItemTapped += ListViewDriverDayEvents_ItemTapped;

            // The palette gets four entries, each with matching stroke and fill colours.
            radPieChartDay.Palette = new ChartPalette();
            radPieChartDay.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#3A6598"), FillColor = Color.FromHex("#3A6598") });
            radPieChartDay.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#EFA252"), FillColor = Color.FromHex("#EFA252") });
            radPieChartDay.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#009470"), FillColor = Color.FromHex("#009470") });
            radPieChartDay.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#DC5B20"), FillColor = Color.FromHex("#DC5B20") });

            buttonSummary.Clicked += ButtonSummary_Clicked;
            buttonList.Clicked += ButtonList_Clicked;

            //Display the graph initially;
            gridSummary.IsVisible = true;
        }

        #endregion

        #region Private Methods
        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<DriverShiftViewModel>();
        }

        protected override void InitializeCompleted(Object context)
        {
            base.InitializeCompleted(context);

            // Initialize runs before the total is added, so InitializeDailyEvents works on a
            // collection that already holds it.
            CurrentView.Initialize();

            if (TachoAnalysisPeriodTotal != null)
            {
                CurrentView.SourceCollection.Add(this.TachoAnalysisPeriodTotal);

                //Initalize the Driver Daily Events
                CurrentView.InitializeDailyEvents();                    
            }
        }

        public override void CurrentViewActionCompleted(Object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            
            // The chart is rebuilt after every completed action, so it follows the latest
            // WorkingShiftInformationCollection.
            this.RefreshPieChart();        
        }

        void ButtonSummary_Clicked(object sender, EventArgs e)
        {
            // The summary and list grids are kept mutually exclusive: each button shows one and
            // hides the other.
            gridSummary.IsVisible = true;
            gridList.IsVisible = false;
        }

        void ButtonList_Clicked(object sender, EventArgs e)
        {
            gridSummary.IsVisible = false;
            gridList.IsVisible = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gives the first chart series a fresh collection and copies the shift information into
        /// it. Any exception, such as a missing series, is logged rather than thrown.
        /// </summary>
        void RefreshPieChart()
        {
            try
            {
                (radPieChartDay.Series[0] as ChartSeries).ItemsSource = new ObservableCollection<Object>();
                ((radPieChartDay.Series[0] as ChartSeries).ItemsSource as ObservableCollection<Object>).AddRange(CurrentView.WorkingShiftInformationCollection);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #region Events
        void ListViewDriverDayEvents_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (listViewDriverDayEvents.SelectedItem != null)
            {
                // The as cast gives null if the selected item is not a
                // TachoAnalysisPeriodPositions.
                CurrentView.SelectedTachoAnalysisPeriodPosition = (listViewDriverDayEvents.SelectedItem as TachoAnalysisPeriodPositions);

                WindowManager.PushAsync(new DriverShiftMapPage() { BindingContext = this.CurrentView });
                
            }

            // Clearing the selection lets the same row be tapped again later.
            listViewDriverDayEvents.SelectedItem = null;
        }
        #endregion
    }
}
