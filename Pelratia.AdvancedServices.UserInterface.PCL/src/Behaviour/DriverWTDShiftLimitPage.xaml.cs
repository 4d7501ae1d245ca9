/*
 * Code-behind for a Xamarin.Forms page that creates its DriverWTDShiftLimitViewModel
 * asynchronously and initializes it once the data context is ready. It also clears each list
 * selection so no row stays selected.
 */
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverWTDShiftLimitPage : BasicPage
    {
        /// <summary>
        /// Null until the asynchronous initialization assigns a BindingContext of this view model
        /// type.
        /// </summary>
        public DriverWTDShiftLimitViewModel CurrentView => BindingContext as DriverWTDShiftLimitViewModel;
        public DriverWTDShiftLimitPage()
        {
            InitializeComponent();
            this.listViewTachoWTDLimitShift.ItemSelected += listViewTachoWTDLimitShift_ItemSelected;
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<DriverWTDShiftLimitViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            // Needs CurrentView to be set by now; if it is null, the Initialize call below throws.
            base.InitializeCompleted(context);
            ((BaseModel)CurrentView).Initialize();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
        }
        private void listViewTachoWTDLimitShift_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Setting SelectedItem to null raises ItemSelected once more with a null item, which
            // just assigns null again, so it does not loop.
            listViewTachoWTDLimitShift.SelectedItem = null;
        }
    }
}
