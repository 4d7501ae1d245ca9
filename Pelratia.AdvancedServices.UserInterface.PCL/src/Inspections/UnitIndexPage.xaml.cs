/*
 * Shows vehicles grouped under their fleet rows and lets the user pick one, returning it to a
 * caller that waits for the choice. The constructor stores the range mode, InitializeCompleted
 * hands it to the UnitIndexModel and starts Fetch, and the list is rebuilt each time a Fetch
 * completion reports "SourceCollection". SelectItem runs on a background task, shows the page
 * through the dispatcher (modal on iOS, pushed elsewhere) and blocks until the page disappears.
 * Tapping a row stores the vehicle and closes the page, which lets the waiting task read
 * SelectedItem and return it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.Common.UI;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Vehicles;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    /// <summary>
    /// Page for Displaying Vehicle Registrations, to enable us to navigate
    /// through the fleets and select a vehicle
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UnitIndexPage : BasicPage
    {
        protected override void InitializeCompleted(object context)
        {
            // The model's range mode must be set before Fetch, so that Fetch already works with
            // it.
            base.InitializeCompleted(context);

            (context as UnitIndexModel).UnitRangeMode = unitRangeMode;

            //Start the fetch process for the vehicles
            (context as UnitIndexModel).Fetch();

            //Attach the source to the List
            listViewItems.ItemsSource = BuildGroupedList();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            if (e.ActionType == ViewActionType.Fetch)
            {
                // Only a fetch that reports "SourceCollection" changes the rows; other fetch
                // completions leave the list as it is.
                if (e.Message == "SourceCollection")
                {
                    listViewItems.ItemsSource = BuildGroupedList();
                }
            }
        }

        /// <summary>
        /// Rows come as one flat sequence in which a fleet row opens a group and the vehicle rows
        /// after it belong to that group.
        /// </summary>
        private ObservableCollection<GroupedListItem> BuildGroupedList()
        {
            //Check that CurrentView us not null - can happen after fetch !?
            if (CurrentView == null)
                return null;

            var grouped = new ObservableCollection<GroupedListItem>();

            GroupedListItem currentGroup = null;
            // For example, rows Fleet A, V1, V2, Fleet B, Fleet C, V3 give groups A with 2 items,
            // B with 0 and C with 1.
            foreach (var row in CurrentView.SourceCollection)
            {
                if (row.IsFleet)
                {
                    currentGroup = new GroupedListItem() { GroupTitle = row.Registration };
                    grouped.Add(currentGroup);
                    continue;
                }

                currentGroup.Add(new ListItem()
                {
                    GroupTitle = currentGroup.GroupTitle,
                    Name = row.Registration,
                    Tag = row
                });
            }

            // Groups with no vehicles are dropped, so in the example only A and C are shown.
            return grouped
                .Where(o => o.Count > 0)
                .ToObservableCollection();
        }

        #region selection

        /// <summary>
        /// Selection requires a bit of Magic ...
        /// </summary>
        public async static Task<Vehicle> SelectItem(string title, Vehicle selectedItem, UnitRangeMode unitType)
        {
            // The work runs on a background task, so the blocking WaitOne below holds that task's
            // thread and not the UI thread.
            return await Task
                .Factory
                .StartNew(new Func<Vehicle>(() =>
                {
                    try
                    {
                        //Prepare reset event. will wait until user has made a decision
                        var resetEvent = new System.Threading.ManualResetEvent(false);

                        //Prepare Response
                        Vehicle result = null;

                        //Prepare Page
                        var page = new UnitIndexPage(unitType);
                        // The caller's vehicle is preset, so closing without a tap returns it
                        // unchanged.
                        page.SelectedItem = selectedItem;

                        //Configure Event Handling
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            // Leaving the page is the signal that the choice is done; the handler
                            // copies the selection and releases the waiting task.
                            page.Disappearing += (sender, e) =>
                            {
                                //Ok, user Navigate away. Get Result and inform waiter ...
                                result = (sender as UnitIndexPage).SelectedItem;
                                GC.Collect();
                                resetEvent.Set();
                            };


                            //Open Page as Modal
                            Pelratia.Base.CurrentDispatcher.BeginInvoke(new Action(() => 
                            {
                                // Navigation goes through the dispatcher because this code runs
                                // off the UI thread.
                                WindowManager.PushModalAsync(page);
                            }));
                        }
                        else
                        {
                            page.Disappearing += (sender, e) =>
                            {
                                //Ok, user Navigate away. Get Result and inform waiter ...
                                result = (sender as UnitIndexPage).SelectedItem;
                                GC.Collect();
                                resetEvent.Set();
                            };

                            Pelratia.Base.CurrentDispatcher.BeginInvoke(new Action(() =>
                            {
                                WindowManager.PushAsync(page);
                            }));
                        }

                        //Wait until reset event is set ...
                        resetEvent.WaitOne();

                        // Result is read only after the reset event is set, so the handler has
                        // already written it.
                        return result;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }));
        }

        #endregion

        #region Page Events

        /// <summary>
        /// Closes without touching the selection, so SelectItem returns the vehicle it was given.
        /// </summary>
        private void CancelForm(object arg)
        {
            ClosePage();
        }

        #endregion

        #region View Model Helper

        /// <summary>
        /// Returns the current data context as a view model.
        /// </summary>
        public UnitIndexModel CurrentView
        {
            get
            {
                // Null until the data context has been set to a UnitIndexModel, and
                // BuildGroupedList checks for that.
                return BindingContext as UnitIndexModel;
            }
        }

        #endregion

        #region Private Methods

        public Vehicle SelectedItem 
        { 
            get 
            {
                return selectedItem;
            }

            set 
            {
                selectedItem = value;
            }
        }
        
        public UnitIndexPage()
        {
            // The mode is stored here and handed to the model in InitializeCompleted; AllUnits is
            // the default when no mode is given.
            unitRangeMode = UnitRangeMode.AllUnits;
            InitializeComponent();

            // The tap handler is attached after InitializeComponent, which creates listViewItems.
            listViewItems.ItemTapped += listViewItems_ItemTapped;
        }

        public UnitIndexPage(UnitRangeMode rangeMode)
        {
            this.unitRangeMode = rangeMode;
            InitializeComponent();

            listViewItems.ItemTapped += listViewItems_ItemTapped;
        }

        /// <summary>
        /// Start the Fetch Process ...
        /// </summary>
        protected override void OnInitialize()
        {
            // Sets up the UnitIndexModel data context that CurrentView and InitializeCompleted
            // use.
            base.InitializeDataContextAsync<UnitIndexModel>();

            //Enable CancelButton as this will no longer happen in 'OnFetchCompleted' 
            buttonCancel.IsVisible = true;

            //Hide wait dialog
            WindowManager.HideWaitDialog();
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // A tap on a vehicle row picks that vehicle.
            if (e.Item is ListItem)
            {
                ListItem listItem = e.Item as ListItem;
                selectedItem = listItem.Tag as Vehicle;
            }
            else if (e.Item is GroupedListItem)
            {
                var groupedItem = e.Item as GroupedListItem;

                // A tap on a group header picks the first vehicle in that group; an empty group
                // leaves the selection unchanged.
                if (groupedItem.Count > 0)
                {
                    selectedItem = groupedItem.First().Tag as Vehicle;
                }

            }

            // The page closes even when nothing was picked, and the previous selection is then
            // returned.
            ClosePage();
        }

        private void ClosePage()
        {
            // Matches how SelectItem opened the page: modal pages are popped with PopModalAsync,
            // pushed pages with PopAsync.
            if(Device.RuntimePlatform == Device.iOS)
            {
                WindowManager.navigationPage.Navigation.PopModalAsync();
            }
            else
            {
                //Check, that this page is not already in the progress of destroing ...
                if (isClosing == false)
                {
                    this.isClosing = true;
                    WindowManager.navigationPage.Navigation.PopAsync();
                }
            }
        }

        #endregion Private Methods

        #region Private Fields

        /// <summary>
        /// Set by SelectItem before the page is shown and by taps, then read by the Disappearing
        /// handler.
        /// </summary>
        private Vehicle selectedItem = null;
        private UnitRangeMode unitRangeMode;
        /// <summary>
        /// Once true it is never reset, so the page pops itself only once.
        /// </summary>
        private bool isClosing = false;

        #endregion
    }
}
