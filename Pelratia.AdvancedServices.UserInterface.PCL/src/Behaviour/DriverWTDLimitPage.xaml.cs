/*
 * Shows a driver's working-time limits in a list, and tapping an entry opens a shift-limit page.
 * That page gets the entry's ShiftDetails and the view model's SelectedDriver as parameters. The
 * view model is requested asynchronously in OnInitialize, and its own Initialize runs only in
 * InitializeCompleted.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Input;
using Xamarin.Essentials;
using Pelratia.Common;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverWTDLimitPage : BasicPage
	{
        public DriverWTDLimitViewModel CurrentView => BindingContext as DriverWTDLimitViewModel;
        public DriverWTDLimitPage ()
		{
			InitializeComponent ();
            // The handler is attached after InitializeComponent because listViewTachoWTDLimit is
            // only assigned by that call.
            listViewTachoWTDLimit.ItemSelected += listViewTachoWTDLimit_ItemSelected;
		}

        private void listViewTachoWTDLimit_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The type pattern skips a null selection, which the reset below causes when it raises
            // ItemSelected again.
            if (listViewTachoWTDLimit.SelectedItem is AdvancedServices.Tracking.TachoWTDLimits tachoWTD)
            {
                WindowManager.PushAsync(
                                    new DriverWTDShiftLimitPage()
                                    {
                                        Parameters =
                                        {
                                            { "TachoWTDLimitsShiftCollection", tachoWTD.ShiftDetails },
                                            { "SelectedDriver", CurrentView.SelectedDriver }
                                        }
                                    });
                // Clearing the selection lets the same row be tapped again later.
                listViewTachoWTDLimit.SelectedItem = null;
            }
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<DriverWTDLimitViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // This runs after the base handler has processed the context, so CurrentView is read
            // only at this point.
            CurrentView.Initialize();
        }

        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
        }
    }
}
