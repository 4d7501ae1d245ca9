/*
 * Lists jobs from a ListJobsForLoadCollection view model, opens a job's details when it is tapped,
 * and allocates checked jobs to a chosen user. The view model is created asynchronously in
 * OnInitialize while a wait dialog shows. InitializeCompleted and later "SourceCollection" refresh
 * actions rebuild the list, and that rebuild hides the dialog. The toolbar Refresh item and the
 * Allocate button both act through CurrentView, so they assume the binding context is already set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.UserInterface.Jobs;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListJobsOnLoad : Common.UI.BasicPage
    {
        /// <summary>
        /// Null until the binding context holds a ListJobsForLoadCollection, because the cast
        /// yields null for any other type.
        /// </summary>
        public Pelratia.AdvancedServices.ViewModels.Subcontractors.ListJobsForLoadCollection CurrentView { get { return this.BindingContext as Pelratia.AdvancedServices.ViewModels.Subcontractors.ListJobsForLoadCollection; } }

        public ListJobsOnLoad()
        {
            InitializeComponent();

            this.listViewItems.ItemTapped += listViewItems_ItemTapped;
            this.buttonAllocate.Clicked += buttonAllocate_Clicked;

            // The lambda resolves CurrentView when the item is tapped, not at construction, so it
            // works once initialization has set the binding context.
            this.ToolbarItems.Add(
                new ToolbarItem
                {
                    Text = "Refresh",
                    IconImageSource = Pelratia.Common.UI.ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(() => CurrentView.Refresh.Execute(null))
                });
        }

        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<Pelratia.AdvancedServices.ViewModels.Subcontractors.ListJobsForLoadCollection>();
            // Hidden again in RefreshGroupList, but only when CurrentView is non-null there.
            WindowManager.ShowWaitDialog();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            this.RefreshGroupList();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Only refreshes of the source collection rebuild the list, and exceptions from the
            // rebuild are swallowed so a failed refresh leaves the page open.
            if (e.ActionType == ViewActionType.Refresh && e.Message == "SourceCollection")
            {
                try
                {
                    this.RefreshGroupList();
                }
                catch (Exception) { }
            }
        }


        private ObservableCollection<JobIndexItem> groupedCollection = new ObservableCollection<JobIndexItem>();
        private void RefreshGroupList()
        {
            // Cleared before the null check, so a missing view model leaves an empty list.
            this.groupedCollection.Clear();

            if (this.CurrentView == null)
                return;

            // Copies the items into the page's own collection, and ItemsSource is reassigned on
            // each rebuild.
            this.groupedCollection.AddRange(this.CurrentView.SourceCollection.ToObservableCollection<JobIndexItem>());
            this.listViewItems.ItemsSource = this.groupedCollection;

            WindowManager.HideWaitDialog();
        }


        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            WindowManager.PushAsync(new Pelratia.AdvancedServices.UserInterface.Jobs.JobDetailsPage() { ShowOriginalJobNumber = true, Parameters = { { "SelectedJobGuid", (e.Item as JobIndexItem).JobGuid } } });
            // Clearing the selection lets the same row be tapped again.
            this.listViewItems.SelectedItem = null;
        }

        private async void buttonAllocate_Clicked(object sender, EventArgs e)
        {
            // Proceeds only when at least one item in OriginalCollection is checked. The picker
            // then offers UserCollection with the current user preselected, and a null pick skips
            // allocation.
            if (this.CurrentView.OriginalCollection.Where(o => o.CheckState == true).Select(o => o.LoadReference).Count() > 0)
            {
                this.CurrentView.SelectedUser = await IndexPage.SelectItem<MobileUser>("Allocate Resource", "Name", true, this.CurrentView.UserCollection, this.CurrentView.SelectedUser, this.Resources["UserTemplate"] as Xamarin.Forms.DataTemplate);
                if (this.CurrentView.SelectedUser != null)
                {
                    this.CurrentView.AllocateCommand.Execute(null);
                }
            }
        }
    }
}
