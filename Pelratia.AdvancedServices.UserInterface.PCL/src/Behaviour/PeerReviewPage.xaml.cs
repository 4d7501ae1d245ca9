/*
 * Shows a peer review list for a PeerReviewModel that is loaded asynchronously as the page's
 * binding context. A wait dialog opens at initialization and closes once the model reports it is
 * no longer busy; that listener is attached only after loading completes, when CurrentView first
 * exists. Tapping a row opens a scorecard review page for that row's item, compared against the
 * model's Current object. The KPI button lets the user pick a KPI, re-sorts the model, then
 * rebuilds the list with a template chosen for that KPI.
 */
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using System;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PeerReviewPage : BasicPage
    {
        #region Public Properties

        /// <summary>
        /// Null until the async context is set, or if BindingContext holds another type; the
        /// handlers below use it without checks.
        /// </summary>
        public PeerReviewModel CurrentView => BindingContext as PeerReviewModel;

        #endregion

        #region Constructor

        public PeerReviewPage()
        {
            InitializeComponent();

            buttonKpi.Clicked += buttonKpi_Clicked;

            listViewItems.ItemTapped += listViewItems_ItemTapped;
        }

        #endregion

        protected override void OnInitialize()
        {
            // This dialog is closed only by the IsBusy handler attached in InitializeCompleted.
            WindowManager.ShowWaitDialog();

            InitializeDataContextAsync<PeerReviewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // Subscribed here rather than in the constructor because CurrentView is null before
            // the context is initialized.
            CurrentView.PropertyChanged += CurrentView_PropertyChanged;

            UpdateMyGrade();
        }

        private void CurrentView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the change to not busy matters; other property notifications are ignored.
            if (e.PropertyName == nameof(CurrentView.IsBusy) && !CurrentView.IsBusy)
            {
                WindowManager.HideWaitDialog();
            }
        }

        #region List Item Event Handling

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // The tapped row is cast to ScoringSummary and its Tag to ScoreCardItem, so the
                // new page gets a one-element collection holding that item.
                ScorecardPageReview page = new ScorecardPageReview(true)
                {
                    Parameters =
                    {
                        { "Parameters", CurrentView.Parameters },
                        { "HasDownloadedScores", true },
                        { "ScoreCardItemCollection", new SuspendableObservableCollection<ScoreCardItem>() { (e.Item as Pelratia.AdvancedServices.Behaviour.ScoringSummary).Tag as ScoreCardItem} },
                    }
                };

                // Added after the initializer; the model's Current object is passed as the
                // comparison.
                page.Parameters.Add("Comparison", CurrentView.Current);

                page.InitializeChart(CurrentView.Parameters.SelectedMatrix);

                WindowManager.PushAsync(page);
            }
            catch (Exception) { }
            // Clearing the selection removes the highlight left on the tapped row.
            listViewItems.SelectedItem = null;
        }

        #endregion

        #region Button Event Handling

        private async void buttonKpi_Clicked(object sender, EventArgs args)
        {
            // Collect Kpi
            var selectedKpi = await IndexPage.SelectItem("Select KPI", false, CurrentView.KpiCollection, CurrentView.SelectedKpi, gridLayout.Resources["kpiSelectionTemplate"] as DataTemplate);

            // Reference comparison: choosing the already selected KPI changes nothing.
            if (selectedKpi != CurrentView.SelectedKpi)
            {
                // Every flag is cleared before setting the chosen one, so only that KPI stays
                // marked.
                foreach (var kpi in CurrentView.KpiCollection)
                {
                    kpi.IsSelected = false;
                }

                selectedKpi.IsSelected = true;
                CurrentView.SelectedKpi = selectedKpi;
                CurrentView.SortForKpi();

                // The list changes are queued on the dispatcher and run after the model has been
                // sorted.
                CurrentDispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        // With the source detached, rows are created again with the new template
                        // once the source is reattached.
                        listViewItems.ItemsSource = null;

                        // The indicator number picks a template by resource key from gridLayout;
                        // any other number, for example 4, uses dataTemplateDefault.
                        switch (CurrentView.SelectedKpi.MatrixColumn.PerformanceIndicatorNumber)
                        {
                            case 2: listViewItems.ItemTemplate = gridLayout.Resources["dataTemplateIdling"] as Xamarin.Forms.DataTemplate; break;
                            case 3: listViewItems.ItemTemplate = gridLayout.Resources["dataTemplateSpeeding"] as Xamarin.Forms.DataTemplate; break;
                            case 6: listViewItems.ItemTemplate = gridLayout.Resources["dataTemplateFuelEconomy"] as Xamarin.Forms.DataTemplate; break;
                            case 7: listViewItems.ItemTemplate = gridLayout.Resources["dataTemplateHarshAcceleration"] as Xamarin.Forms.DataTemplate; break;
                            case 8: listViewItems.ItemTemplate = gridLayout.Resources["dataTemplateHarshBraking"] as Xamarin.Forms.DataTemplate; break;
                            case 9: listViewItems.ItemTemplate = gridLayout.Resources["dataTemplateCrusing"] as Xamarin.Forms.DataTemplate; break;
                            default: listViewItems.ItemTemplate = gridLayout.Resources["dataTemplateDefault"] as Xamarin.Forms.DataTemplate; break;
                        }

                        listViewItems.ItemsSource = CurrentView.SourceCollection;

                        // Update grade display
                        UpdateMyGrade();
                    }
                    catch (Exception) { }
                });
            }
        }

        #endregion

        #region Grade Display

        private void UpdateMyGrade()
        {
            // Returns early when there is no Current object or it has no legend items.
            if (CurrentView.Current == null || CurrentView.Current.LegendItems == null || CurrentView.Current.LegendItems.Count == 0)
            {
                return;
            }

            // A non-negative Index selects the legend item at that position, so Index 2 reads
            // LegendItems[2]; -1 takes the last item instead.
            if (CurrentView.SelectedKpi.Index != -1)
            {
                var lItem = CurrentView.Current.LegendItems[CurrentView.SelectedKpi.Index];
            }
            else
            {
                var lItem = CurrentView.Current.LegendItems.Last();
            }
        }

        #endregion
    }
}
