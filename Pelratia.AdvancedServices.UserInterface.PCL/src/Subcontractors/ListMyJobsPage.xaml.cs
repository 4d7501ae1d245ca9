/*
 * Shows a subcontractor partner's allocated jobs as one list group titled with the partner's name.
 * Tapping a job opens its details, and the progress button passes the selected jobs to a status
 * entry page. The binding context is loaded without waiting in OnInitialize. The grouped list is
 * built in InitializeCompleted, rebuilt each time the page appears, and rebuilt again when the
 * view model reports that SourceCollection changed.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListMyJobsPage : BasicPage
    {
        /// <summary>
        /// Null until the loaded context has been set, or when the binding context is of another
        /// type.
        /// </summary>
        public MyLoadJobCollectionModel CurrentView
        {
            get { return this.BindingContext as MyLoadJobCollectionModel; }
        }

        public ListMyJobsPage()
        {
            this.InitializeComponent();

            // The handlers are wired once, in the constructor, so they stay attached for the life
            // of the page.
            this.listViewItems.ItemTapped += this.listViewItems_ItemTapped;
            this.buttonProgress.Clicked += this.buttonProgress_Clicked;
        }

        protected override void OnInitialize()
        {
            // The view model loads without waiting here, so the list is filled later, in
            // InitializeCompleted.
            this.InitializeDataContextAsync<MyLoadJobCollectionModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            this.listViewItems.ItemsSource = this.BuildGroupedList();

            // HideCompletedJobs is nullable, and the toolbar item is added only when it holds
            // true; its command forwards to the view model's ToggleCompletedJobs.
            if (this.CurrentView.HideCompletedJobs != null && (bool) this.CurrentView.HideCompletedJobs)
                this.ToolbarItems.Add(new ToolbarItem
                {
                    Text = "Show Completed Loads",
                    IconImageSource = ToolBarIconHelper.GetName("manifest", ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(() => this.CurrentView.ToggleCompletedJobs.Execute(null))
                });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // OnAppearing can run before the load finishes. The list is therefore rebuilt and
            // revalidated only once a context exists, for example when returning from a pushed
            // page.
            if (this.CurrentView != null)
            {
                this.listViewItems.ItemsSource = this.BuildGroupedList();
                this.CurrentView.ValidateCollection();
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Only a CollectionChanged action whose message is "SourceCollection" triggers a
            // rebuild. An exception while rebuilding is swallowed and the previous list stays
            // shown.
            if (e.ActionType == ViewActionType.CollectionChanged
                && e.Message == "SourceCollection")
                try
                {
                    var data = this.BuildGroupedList();
                    this.listViewItems.ItemsSource = data;
                }
                catch
                {
                }
        }

        /// <summary>
        /// Three allocated jobs give one group of three items, each named by its job number and
        /// keeping its AllocatedJob in Tag for the tap handler. An empty source gives one empty
        /// group.
        /// </summary>
        ObservableCollection<GroupedListItem> BuildGroupedList()
        {
            var list = new ObservableCollection<GroupedListItem>();

            GroupedListItem group = null;
            group = new GroupedListItem
            {
                GroupTitle = CurrentView.Partner.Name,
            };
            list.Add(group);

            foreach (var allocatedJob in CurrentView.SourceCollection)
            {
                group.Add(new ListItem
                {
                    GroupTitle = group.GroupTitle,
                    Name = allocatedJob.Job.JobNumber,
                    Tag = allocatedJob,
                });
            }

            return list;
        }

        void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The tapped row's Tag supplies the job guid, which goes to DisplayJobPage with
            // FromServer set to false.
            var data = new NameValueItemCollection();
            data.Add(new NameValueItem
            {
                Key = "JobGuid",
                Value = ((e.Item as ListItem).Tag as AllocatedJob).Job.JobGuid
            });
            data.Add(new NameValueItem { Key = "FromServer", Value = false });
            WindowManager.PushAsync<DisplayJobPage>(data);

            // Clearing the selection lets the same row be tapped again.
            this.listViewItems.SelectedItem = null;
        }

        void buttonProgress_Clicked(object sender, EventArgs e)
        {
            var jobs = CurrentView.GetSelectedJobs();
            // An empty selection shows a short toast and pushes no page.
            if (jobs.Count == 0)
            {
                WindowManager.ShowToast("No jobs selected.", ToastLength.Short);
                return;
            }

            var data = new NameValueItemCollection();

            data.Add(new NameValueItem { Key = "Partner", Value = this.CurrentView.Partner });
            data.Add(new NameValueItem { Key = "JobCollection", Value = jobs });
            WindowManager.PushAsync<EnterStatusPage>(data);
        }
    }
}
