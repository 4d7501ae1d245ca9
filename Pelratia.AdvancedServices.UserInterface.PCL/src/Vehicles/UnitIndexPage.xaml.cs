/*
 * Shows the view model's filtered vehicles as a checkable list grouped by fleet group name, with
 * each row showing a registration. The list is rebuilt when the page appears and when the bound
 * model reports a successful "SourceCollection" action, so CurrentView must be set first. A
 * group's check box starts ticked only when every vehicle of that fleet group is checked. Changing
 * a group's check box copies the new state onto every vehicle in the group.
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

namespace Pelratia.AdvancedServices.UserInterface.Vehicles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UnitIndexPage : BasicPage
	{
		/// <summary>
		/// Setting the model moves the ActionCompleted subscription from the old model to the new
		/// one, so only the current model triggers rebuilds.
		/// </summary>
		public BehaviourBaseModel CurrentView
		{
			get { return BindingContext as BehaviourBaseModel; }
			set
			{
				if (CurrentView != null)
					CurrentView.ActionCompleted -= CurrentView_ActionCompleted;

				BindingContext = value;

				if (CurrentView != null)
					CurrentView.ActionCompleted += CurrentView_ActionCompleted;
			}
		}

		void CurrentView_ActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			if (e.ActionType == ViewActionType.Success && e.Message == "SourceCollection")
			{
				this.listViewItems.ItemsSource = BuildGroupedList();
			}
		}

		public UnitIndexPage()
		{
			InitializeComponent();

			// Don't want splash page visible behind this initial popup page
			WindowManager.HideWaitDialog();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			this.listViewItems.ItemsSource = BuildGroupedList();
		}
		private ObservableCollection<GroupedListItem> BuildGroupedList()
		{
			var groupedList = new ObservableCollection<GroupedListItem>();

			foreach (Vehicle vehicle in CurrentView.FilteredVehicleCollection)
			{
				// A group is added only after this lookup finds nothing, so titles stay unique and
				// SingleOrDefault never meets two matches.
				GroupedListItem group = groupedList.Where(o => o.GroupTitle == vehicle.FleetGroup.GroupName).SingleOrDefault();
				if (group == null)
				{
					group = new GroupedListItem { GroupTitle = vehicle.FleetGroup.GroupName, CheckState = SetInitialFleetState(vehicle.FleetGroup.Id) };
					group.CheckStateChanged += group_CheckStateChanged;
					groupedList.Add(group);
				}
				group.Add(new ListItem { GroupTitle = group.GroupTitle, Name = vehicle.Registration, Tag = vehicle });
			}
			return groupedList;
		}

		/// <summary>
		/// A fleet group with 4 vehicles, all 4 checked, gives true; 3 of 4 checked, or no vehicles
		/// at all, gives false.
		/// </summary>
		private bool SetInitialFleetState(long fleetId)
		{
			int d = CurrentView.VehicleCollection.Where(o => o.FleetGroup.Id == fleetId).Count();
			int n = CurrentView.VehicleCollection.Where(o => o.FleetGroup.Id == fleetId && o.CheckState == true).Count();

			if (d != 0 && d == n)
				return true;

			return false;
		}

		private void group_CheckStateChanged(object sender, EventArgs e)
		{
			GroupedListItem group = sender as GroupedListItem;
			foreach (ListItem item in group)
			{
				(item.Tag as Vehicle).CheckState = group.CheckState;
			}
		}
	}
}
