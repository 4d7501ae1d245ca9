/*
 * A Xamarin.Forms page that shows scorecard items from a LeagueTableViewModel as a league table.
 * It switches between a summary grid and a sortable list, and from there opens comparison charts,
 * a single scorecard or a KPI picker. The view model is loaded asynchronously in OnInitialize
 * behind a wait dialog, which InitializeCompleted hides. Every handler reaches the view model
 * through CurrentView, so each relies on that load having finished.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices;
using Pelratia.Common;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.Dashboards;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.Behaviour.Settings;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class LeagueTablePage: BasicPage
  {
    /// <summary>
    /// Yields null whenever BindingContext is not a LeagueTableViewModel, for example before the
    /// asynchronous load completes.
    /// </summary>
    public LeagueTableViewModel CurrentView 
    { 
      get { return BindingContext as LeagueTableViewModel; } 
    }

    public override NameValueItemCollection PagePreferences
    {
      // Preferences are looked up by CacheKey, so any page returning the same key reads the same
      // setting collection.
      get { return Preference.FetchName(CacheKey).SettingCollection; }
    }

    public override string CacheKey
    {
      get { return "LeagueTablePage"; }
    }

    public LeagueTablePage()
    {
      InitializeComponent();

      // The Settings toolbar item opens MatrixRangePage for the current view model, labelled with
      // this page's title.
      ToolbarItems.Add(
        new ToolbarItem()
        {
          Text = "Settings",
          IconImageSource = ToolBarIconHelper.GetName("settings", ClientDataCache.ToolbarIconThemeMode),
          Command = new Command(() => { SettingNavigator.Show<MatrixRangePage>(CurrentView, Title); })
        });

      buttonSummary.Clicked += buttonSummary_Clicked;
      buttonList.Clicked += buttonList_Clicked;

      buttonUp.Clicked += buttonUp_Clicked;
      buttonDown.Clicked += buttonDown_Clicked;
      buttonCompare.Clicked += buttonCompare_Clicked;
      listViewItems.ItemTapped += listViewItems_ItemTapped;

      buttonKpi.Clicked += buttonKpi_Clicked;

      // The summary grid starts visible; buttonList and buttonSummary then swap it with the list
      // and its sort and compare controls.
      gridSummary.IsVisible = true;
    }

    protected override void OnInitialize()
    {
      // The dialog stays up until InitializeCompleted hides it after the data context has been
      // created.
      WindowManager.ShowWaitDialog();
      this.InitializeDataContextAsync<LeagueTableViewModel>();
    }

    protected override void InitializeCompleted(object context)
    {
      base.InitializeCompleted(context);
      WindowManager.HideWaitDialog();
    }

    private void buttonUp_Clicked(object sender, EventArgs e)
    {
      // The page sorts nothing itself; it only sets SortOrder on the view model.
      CurrentView.SortOrder = ListSortDirection.Ascending;
    }

    private void buttonDown_Clicked(object sender, EventArgs e)
    {
      CurrentView.SortOrder = ListSortDirection.Descending;
    }

    private void buttonCompare_Clicked(object sender, EventArgs e)
    {
      // Only checked rows are compared, each mapped through its Tag cast to ScoreCardItem; three
      // checked rows out of ten give a three-item collection.
      ObservableCollection<ScoreCardItem> selectedItemCollection = CollectionMethods.ToObservableCollection(
        CurrentView.SourceCollection.Where(o => o.CheckState).Select(o => o.Tag as ScoreCardItem));

      if (selectedItemCollection.Count > 0)
      {
        ScorecardItemComparisonChart chartPage = new ScorecardItemComparisonChart()
        {
          Title = string.Format("{0} Comparison", CurrentView.Parameters.SelectedMatrixColumn.Description)
        };

        // The chart receives the selected KPI column and that column's position in MatrixColumns.
        chartPage.CreateChart(selectedItemCollection, CurrentView.Parameters.SelectedMatrixColumn, 
          CurrentView.Parameters.MatrixColumns.IndexOf(CurrentView.Parameters.SelectedMatrixColumn));

        WindowManager.PushAsync(chartPage);
      }
    }

    private void buttonList_Clicked(object sender, EventArgs e)
    {
      gridList.IsVisible = true;
      stackLayoutControls.IsVisible = true;
      gridSummary.IsVisible = false;
    }

    private void buttonSummary_Clicked(object sender, EventArgs e)
    {
      gridList.IsVisible = false;
      stackLayoutControls.IsVisible = false;
      gridSummary.IsVisible = true;
    }

    private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
    {
      // Tapped items that are not a ScoringSummary open nothing.
      ScoringSummary scoringSummary = e.Item as ScoringSummary;

      if (scoringSummary != null)
      {
        // The scorecard opens for just this row's item, wrapped in a one-element collection,
        // together with the shared parameters and source type.
        ScorecardPage scorecardPage = new ScorecardPage()
        {
          Parameters = {
            { "Parameters", CurrentView.Parameters },
            { "HasDownloadedScores", true },
            { "SourceType", CurrentView.SourceType },
            { "ScoreCardItemCollection", new SuspendableObservableCollection<ScoreCardItem>() {
              scoringSummary.Tag as ScoreCardItem }}
          }
        };

        scorecardPage.InitializeChart(CurrentView.Parameters.SelectedMatrix);

        WindowManager.PushAsync(scorecardPage);
      }

      // Clearing the selection removes the highlight and lets the same row be tapped again.
      listViewItems.SelectedItem = null;
    }

    private async void buttonKpi_Clicked(object sender, EventArgs args)
    {
      // The picker opens only once parameters, the column list and a current column all exist.
      if (CurrentView.Parameters != null && CurrentView.Parameters.MatrixColumns != null && 
        CurrentView.Parameters.SelectedMatrixColumn != null)
      {
        MatrixColumn selectedMatrixColumn = await IndexPage.SelectItem("Select KPI", "", false, 
          CurrentView.Parameters.MatrixColumns, CurrentView.Parameters.SelectedMatrixColumn, 
          Resources["kpiSelectionTemplate"] as DataTemplate,
          IndexSelectionMode.Standard, SelectionFormActivationMode.NavigationPopup);

        // Picking the already selected column changes nothing; otherwise every column's IsSelected
        // is cleared so only the new one is flagged, and the view model's OnDownloadComplete is
        // rerun with the new column.
        if (selectedMatrixColumn != CurrentView.Parameters.SelectedMatrixColumn)
        {
          foreach (MatrixColumn matrixColumn in CurrentView.Parameters.MatrixColumns)
            matrixColumn.IsSelected = false;

          selectedMatrixColumn.IsSelected = true;
          CurrentView.Parameters.SelectedMatrixColumn = selectedMatrixColumn;
          CurrentView.OnDownloadComplete();
        }
      }
    }

  }
}
