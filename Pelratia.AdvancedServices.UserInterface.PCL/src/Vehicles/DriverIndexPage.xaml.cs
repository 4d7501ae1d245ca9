/*
 * Shows the view model's filtered drivers as a checkable list grouped by department name. The list
 * is rebuilt when the page appears and when the bound model reports a successful
 * "SourceCollection" action. CurrentView must be set before either happens, because the build
 * reads its collections. A group's check box starts ticked only when every driver of that
 * department is checked. Changing a group's check box copies the new state onto each driver in
 * that group.
 */
using System;
using System.Collections.Generic;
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
	public partial class DriverIndexPage : BasicPage
	{
		/// <summary>
		/// Setting the model moves the ActionCompleted subscription from the old model to the new
		/// one, so a replaced model no longer rebuilds this list; a null value leaves the page
		/// unsubscribed.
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

		public DriverIndexPage()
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

			var drivers = new ObservableCollection<Driver>();
			drivers.AddRange(CurrentView.FilteredDriverCollection);

			foreach (var driver in drivers)
			{
				// Groups are matched by department name, so two departments with the same name
				// share one group, and its initial state comes from the first driver met.
				GroupedListItem group = groupedList.Where(o => o.GroupTitle == driver.Department.DepartmentName).FirstOrDefault();
				if (group == null)
				{
					group = new GroupedListItem { GroupTitle = driver.Department.DepartmentName, CheckState = SetInitialDriverDepartmentState(driver.Department.Id) };
					group.CheckStateChanged += group_CheckStateChanged;
					groupedList.Add(group);
				}
				var driver1 = CurrentView.FilteredDriverCollection.Where(o => o.Id == driver.Id).FirstOrDefault();
				// may have been filtered out
				if (driver1 != null)
					group.Add(new ListItem { GroupTitle = group.GroupTitle, Name = driver1.DriverName, Tag = driver1 });
			}
			return groupedList;
		}
		/// <summary>
		/// Uses the same all-checked rule as departments, keyed on PeerGroupId.
		/// </summary>
		private bool SetInitialPeerGroupState(long peerGroupId)
		{
			int d = CurrentView.DriverCollection.Where(o => o.PeerGroupId == peerGroupId).Count();
			int n = CurrentView.DriverCollection.Where(o => o.CheckState == true && o.PeerGroupId == peerGroupId).Count();

			if (d != 0 && d == n)
				return true;

			return false;
		}

		/// <summary>
		/// Returns true only when DriverCollection has at least one driver in this department and
		/// all of them are checked: 3 of 3 checked gives true, 2 of 3 gives false, and 0 drivers
		/// gives false.
		/// </summary>
		private bool SetInitialDriverDepartmentState(long departmentId)
		{
			int d = CurrentView.DriverCollection.Where(o => o.Department.Id == departmentId).Count();
			int n = CurrentView.DriverCollection.Where(o => o.CheckState == true && o.Department.Id == departmentId).Count();

			if (d != 0 && d == n)
				return true;

			return false;
		}

		private void group_CheckStateChanged(object sender, EventArgs e)
		{
			GroupedListItem group = sender as GroupedListItem;
			foreach( ListItem item in group)
			{
				(item.Tag as Driver).CheckState = group.CheckState;
			}
		}
	}
}
