/*
 * Arrivals board page that shows pending and arrived jobs in two list views, switched by a
 * segmented control. Search and filter pickers open in response to popup actions raised by the
 * view model. OnInitialize hands loading of the ArrivalsBoardModel to the base page.
 * InitializeCompleted then fetches data, finds the controls by name, wires the segmented control
 * and adds toolbar items. The model's IsArrived flag is the shared state: the segmented control
 * sets it, and GetFilterOptions reads it to decide which grid states to offer.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings.UI;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.UserInterface.Jobs;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Linq;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArrivalsBoardPage : DynamicPage<ArrivalsBoardItem>
    {
		private RadListView arrivalBoardPendingListView;
		private RadListView arrivalBoardArrivedListView;
        private RadSegmentedControl segmentedControl;

        private DataTemplate arrivalsBoardDataTemplate;

        /// <summary>
        /// This is null whenever the BindingContext is not an ArrivalsBoardModel, so members that
        /// use it assume initialization has finished.
        /// </summary>
        public ArrivalsBoardModel CurrentView => this.BindingContext as ArrivalsBoardModel;

        public override string DefaultTitle => Core.Application.LanguageManager.GetString("ArrivalsBoardTitle");

        protected override ContentView DefaultView => new DefaultViews.ArrivalsBoardView();

        public ArrivalsBoardPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<ArrivalsBoardModel>();
        }

		protected override void InitializeCompleted(object context)
		{
			base.InitializeCompleted(context);

			// Any exception in this block is logged. Every step after the failing one is skipped,
			// including the toolbar items and the IsArrived reset.
			try
			{
				this.CurrentView.Fetch();

				// These names must match the x:Name values in the board's content view. FindByName
				// returns null for a name it cannot find.
				arrivalBoardPendingListView = this.ContentView.FindByName<RadListView>("arrivalsBoardPendingListView");
				arrivalBoardArrivedListView = this.ContentView.FindByName<RadListView>("arrivalsBoardArrivedListView");

                // If there is no backdrop or no control with this name, the result is null and no
                // selection handler is attached, so the lists are never switched.
                segmentedControl = this.Backdrop?.BackdropContent?.FindByName<RadSegmentedControl>("segmentControl");

                // One template is shared by the search picker and both filter pickers. A resource
                // that is not a DataTemplate becomes null.
                arrivalsBoardDataTemplate = ContentView.Resources["arrivalsBoardDataTemplate"] as DataTemplate;

                if (segmentedControl != null)
                {
                    segmentedControl.SelectionChanged += SegmentedControl_SelectionChanged;
                }

				//Add Toolbar Items

				this.ToolbarItems.Add(new Xamarin.Forms.ToolbarItem
				{
					Text = $"Refresh",
					IconImageSource = Common.UI.ToolBarIconHelper.GetName(CachedResource.Refresh, Core.ClientDataCache.ToolbarIconThemeMode),
					Command = new Xamarin.Forms.Command(() =>
					{
						// The command reads CurrentView when it runs, so it uses whatever context
						// is bound at that time.
						CurrentView.Refresh.Execute(null);
					})
				});

				this.ToolbarItems.Add(new Xamarin.Forms.ToolbarItem
				{
					Text = Core.Application.LanguageManager.GetString("ClearFilters"),
					IconImageSource = Common.UI.ToolBarIconHelper.GetNameIgnoringThemeSettings(CachedResource.Clear),
					Command = new Xamarin.Forms.Command(() =>
					{
						CurrentView.ClearFilters();
					})
				});

                // Resetting to the pending side means the filter picker offers Pending grid states
                // until the segmented control selects the arrived list.
                if(CurrentView.IsArrived)
                {
                    CurrentView.IsArrived=false;
                }

			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            try
            {
                base.CurrentViewActionCompleted(sender, e);

                // Only Popup actions are dispatched. Messages are matched as exact strings, and
                // any other message is ignored.
                if (e.ActionType == ViewActionType.Popup)
                {
                    if (e.Message == "SearchType")
                    {
                        GetOptions();
                    }
                    else if (e.Message == "FilterOptions")
                    {
                        GetFilterOptions();
                    }
                    else if(e.Message =="ViewJob")
                    {
                        // ViewJob is synchronous, so anything it throws reaches the catch below
                        // and is logged.
                        ViewJob();
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public void GetFilterOptions()
        {
            if (CurrentView.IsArrived)
            {
                GetArrivedFilterOptions();
            }
            else
            {
                GetPendingFilterOptions();
            }
        }

        /// <summary>
        /// Because this is async void, its exceptions cannot reach the caller, so all failures are
        /// caught and logged here.
        /// </summary>
        private async      void GetOptions()
        {
            try
            {

                var selectedItem = await CardGroupIndexPage.SelectItem(Core.Application.LanguageManager.GetString("ArrivalsSearchType"), CurrentView.ArrivalsBoardSearchItems, arrivalsBoardDataTemplate, false);

                // All items are cleared first so that at most one search item is marked selected
                // after the pick.
                foreach (var item in CurrentView.ArrivalsBoardSearchItems)
                {
                    item.IsSelected = false;
                }

                // If SelectItem yields null, this property access throws and the catch logs it. An
                // empty text marks nothing, and the switch below then leaves SearchType unchanged.
                if (!string.IsNullOrEmpty(selectedItem.SearchItemText))
                {
                    selectedItem.IsSelected = true;
                }

                // The texts must match exactly. Any other text leaves the current SearchType
                // unchanged.
                switch (selectedItem.SearchItemText)
                {
                    case "Job No":
                        CurrentView.SearchType = ArrivalsBoardSearchType.JobNo;
                        break;
                    case "Area":
                        CurrentView.SearchType = ArrivalsBoardSearchType.Area;
                        break;
                    case "Customer Name":
                        CurrentView.SearchType = ArrivalsBoardSearchType.CustomerName;
                        break;
                    case "Vehicle":
                        CurrentView.SearchType = ArrivalsBoardSearchType.Vehicle;
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private async void GetArrivedFilterOptions()
        {
            try
            {
                // Only grid states whose FormName ends with "Arrived" are offered. The picker's
                // result is assigned as it is returned.
                CurrentView.SelectedArrivedGridState = await CardGroupIndexPage.SelectItem(Core.Application.LanguageManager.GetString("ChangeFilterArrivalsPage"), CurrentView.GridStates.Where(o=>o.FormName.EndsWith("Arrived")).ToObservableCollection(), arrivalsBoardDataTemplate, false);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private async void GetPendingFilterOptions()
        {
            try
            {
                // This mirrors the arrived filter, offering only FormNames that end with
                // "Pending".
                CurrentView.SelectedPendingGridState = await CardGroupIndexPage.SelectItem(Core.Application.LanguageManager.GetString("ChangeFilterPendingPage"), CurrentView.GridStates.Where(o=>o.FormName.EndsWith("Pending")).ToObservableCollection(), arrivalsBoardDataTemplate, false);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void SegmentedControl_SelectionChanged(object sender, Telerik.XamarinForms.Common.ValueChangedEventArgs<int> e)
        {
            // The handler reads the control's SelectedIndex rather than the event args. Index 0 is
            // pending, and any other index counts as arrived.
            if(segmentedControl.SelectedIndex == 0)
            {
                arrivalBoardArrivedListView.IsVisible = false;
                arrivalBoardPendingListView.IsVisible = true;
                CurrentView.IsArrived = false;
            }
            else
            {
                arrivalBoardPendingListView.IsVisible = false;
                arrivalBoardArrivedListView.IsVisible = true;
                CurrentView.IsArrived = true;
            }
        }

        private void ViewJob()
        {
            var nameValueItemCollection = new NameValueItemCollection();
            // The job guid of the selected board item is passed under the key "SelectedJobGuid". A
            // null selection or job throws here, and the exception is logged by
            // CurrentViewActionCompleted.
            nameValueItemCollection.Add(new NameValueItem() { Key = "SelectedJobGuid", Value = CurrentView.SelectedArrivalsBoardItem.Job.JobGuid });
            WindowManager.PushAsync<JobDetailsPage>(nameValueItemCollection);
        }

    }
}
