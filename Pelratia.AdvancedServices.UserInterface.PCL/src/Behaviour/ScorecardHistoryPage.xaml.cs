/*
 * Shows the history of one scorecard metric for the selected units as a chart, with an optional
 * comparison series. When the data context has finished initializing, InitializeCompleted hooks
 * change handlers on the view model and its score collection, selects the units from
 * SelectedUnitIds, requests scores and sets a two-entry chart palette. Each time a score item's
 * IsBusy changes while the view model is idle, ScoreItemPropertyChanged rebuilds the chart series
 * and headers. SelectedDataItem is read in InitializeCompleted, so it must be set before
 * initialization completes.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Dashboards;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base.Drawing;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.Input;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScorecardHistoryPage : BasicPage
    {
        #region Metadata

        /// <summary>
        /// Backing field for SelectedDataItem; ScoreItemPropertyChanged reads it directly when
        /// refreshing history.
        /// </summary>
        private BehaviourViewModel.DataItem selectedDataItem;

        #endregion

        #region Properties

        /// <summary>
        /// Obtains the <see cref="BehaviourViewModel"/> instance currently assigned to the <seealso cref="ContentPage.BindingContext"/> property. 
        /// </summary>
        public BehaviourViewModel CurrentView { get { return BindingContext as BehaviourViewModel; } }

        /// <summary>
        /// Obtains a key for use in the page cache.
        /// </summary>
        public override string CacheKey { get { return "ScorecardHistoryPage"; } }

        /// <summary>
        /// Obtains the preferences stored for this page.
        /// </summary>
        public override NameValueItemCollection PagePreferences { get { return Preference.FetchName(this.CacheKey).SettingCollection; } }

        #endregion
        #region Public properties

        /// <summary>
        /// Gets or sets the metric item whose history is shown.
        /// </summary>
        public BehaviourViewModel.DataItem SelectedDataItem
        {
            get { return this.selectedDataItem; }
            set { this.selectedDataItem = value; }
        }

        /// <summary>
        /// Gets or sets the units selected when the page loads.
        /// </summary>
        public ObservableCollection<long> SelectedUnitIds { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ScorecardHistoryPage()
        {
            CancelAutoRefresh = true;

            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes the data context if one has not been set.
        /// </summary>
        protected override void OnInitialize()
        {
            // Starts initializing the data context asynchronously; InitializeCompleted runs once
            // it is done.
            base.InitializeDataContextAsync<BehaviourViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            this.CurrentView.RequiresFetch = true;

            // The handlers are hooked before RefreshScores, so score items added by that refresh
            // receive property handlers.
            this.CurrentView.ScoreCardItemCollection.CollectionChanged += ScoreCardItemCollection_CollectionChanged;
            this.CurrentView.PropertyChanged += CurrentView_PropertyChanged;

            // All units are unchecked first, so that afterwards only the units in SelectedUnitIds
            // are selected.
            this.CurrentView.UnCheckAll();
            this.CurrentView.SelectUnits(SelectedUnitIds);

            this.CurrentView.RefreshScores();

            // The first palette entry uses the metric's own colour, and the second is a fixed red
            // for the comparison series.
            if (this.radChart.Palette == null)
                this.radChart.Palette = new ChartPalette();
            this.radChart.Palette.Entries.Clear();
            this.radChart.Palette.Entries.Add(new PaletteEntry() { FillColor = ColorManager.ColorFromHexValue(SelectedDataItem.ColorString), StrokeColor = ColorManager.ColorFromHexValue(SelectedDataItem.ColorString) });
            this.radChart.Palette.Entries.Add(new PaletteEntry() { FillColor = Xamarin.Forms.Color.FromHex("#E60000"), StrokeColor = Xamarin.Forms.Color.FromHex("#E60000") });
        }

        private void CurrentView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes are ignored, and the wait dialog follows the view model's
            // busy state.
            if (e.PropertyName == "IsBusy")
            {
                if (this.CurrentView.IsBusy)
                {
                    WindowManager.ShowWaitDialog();
                }
                else
                {
                    // The dialog is hidden only when no score item is still busy, so it stays up
                    // while any item is loading.
                    var doneBusy = true;

                    foreach (var item in this.CurrentView.ScoreCardItemCollection)
                    {
                        if (item.IsBusy)
                        {
                            doneBusy = false;
                            break;
                        }
                    }

                    if (doneBusy)
                        WindowManager.HideWaitDialog();
                }
            }
        }

        /// <summary>
        /// Each time the collection changes, every item is walked again; removing the handler
        /// before adding it leaves exactly one subscription per item, even for items seen before.
        /// </summary>
        private void ScoreCardItemCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //Make sure we aren't double subscribing.
            foreach (var item in this.CurrentView.ScoreCardItemCollection)
            {
                item.PropertyChanged -= ScoreItemPropertyChanged;
                item.PropertyChanged += ScoreItemPropertyChanged;
            }
        }

        private void ScoreItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs whenever any score item's IsBusy changes, but only while the view model itself
            // is not busy.
            if (e.PropertyName == "IsBusy" && !this.CurrentView.IsBusy)
            {
                // When more than one scorecard item exists, the one at index 1 becomes the
                // comparison; for example, with two items, the second one is compared.
                if (this.CurrentView.SelectedDataItemHistoryCollection != null &&  this.CurrentView.ScoreCardItemCollection.Count > 1)
                {
                    this.CurrentView.Comparison = this.CurrentView.ScoreCardItemCollection[1];
                }

                // The history must be rebuilt before the chart series below are filled from
                // SelectedDataItemHistoryCollection.
                this.CurrentView.RefreshHistory(this.selectedDataItem);

                // On iOS, history items are appended to the existing series source, which is
                // created only if it is null; on other platforms, a fresh collection replaces the
                // source each time.
                if (Device.RuntimePlatform == "iOS")
                {
                    foreach (var item in this.CurrentView.SelectedDataItemHistoryCollection)
                    {
                        if (radChart.Series[0].ItemsSource == null)
                            radChart.Series[0].ItemsSource = new ObservableCollection<object>();
                        (radChart.Series[0].ItemsSource as ObservableCollection<object>).Add(item);
                    }
                }
                else
                {
                    radChart.Series[0].ItemsSource = new ObservableCollection<object>();
                    CollectionMethods.AddRange<object>(radChart.Series[0].ItemsSource as ObservableCollection<object>, this.CurrentView.SelectedDataItemHistoryCollection);
                }

                // Series 1 is filled, and stackMyScore shown, only when comparison history has at
                // least one entry.
                if (this.CurrentView.SelectedDataItemHistoryComparisonCollection != null && this.CurrentView.SelectedDataItemHistoryComparisonCollection.Count > 0)
                {
                    radChart.Series[1].ItemsSource = new ObservableCollection<object>();
                    CollectionMethods.AddRange<object>(radChart.Series[1].ItemsSource as ObservableCollection<object>, this.CurrentView.SelectedDataItemHistoryComparisonCollection);
                    this.stackMyScore.IsVisible = true;
                }
                else
                    this.stackMyScore.IsVisible = false;

                if (this.CurrentView.Current != null)
                {
                    if (this.CurrentView.Current.PreviousPeriodScoreCards.Count > 0)
                    {
                        // The header becomes "description - title", where the description comes
                        // from the unit of the first previous-period scorecard.
                        this.labelDescriptionHeader.Text = ClientDataCache.GetUnitOrDriverDescription(this.CurrentView.Current.PreviousPeriodScoreCards.FirstOrDefault().UnitId) + " - " + this.CurrentView.SelectedDataItem.Title;
                    }
                    else
                        this.labelDescriptionHeader.Text = this.CurrentView.SelectedDataItem.Title;

                    // The previous-period header is updated only when a current scorecard exists.
                    this.labelPreviousHeader.Text = this.CurrentView.Current.PreviousPeriodTitle;
                }

                // Unlike CurrentView_PropertyChanged, this hides the dialog without checking
                // whether other score items are still busy.
                if (!this.CurrentView.IsBusy)
                {
                    WindowManager.HideWaitDialog();
                }
            }
        }

        #endregion
    }
}
