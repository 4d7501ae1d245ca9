/*
 * Shows a modal page that edits an OptimisedProximityModel in place and lets a caller await until
 * the user leaves it. SelectProximitySettings runs on a worker task, pushes the page through the
 * UI dispatcher and blocks that task until the page disappears. The two pickers are filled from
 * the model and write each new selection back to it, and the toolbar button pops the page, which
 * ends the wait.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProximityOptionsPage : BasicPage
    {
        public static Task<bool> SelectProximitySettings(OptimisedProximityModel CurrentView)
        {
            // The wait below runs on a worker thread, so the UI thread stays free to show the page
            // and handle input.
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    ManualResetEvent resetEvent = new ManualResetEvent(false);
                    bool result = false;
                    ProximityOptionsPage page = new ProximityOptionsPage();
                    page.Title = "Proximity Options";
                    page.BindingContext = CurrentView;
                    // The result only becomes true, and the wait only ends, when the page
                    // disappears, whether it closes through the toolbar button or some other way.
                    page.Disappearing += (object sender, EventArgs e) =>
                    {
                        result = true;
                        resetEvent.Set();
                    };
                    // The modal push is queued on the dispatcher because this code runs off the UI
                    // thread.
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        WindowManager.PushModalAsync(page);
                    });
                    // The worker thread blocks here until the Disappearing handler signals the
                    // event.
                    resetEvent.WaitOne();
                    return result;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            });
        }

        public OptimisedProximityModel CurrentView => BindingContext as OptimisedProximityModel;
        public ProximityOptionsPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The list is re-bound each time the page appears, so it shows the model's current
            // collection.
            this.listViewSelected.ItemsSource = CurrentView.SelectedVehicleCollection;
        }
        protected override void OnInitialize()
        {
            base.OnInitialize();

            if (Xamarin.Forms.Device.RuntimePlatform == "iOS" || Xamarin.Forms.Device.RuntimePlatform == "Android")
            {                
                this.ToolbarItems.Add(
                new ToolbarItem { Text = "Done", Command = new Command(() => ClosePage()) }
                );
            }
            if (Xamarin.Forms.Device.RuntimePlatform == "UWP")
            {
                this.ToolbarItems.Add(
                    new ToolbarItem
                    {
                        Text = "OK",
                        IconImageSource = ToolBarIconHelper.GetName("check", ClientDataCache.ToolbarIconThemeMode),
                        Command = new Command(() =>
                        {
                            ClosePage();
                        }
                        )
                    }
                );
            }
            foreach (string spinOp in CurrentView.SpinnerOptions)
            {
                pickerFilter.Items.Add(spinOp.ToString());
            }
            // The handler is attached before the initial index is set, so that assignment writes
            // the same SearchType back to the model. The enum value must match its option's
            // position in SpinnerOptions.
            pickerFilter.SelectedIndexChanged += pickerFilter_SelectedIndexChanged;
            pickerFilter.SelectedIndex = (int)CurrentView.SearchType;

            foreach (string definedGroup in CurrentView.DefinedGroupsSpinner)
            {
                pickerGroupLabel.Items.Add(definedGroup);
            }

            // This index is set before its handler is attached, so the initial selection does not
            // write back to the model.
            pickerGroupLabel.SelectedIndex = CurrentView.DefinedGroupIndex;
            pickerGroupLabel.SelectedIndexChanged += pickerGroupLabel_SelectedIndexChanged;
        }

        private void pickerGroupLabel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentView.DefinedGroupIndex = pickerGroupLabel.SelectedIndex;
        }

        private void pickerFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected picker position is converted straight to the enum, using the same
            // index-to-value mapping as above.
            CurrentView.SearchType = (ProximitySearchType)pickerFilter.SelectedIndex;
        }

        private void ClosePage()
        {
            // Popping the modal raises Disappearing, which releases the waiting task.
            WindowManager.PopModalAsync();
        }
    }
}
