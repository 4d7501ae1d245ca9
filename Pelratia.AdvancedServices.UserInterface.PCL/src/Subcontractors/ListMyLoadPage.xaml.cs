/*
 * Shows the loads of the bound MyLoadCollection as one list group headed by the partner's name,
 * and rebuilds that list after initialization, on each appearance, and when the view model reports
 * a refresh of SourceCollection. Tapping a load that has jobs clears their CheckState and pushes
 * ListMyJobsPage with that load's details and jobs. The button pushes EnterStatusPage with the
 * jobs the view model returns from GetSelectedJobs.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Pelratia.Common.UI;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ListMyLoadPage : global::Pelratia.Common.UI.BasicPage
    {
        /// <summary>
        /// The "as" cast yields null while BindingContext is unset or holds another type, so
        /// callers must bind a MyLoadCollection first.
        /// </summary>
        public Pelratia.AdvancedServices.ViewModels.Subcontractors.MyLoadCollection CurrentView
        {
            get
            {
                return this.BindingContext as Pelratia.AdvancedServices.ViewModels.Subcontractors.MyLoadCollection;
            }
        }
        public ListMyLoadPage ()
        {
            this.InitializeComponent ();
			// Handlers are attached after InitializeComponent, which creates the controls they
			// use.
			this.listViewItems.ItemTapped += this.listViewItems_ItemTapped;
			this.buttonProgressLoad.Clicked += this.buttonProgressLoad_Clicked;
        }

 		protected override void OnInitialize ()
 		{
			InitializeDataContextAsync <Pelratia.AdvancedServices.ViewModels.Subcontractors.MyLoadCollection>();
	  	}

		protected override void InitializeCompleted (object context)
		{
			base.InitializeCompleted (context);

			this.listViewItems.ItemsSource = BuildGroupedList();
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();

			// Skips the rebuild while nothing is bound, because BuildGroupedList dereferences
			// CurrentView.
			if (CurrentView != null)
			{
				this.listViewItems.ItemsSource = BuildGroupedList();
			}
		}

		public override void CurrentViewActionCompleted (object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted (sender, e);

			// Only a DataRefresh whose message is "SourceCollection" rebuilds; if the rebuild
			// throws, the exception is swallowed and the previous ItemsSource stays.
			if (e.ActionType == Pelratia.Base.ViewModel.ViewActionType.DataRefresh
				&& e.Message == "SourceCollection")
			{
				try
				{
					var groupedList = BuildGroupedList();
					this.listViewItems.ItemsSource = groupedList;
				}
				catch {}
			}
		}

		ObservableCollection<GroupedListItem> BuildGroupedList()
		{
			// There is always exactly one group: for three loads, one group titled with the
			// partner name holding three items, each keeping its load in Tag for the tap handler.
			var groupedList = new ObservableCollection<GroupedListItem>();
			GroupedListItem group = null;

			group = new GroupedListItem{ GroupTitle = CurrentView.Partner.Name };
			groupedList.Add(group);

			foreach (var loa in CurrentView.SourceCollection)
			{
				group.Add(new ListItem{ GroupTitle = group.GroupTitle, Name = loa.LoadReference, Tag = loa });			
			}

			return groupedList;
		}

		void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
		{
			ListItem listItem = e.Item as ListItem;
			Pelratia.AdvancedServices.Jobs.AllocatedLoad al = listItem.Tag as Pelratia.AdvancedServices.Jobs.AllocatedLoad;

			// A load with zero jobs only shows a toast and clears the selection.
			if (al == null || al.JobCount == 0)
			{
				Common.UI.WindowManager.ShowToast ("No jobs to display.", Common.UI.ToastLength.Short);
				listViewItems.SelectedItem = null;
				return;
			}

			// Every job of the load is unchecked before the collection is passed on.
			foreach (var j in al.JobCollection)
			{
				j.CheckState = false;
			}

			var navParams = new NameValueItemCollection ();
			navParams.Add (new NameValueItem { Key = "LoadReference", Value = al.LoadReference});
			navParams.Add (new NameValueItem { Key = "LoadDate", Value = al.LoadDate});
			navParams.Add (new NameValueItem { Key = "Partner", Value = CurrentView.Partner});
			navParams.Add (new NameValueItem { Key = "AllocatedJobCollection", Value = al.JobCollection});
			Pelratia.Common.UI.WindowManager.PushAsync<ListMyJobsPage> (navParams);			
		
			listViewItems.SelectedItem = null;
		}

		void buttonProgressLoad_Clicked(object sender, EventArgs e)
		{
			var jobList = CurrentView.GetSelectedJobs();
			// An empty selection stops here with a toast and no navigation.
			if (jobList.Count == 0)
			{
				Common.UI.WindowManager.ShowToast ("No loads selected.", Common.UI.ToastLength.Short);
				return;
			}

			var navParams = new NameValueItemCollection ();
			navParams.Add (new NameValueItem { Key = "Partner", Value = CurrentView.Partner});
			navParams.Add (new NameValueItem { Key = "JobCollection", Value = jobList});
			Pelratia.Common.UI.WindowManager.PushAsync<EnterStatusPage> (navParams);
		}
	}
}
