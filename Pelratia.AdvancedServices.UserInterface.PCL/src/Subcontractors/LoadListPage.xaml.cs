/*
 * Lists exported loads grouped by company and lets the user pick a haulier, open a load's jobs, or
 * allocate checked loads to a user. After the base page builds the ListLoadCollection binding
 * context asynchronously, InitializeCompleted wires the handlers, fills the haulier picker from
 * the partner details, runs a refresh and sets the grouped list. Later refreshes reported through
 * CurrentViewActionCompleted rebuild the groups inside the same collection. Picking a haulier
 * writes its company id back to the view model.
 */
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.UserInterface.Jobs;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoadListPage : BasicPage
    {
        /// <summary>
        /// Returns null until the binding context is a ListLoadCollection, so the handlers below
        /// assume initialization has completed.
        /// </summary>
        public new ListLoadCollection CurrentView { get { return BindingContext as ListLoadCollection; } }

        public override string CacheKey
        {
            get
            {
                // The base key is copied only while the field is empty. With a base key "K" and
                // arg "x", calling UpdateCacheName first gives "K.x", but reading CacheKey first
                // and then calling it gives "KK.x".
                if (string.IsNullOrEmpty(cacheKey)) cacheKey = base.CacheKey;
                return cacheKey;
            }
        }
        string cacheKey = "";

        public LoadListPage ()
		{
			InitializeComponent ();

            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Refresh",
                IconImageSource = ToolBarIconHelper.GetName("refresh", Core.ClientDataCache.ToolbarIconThemeMode),
                Command = new Command(() => CurrentView.Refresh.Execute(null))
            });
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<ListLoadCollection>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            listViewItems.ItemTapped += listViewItems_ItemTapped;

            buttonAllocate.Clicked += buttonAllocate_Clicked;

            // Refills the picker whenever "RefreshSubcontractorPartnerDetails" is published; the
            // direct call fills it once now.
            MessagingCenter.Subscribe<object>(this, "RefreshSubcontractorPartnerDetails", InitializeHauliers);
            InitializeHauliers(null);

            CurrentView.Refresh.Execute(null);

            // This instance stays the ItemsSource, and later refreshes replace its contents in
            // place.
            listViewItems.ItemsSource = BuildGroupedList();
        }

        internal void UpdateCacheName(string arg)
        {
            cacheKey += base.CacheKey + "." + arg;
        }

        private void InitializeHauliers(object arg)
        {
            // Detached so that clearing the items and resetting the index to 0 do not push a
            // selection into the view model.
            pickerHaulier.SelectedIndexChanged -= pickerHaulier_SelectedIndexChanged;

            pickerHaulier.Items.Clear();
            // With this entry at index 0, partner n sits at picker index n+1, and the change
            // handler treats index 0 as no haulier.
            pickerHaulier.Items.Add("<All Hauliers>");
            foreach (var o in CurrentView.PartnerDetails.PartnerCollection)
                pickerHaulier.Items.Add(o.Name);

            pickerHaulier.SelectedIndex = 0;

            pickerHaulier.SelectedIndexChanged += pickerHaulier_SelectedIndexChanged;
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Only refreshes whose message names SourceCollection rebuild the list.
            if (e.ActionType == ViewActionType.Refresh && e.Message == "SourceCollection")
            {
                try
                {
                    var groupedList = BuildGroupedList();

                    if (listViewItems.ItemsSource == null)
                        listViewItems.ItemsSource = groupedList;
                    else
                    {
                        (listViewItems.ItemsSource as ObservableCollection<GroupedListItem>).Clear();
                        (listViewItems.ItemsSource as ObservableCollection<GroupedListItem>).AddRange(groupedList);
                    }
                }
                catch
                {
                    // Ignore
                }
            }
        }

        /// <summary>
        /// A new group starts whenever a load's CompanyId differs from the previous load's. For
        /// company ids A, A, B, A this gives three groups, with A appearing twice.
        /// </summary>
        private ObservableCollection<GroupedListItem> BuildGroupedList()
        {
            var result = new ObservableCollection<GroupedListItem>();
            GroupedListItem group = null;
            var companyId = 0;

            foreach (var o in CurrentView.SourceCollection)
            {
                // The null check lets the first load open a group even when its CompanyId equals
                // the initial 0.
                if (group == null || o.CompanyId != companyId)
                {
                    group = new GroupedListItem() { GroupTitle = o.CompanyName };
                    result.Add(group);

                    group.Add(new Pelratia.Common.UI.ListItem()
                    {
                        GroupTitle = group.GroupTitle,
                        Name = o.LoadReference,
                        Tag = o
                    });
                }
                else
                {
                    group.Add(new Pelratia.Common.UI.ListItem()
                    {
                        GroupTitle = group.GroupTitle,
                        Name = o.LoadReference,
                        Tag = o
                    });
                }

                companyId = o.CompanyId;
            }

            return result;
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The tapped row's Tag carries the ExportedLoad, which supplies the page title and
            // both parameters.
            Pelratia.Common.UI.WindowManager.ShowWaitDialog();
            Pelratia.Common.UI.WindowManager.PushAsync(new ListJobsOnLoad()
            {
                Title = $"Load {((e.Item as ListItem).Tag as ExportedLoad).LoadReference}",
                Parameters =
                {
                    { "CompanyName", ((e.Item as ListItem).Tag as ExportedLoad).CompanyName },
                    { "ExportedLoad", ((e.Item as ListItem).Tag as ExportedLoad) }
                }
            });

            // Clears the highlight so the row does not stay selected.
            listViewItems.SelectedItem = null;
        }

        async void buttonAllocate_Clicked(object sender, EventArgs e)
        {
            // Allocation goes ahead only if at least one load in OriginalCollection is checked.
            // The dialog result replaces SelectedUser, and the command runs only when a user was
            // chosen.
            if (CurrentView.OriginalCollection.Where(o=>o.CheckState==true).Select(o => o.LoadReference).Count() > 0)
            {
                CurrentView.SelectedUser = await IndexPage.SelectItem<MobileUser>("Allocate Resource", "Name", true, CurrentView.UserCollection, CurrentView.SelectedUser, Resources["UserTemplate"] as DataTemplate);

                if(CurrentView.SelectedUser != null)
                CurrentView.AllocateCommand.Execute(null);
            }
        }

        private void pickerHaulier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pickerHaulier.SelectedIndex == 0)
            {
                CurrentView.SelectedHaulierCompanyId = 0;
            }
            else
            {
                // Matches on the display name, so if partners share a name, the first match's
                // CompanyId is used.
                CurrentView.SelectedHaulierCompanyId = CurrentView.PartnerDetails.PartnerCollection.Where(o => o.Name == pickerHaulier.Items[pickerHaulier.SelectedIndex]).Select(o => o.CompanyId).First();
            }

            // The title mirrors the chosen entry, including "<All Hauliers>".
            pickerHaulier.Title = pickerHaulier.Items[pickerHaulier.SelectedIndex];
        }
   }
}
