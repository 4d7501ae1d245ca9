/*
 * Lists the VehicleListModel's source vehicles as checkable groups headed by fleet entries, and
 * saves a vehicle's selection when its check state changes. The model is created asynchronously in
 * OnInitialize, and the list is built in InitializeCompleted. The list is rebuilt after each
 * successful "SourceCollection" action. Ticking a group sets and saves the state of all its
 * vehicles inside one transaction.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.UserInterface.Vehicles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VehicleListPage : BasicPage
	{
		public VehicleListModel CurrentView
		{
			get { return BindingContext as VehicleListModel; }
		}

		public VehicleListPage()
		{
			InitializeComponent();
			listViewItems.ItemTapped += listViewItems_ItemTapped;
		}

		protected override void OnInitialize()
		{
			this.InitializeDataContextAsync<VehicleListModel>();

			// Only UWP gets a toolbar Refresh button, which runs the model's Refresh command.
			if (Device.RuntimePlatform == Device.UWP)
			{
				ToolbarItems.Add(new ToolbarItem { Text = "Refresh", IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode), Command = new Command(() => { CurrentView.Refresh.Execute(null); }) });
			}

			// don't want forms splash screen to show through because this initial modal page is taking a while to display
			WindowManager.HideWaitDialog();
		}

		protected override void InitializeCompleted(object context)
		{
			base.InitializeCompleted(context);

			this.listViewItems.ItemsSource = BuildGroupedList();
		}

		private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
		{
			// Tapping a row only clears its selection; no detail page opens from this list.
			listViewItems.SelectedItem = null;
		}

		public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);

			if (e.ActionType == ViewActionType.Success && e.Message == "SourceCollection")
			{
				this.listViewItems.ItemsSource = BuildGroupedList();
			}
		}
		
		private ObservableCollection<GroupedListItem> BuildGroupedList()
		{
			// if user enteres text too quickly then fires before this.CurrentView is set
			if (this.CurrentView == null)
				return null;

			var groupedList = new ObservableCollection<GroupedListItem>();

			GroupedListItem group = null;

			// The source is read in order as a flat list: each fleet entry opens a new group, and
			// each following non-fleet vehicle joins the latest group. For example, F1, A, B, F2,
			// C gives F1 with A and B, then F2 with C.
			foreach (Vehicle vehicle in this.CurrentView.SourceCollection)
			{
				if (vehicle.IsFleet)
				{
					group = new GroupedListItem { GroupTitle = vehicle.Registration, CheckState = SetInitialFleetState(vehicle.Id) };
					group.CheckStateChanged += group_CheckStateChanged;
					groupedList.Add(group);
				}
				else
				{
					// Hooking each vehicle lets a single-row change be saved at once.
					vehicle.CheckStateChanged += vehicle_CheckStateChanged;
					group.Add(new ListItem { GroupTitle = group.GroupTitle, Name = vehicle.Registration, Tag = vehicle });
				}
			}
			return groupedList;
		}

		/// <summary>
		/// Returns true only when at least one source entry has this FleetGroup Id and all such
		/// entries are checked.
		/// </summary>
		private bool SetInitialFleetState(long fleetId)
		{
			int d = CurrentView.SourceCollection.Where(o => o.FleetGroup.Id == fleetId).Count();
			int n = CurrentView.SourceCollection.Where(o => o.FleetGroup.Id == fleetId && o.CheckState == true).Count();

			if (d != 0 && d == n)
				return true;

			return false;
		}

		private void vehicle_CheckStateChanged(object sender, EventArgs e)
		{
			(sender as Vehicle).SaveSelectedState();
		}

		private void group_CheckStateChanged(object sender, EventArgs e)
		{
			GroupedListItem group = sender as GroupedListItem;

			// Each vehicle joins the shared transaction before its state is set and saved, and
			// leaves it afterwards, so the saves commit together. An exception rolls back every
			// save made so far and is not rethrown. Finish runs in either case.
			using (TransactionCoordinator txc = TransactionCoordinator.NewTransactionCoordinator())
			{
				try
				{
					txc.BeginTransaction();

					foreach (ListItem item in group)
					{
						Vehicle vehicle = item.Tag as Vehicle;

                        vehicle.AddToTransaction(txc.Transaction);
						vehicle.CheckState = group.CheckState;
						vehicle.SaveSelectedState();
                        vehicle.ClearTransaction();
                    }
					txc.Commit();
				}
				catch (Exception)
				{
					txc.Rollback();
				}
				finally
				{
					txc.Finish();
				}
			}
		}
	}
}
