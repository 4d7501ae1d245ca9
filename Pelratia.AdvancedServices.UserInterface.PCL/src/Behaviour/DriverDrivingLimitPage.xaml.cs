/*
 * Shows a list of driving limits for a driver and opens a detail page for the tapped entry.
 * OnInitialize starts creating the view model asynchronously, and InitializeCompleted then calls
 * Initialize on it. Selecting a row pushes a DriverDrivingShiftLimitPage, passing that row's
 * ShiftDetails and the view model's SelectedDriver, and then clears the selection.
 */
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.UI;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    /// <inheritdoc />
    /// <summary>
    /// Page for driver driving limit
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverDrivingLimitPage : BasicPage
    {
        /// <summary>
        /// Is null until the binding context is a DriverDrivingLimitViewModel.
        /// </summary>
        public DriverDrivingLimitViewModel CurrentView => BindingContext as DriverDrivingLimitViewModel;

        public DriverDrivingLimitPage()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, which creates the list field.
            listViewTachoDrivingLimit.ItemSelected += listViewTachoDrivingLimit_ItemSelected;
        }

        /// <summary>
        /// Item selected in tacho driving limit list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewTachoDrivingLimit_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var tachoDrivingLimits = listViewTachoDrivingLimit.SelectedItem as TachoDrivingLimits;
            // Setting SelectedItem to null below raises ItemSelected again, and this check makes
            // that second call do nothing.
            if (tachoDrivingLimits != null)
            {
                WindowManager.PushAsync(new DriverDrivingShiftLimitPage
                {
                    Parameters =
                        {
                            {"TachoDrivingLimitsShiftCollection", tachoDrivingLimits.ShiftDetails},
                            {"SelectedDriver", CurrentView.SelectedDriver},
                        }
                });
                // Clearing the selection lets the same row be tapped again.
                listViewTachoDrivingLimit.SelectedItem = null;
            }
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<DriverDrivingLimitViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            // Throws NullReferenceException if the completed context is not a
            // DriverDrivingLimitViewModel.
            CurrentView.Initialize();
        }

        /// <inheritdoc />
        /// <summary>
        /// Occured when the was an action in the view model
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
        }
    }
}
