using Xamarin.Forms;
using Pelratia.Base;
using Pelratia.Base.Resources;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.Common.Data;
using Pelratia.Base.Map;
using Pelratia.Base.InputRules;
using Pelratia.Common.Map;
using Pelratia.Common.ViewModels;
using Pelratia.Common.DataClient;
using Pelratia.Common.Behaviours;
using Pelratia.Common.Models.ServiceMessages;
using Pelratia.Common.Models;
using Pelratia.Common.Models.Behaviours;
using Pelratia.AdvancedServices.Models.ElockViolations;
using Pelratia.AdvancedServices.Models.Behaviours;
using Pelratia.AdvancedServices.UserInterface;
using Pelratia.AdvancedServices.ViewModels;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class DriverDrivingShiftLimitPage : BasicPage
    {
        /// <summary>
        /// Null until BindingContext holds a DriverDrivingShiftLimitViewModel, so reading it before
        /// InitializeCompleted gives null.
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

            // Runs only after the base has applied the context, so CurrentView is already the view
            // model here.
            CurrentView.Initialize();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
        }

        void listViewTachoDrivingLimitShift_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection right away keeps rows from staying highlighted, so tapping
            // the same shift again still raises ItemSelected. Setting null raises this handler
            // again with a null item, which only clears it once more.
            listViewTachoDrivingLimitShift.SelectedItem = null;
        }
    }
}
