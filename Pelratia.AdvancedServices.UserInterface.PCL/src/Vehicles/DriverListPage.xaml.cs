/*
 * Lists the DriversModel's drivers under upper-cased department headings and opens a driver's
 * detail page when a row is tapped. The model is created asynchronously in OnInitialize. The list
 * is first built in InitializeCompleted, then rebuilt whenever the model reports a successful
 * "SourceCollection" action.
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
using System.Windows.Input;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Settings;

namespace Pelratia.AdvancedServices.UserInterface.Vehicles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DriverListPage : BasicPage
	{
		public DriversModel CurrentView
		{
			get { return BindingContext as DriversModel; }
		}

		public DriverListPage()
		{
			InitializeComponent();
			listViewItems.ItemTapped += listViewItems_ItemTapped;
		}

		protected override void OnInitialize()
		{
			this.InitializeDataContextAsync<DriversModel>();
		}

		protected override void InitializeCompleted(object context)
		{
			base.InitializeCompleted(context);

			this.listViewItems.ItemsSource = BuildGroupedList();
		}

		private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
		{
			var parameters = new NameValueItemCollection();
			// The detail page receives the tapped row's driver Id under the key "ObjectId".
			parameters.Add(new NameValueItem(){Key = "ObjectId", Value = ((e.Item as ListItem).Tag as Driver).Id});

			WindowManager.PushAsync<DriverDetailPage>(parameters);

			// Clearing the selection removes the row highlight, so nothing shows as selected when
			// the user comes back.
			listViewItems.SelectedItem = null;
		}

		public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);

			if (e.ActionType == ViewActionType.Success && e.Message == "SourceCollection")
				// crash on mobile for some reasons
				try
				{
					// Any exception from the rebuild is swallowed, and the previous items stay
					// shown.
					this.listViewItems.ItemsSource = BuildGroupedList();
				}
				catch { }
		}
		private ObservableCollection<GroupedListItem> BuildGroupedList()
		{
			var groupedList = new ObservableCollection<GroupedListItem>();

			GroupedListItem group = null;

			// Sorting by department name and then driver name keeps each department's drivers next
			// to each other. A new group starts only when the upper-cased name changes: for
			// example, Admin/Ann, Admin/Bob, Sales/Cy gives ADMIN with two rows, then SALES with
			// one.
			foreach (Driver driver in this.CurrentView.SourceCollection.OrderBy(o => o.Department.DepartmentName).ThenBy(o => o.DriverName).ToList())
			{
				if (group == null || driver.Department.DepartmentName.ToUpper() != group.GroupTitle)
				{
					group = new GroupedListItem { GroupTitle = driver.Department.DepartmentName.ToUpper() };
					groupedList.Add(group);
				}
				group.Add(new ListItem { GroupTitle = driver.Department.DepartmentName.ToUpper(), Name = driver.DriverName, Tag = driver });
			}
			return groupedList;
		}
	}
}
