/*
 * Shows a behaviour scorecard as a Telerik bar chart, a legend or a summary grid, one at a time,
 * and opens peer review or history pages from it. A caller must pass a PerformanceMatrix to
 * InitializeChart before OnInitialize runs; InitializeChart builds one coloured bar series per
 * matrix column plus a final overall total series. OnInitialize then loads the BehaviourViewModel
 * asynchronously, and on completion SyncChart fills each series by position from the view model's
 * ChartItemSource. SyncChart runs again whenever the view model's Current property changes. Chart
 * point selection and legend taps both lead to NavigateToHistory.
 */
#pragma warning disable RCS1036 // Remove unnecessary blank line.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Dashboards;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Device = Xamarin.Forms.Device;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScorecardPage : BasicPage
    {
        /// <summary>
        /// Set only by InitializeChart; OnInitialize throws while it is null, and SyncChart walks
        /// its columns to know how many bar series to fill.
        /// </summary>
        PerformanceMatrix matrix;

        public ScorecardPage()
		{
			CancelAutoRefresh = true;

			InitializeComponent();
			// All three view buttons share one handler, which tells them apart by sender.
			buttonChart.Clicked += ChangeView_Clicked;
			buttonLegend.Clicked += ChangeView_Clicked;
			buttonSummary.Clicked += ChangeView_Clicked;

            // The peer review button is only offered when drivers sign in with the Driver
            // method and the peer group allows viewing other drivers.
            if (MasApplication.Current.AuthenticationMethod == AuthenticationMethods.Driver &&
				DriverSettings.Current.PeerGroup.EnableDriversToViewOtherDriversInTheGroup)
			{
                // The command goes through NavigateToPeerReview, which does nothing until the view
                // model has both Parameters and Current.
                ToolbarItems.Add(new ToolbarItem
                {
                    IconImageSource = ToolBarIconHelper.GetNameIgnoringThemeSettings("peer"),
                    Command = new Command(() => NavigateToPeerReview())
                });
			}
		}

		/// <summary>
		/// Sets up the page and view buttons the same way but never adds the peer review toolbar
		/// item.
		/// </summary>
		public ScorecardPage(bool hidePeers)
		{
			CancelAutoRefresh = true;

			InitializeComponent();
			buttonChart.Clicked += ChangeView_Clicked;
			buttonLegend.Clicked += ChangeView_Clicked;
			buttonSummary.Clicked += ChangeView_Clicked;
		}

        public ViewModels.Behaviour.BehaviourViewModel CurrentView
        {
            get
            {
                // Null before the asynchronous initialisation binds a BehaviourViewModel, or when
                // the binding context is some other type.
                return BindingContext as ViewModels.Behaviour.BehaviourViewModel;
            }
        }

        public override NameValueItemCollection PagePreferences
        {
            get
            {
                return Pelratia.AdvancedServices.Dashboards.Preference.FetchName(CacheKey).SettingCollection;
            }
        }

        public override string CacheKey
        {
            get
            {
                return "ScorecardPage";
            }
        }

        protected override void OnInitialize()
        {
            // Guards the call order: the series must exist before data arrives, because SyncChart
            // fills them by index.
            if (matrix == null)
            {
                throw new InvalidOperationException("The InitializeChart() method has not been called!");
            }

            // The loaded view model arrives in InitializeCompleted.
            InitializeDataContextAsync<ViewModels.Behaviour.BehaviourViewModel>();
        }

        protected override void InitializeCompleted(Object context)
        {
            base.InitializeCompleted(context);

            // Subscribing here lets a later change of Current redraw the chart without reloading
            // the page.
            CurrentView.PropertyChanged += CurrentView_PropertyChanged;

            SyncChart();
        }

        internal void CurrentView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of Current triggers a resync; every other property change is ignored.
            if (e.PropertyName == "Current")
            {
                SyncChart();
            }
        }

        public void InitializeChart(PerformanceMatrix matrix)
        {
            this.matrix = matrix;

            // Any exception is swallowed, so a failure midway leaves the chart with only the
            // series built so far.
            try
            {
                radChart.HorizontalAxis.ShowLabels = false;

                // Each palette entry is added together with its series so their positions match; a
                // matrix with 3 columns gives entries and series 0 to 2, and the total becomes
                // entry and series 3.
                foreach (MatrixColumn column in this.matrix.MatrixColumnCollection)
                {
                    radChart.Palette.Entries.Add(new PaletteEntry(Base.Drawing.ColorManager.ColorFromHexValue(column.ColumnColor)));
                    CreateSeries();
                }

                // An empty or null overall colour falls back to the theme's main text colour.
                radChart.Palette.Entries.Add(new PaletteEntry(string.IsNullOrEmpty(this.matrix.OverallTotalColour) ? ResourceHelper.TextMainColor : Color.FromHex(this.matrix.OverallTotalColour)));
                CreateSeries();
            }
            catch (Exception)
            {
                //ignore any charting errors
            }
        }

        void CreateSeries()
        {
            var barSeries = new BarSeries();
            // An empty placeholder that SyncChart replaces with a fresh collection.
            barSeries.ItemsSource = new System.Collections.ObjectModel.ObservableCollection<ViewModels.Behaviour.BehaviourViewModel.DataItem>();
            barSeries.ValueBinding = new PropertyNameDataPointBinding { PropertyName = "Value" };

            // Android and UWP label categories by Title; every other platform groups by Group.
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                case Device.UWP:
                    barSeries.CategoryBinding = new PropertyNameDataPointBinding { PropertyName = "Title" };
                    break;
                default:
                    barSeries.CategoryBinding = new PropertyNameDataPointBinding { PropertyName = "Group" };
                    break;
            }
            barSeries.CombineMode = ChartSeriesCombineMode.None;
            barSeries.AllowSelect = true;
            
            radChart.Series.Add(barSeries);
        }

        /// <summary>
        /// Builds the comparison overlay; only SyncChart calls it, and only on Android.
        /// </summary>
        void CreateLineSeries()
        {   
            var areaSeries = new AreaSeries
            {
                Stroke = Color.Red,
                StrokeThickness = 5,
                Fill = Color.Transparent
            };

            areaSeries.StrokeThickness = 2;

            areaSeries.ItemsSource = new System.Collections.ObjectModel.ObservableCollection<ViewModels.Behaviour.BehaviourViewModel.DataItem>();
            areaSeries.ValueBinding = new PropertyNameDataPointBinding { PropertyName = "Value" };
            areaSeries.CategoryBinding = new PropertyNameDataPointBinding { PropertyName = "Title" };
            areaSeries.CombineMode = ChartSeriesCombineMode.None;

            radChart.Series.Add(areaSeries);
        }

        void SyncChart()
        {
            try
            {
                var seriesID = 0;

                // Removes overlays from earlier syncs so repeated changes of Current do not stack
                // them; ToList avoids changing the collection while enumerating it.
                foreach (var staleOverlay in radChart.Series.OfType<AreaSeries>().ToList())
                {
                    radChart.Series.Remove(staleOverlay);
                }

                // The overlay needs a comparison unit and its data and is drawn only on Android;
                // stackMyScore is shown only when the overlay is.
                if (CurrentView.Comparison != null &&
                    CurrentView.ChartItemSourceCompare != null && 
                    Device.RuntimePlatform == Device.Android)
                {
                    CreateLineSeries();
                    // The overlay was just appended, so it is the last series and the bar series
                    // keep indices 0 to n.
                    radChart.Series[radChart.Series.Count - 1].ItemsSource = new System.Collections.ObjectModel.ObservableCollection<object>();
                    (radChart.Series[radChart.Series.Count - 1].ItemsSource as System.Collections.ObjectModel.ObservableCollection<object>).AddRange(CurrentView.ChartItemSourceCompare);
                    stackMyScore.IsVisible = true;
                }
                else
                {
                    stackMyScore.IsVisible = false;
                }

                // Bar series and ChartItemSource entries are matched by position: with 3 columns,
                // series 0 to 2 take ChartItemSource[0] to [2].
                foreach (MatrixColumn column in matrix.MatrixColumnCollection)
                {
                    radChart.Series[seriesID].ItemsSource = new System.Collections.ObjectModel.ObservableCollection<object>();
                    (radChart.Series[seriesID].ItemsSource as System.Collections.ObjectModel.ObservableCollection<object>).AddRange(CurrentView.ChartItemSource[seriesID].ItemSource);
                    seriesID++;
                }

                // After the loop seriesID equals the column count, 3 in that example, which is the
                // overall total series.
                radChart.Series[seriesID].ItemsSource = new System.Collections.ObjectModel.ObservableCollection<object>();
                (radChart.Series[seriesID].ItemsSource as System.Collections.ObjectModel.ObservableCollection<object>).AddRange(CurrentView.ChartItemSource[seriesID].ItemSource);
            }
            catch (Exception)
            {
                //ignore any series errors
            }
        }

        /// <summary>
        /// Hides all three views, then shows the one belonging to the button that raised the event;
        /// any other sender leaves all three hidden.
        /// </summary>
        internal void ChangeView_Clicked(System.Object sender, System.EventArgs e)
        {
            radChart.IsVisible = false;
            gridLegend.IsVisible = false;
            gridSummary.IsVisible = false;

            if (sender == buttonChart){
                radChart.IsVisible = true;
            }

            if (sender == buttonLegend)
            {
                gridLegend.IsVisible = true;
            }

            if (sender == buttonSummary)
            {
                gridSummary.IsVisible = true;
            }
        }

        void NavigateToPeerReview()
        {
            // Peer review needs both Parameters and Current; without them the tap is ignored.
            if (CurrentView == null || CurrentView.Parameters == null || CurrentView.Current == null)
            {
                return;
            }

            var collection = new NameValueItemCollection();
            // PeerReviewPage receives these two values under the keys Parameters and Current.
            collection.Add(new NameValueItem { Key = "Parameters", Value = CurrentView.Parameters });
            collection.Add(new NameValueItem { Key = "Current", Value = CurrentView.Current });

            WindowManager.PushAsync<PeerReviewPage>(collection);
        }

        internal void SelectionChangedHandler(System.Object sender, System.EventArgs e)
        {
            // Only the first selected point is used.
            DataPoint dataPoint = (sender as ChartSelectionBehavior).SelectedPoints.FirstOrDefault();

            // Points whose DataItem is not a BehaviourViewModel DataItem, or that have just been
            // deselected, do not navigate.
            if (dataPoint != null && dataPoint.IsSelected && dataPoint.DataItem != null && dataPoint.DataItem is ViewModels.Behaviour.BehaviourViewModel.DataItem)
            {
				NavigateToHistory((ViewModels.Behaviour.BehaviourViewModel.DataItem)dataPoint.DataItem);
            }
        }

        void TappedLegendItem(System.Object sender, System.EventArgs args)
        {  
            // The legend row's binding context supplies the index into FlatItemSource.
            if (sender != null && sender is Grid)
            {
                var item = (sender as View);

                if (item.BindingContext != null && item.BindingContext is ComponentLegendItem)
                {
                    var componentLegendItem = item.BindingContext as ComponentLegendItem;

                    // Bounds check: with 5 flat items, Index 4 navigates and Index 5 is ignored.
                    if (CurrentView != null && CurrentView.FlatItemSource != null && 
                        CurrentView.FlatItemSource.Count - 1 >= componentLegendItem.Index){
                        NavigateToHistory(CurrentView.FlatItemSource[componentLegendItem.Index]);
                    }
                }
            }
        }

		void NavigateToHistory(ViewModels.Behaviour.BehaviourViewModel.DataItem item)
		{
			// History always includes the current unit, plus the comparison unit when one is set,
			// so both can be charted together.
			var selectedUnitIds = new System.Collections.ObjectModel.ObservableCollection<long> { CurrentView.Current.UnitId };

			if (CurrentView.Comparison != null)
			{
				selectedUnitIds.Add(CurrentView.Comparison.UnitId);
			}

			// The history page takes the source type and parameters under fixed keys, plus the
			// tapped item as its starting selection.
			WindowManager.PushAsync(new ScorecardHistoryPage
			{
				SelectedUnitIds = selectedUnitIds,
				Parameters = {
					{ "SourceType", CurrentView.SourceType },
					{ "Parameters", CurrentView.Parameters }
				},
				SelectedDataItem = item
			});
		}
    }
}
