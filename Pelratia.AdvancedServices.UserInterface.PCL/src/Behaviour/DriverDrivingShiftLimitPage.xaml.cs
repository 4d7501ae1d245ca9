/*
 * Code-behind for a Xamarin.Forms page listing driving shift limits: OnInitialize requests a
 * DriverDrivingShiftLimitViewModel data context, InitializeCompleted then initializes that view
 * model, and list selections are cleared immediately.
 */
using Xamarin.Forms;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.UserInterface;
using Pelratia.AdvancedServices.ViewModels;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class DriverDrivingShiftLimitPage : BasicPage
    {
        /// <summary>
        /// Yields null while BindingContext is unset or holds another type, because of the as cast.
        /// </summary>
        public DriverDrivingShiftLimitViewModel CurrentView => BindingContext as DriverDrivingShiftLimitViewModel;

        public DriverDrivingShiftLimitPage()
        {
            InitializeComponent();

            listViewTachoDrivingLimitShift.ItemSelected += listViewTachoDrivingLimitShift_ItemSelected;
        }

        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<DriverDrivingShiftLimitViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            CurrentView.Initialize();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
        }

        void listViewTachoDrivingLimitShift_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection drops the row highlight so the same row can be picked again;
            // the resulting ItemSelected event carries null and changes nothing.
            listViewTachoDrivingLimitShift.SelectedItem = null;
        }
    }
}
