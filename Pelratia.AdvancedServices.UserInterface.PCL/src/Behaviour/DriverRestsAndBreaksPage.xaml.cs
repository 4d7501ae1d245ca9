/*
 * Shows a list of rest and break compliance entries for a driver and, when a row is tapped, opens
 * a week detail page for that entry. The view model is requested asynchronously in OnInitialize,
 * and InitializeCompleted then calls its Initialize. CurrentView casts the binding context, so it
 * is null until a DriverRestsAndBreaksViewModel is bound.
 */
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverRestsAndBreaksPage : BasicPage
    {
        public DriverRestsAndBreaksViewModel CurrentView { get { return this.BindingContext as DriverRestsAndBreaksViewModel;}}

        public DriverRestsAndBreaksPage()
        {
            InitializeComponent ();
            this.listViewRestAndBreaksCompliance.ItemSelected += listViewRestAndBreaksCompliance_ItemSelected;
        }

        private void listViewRestAndBreaksCompliance_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var tRAB = this.listViewRestAndBreaksCompliance.SelectedItem as AdvancedServices.Tracking.TachoRestAndBreakCompliance;
            if (tRAB != null)
            {
                // The week page gets the tapped entry's RestDetails and the driver currently
                // selected in the view model, under fixed parameter keys.
                WindowManager.PushAsync(new DriverRestsAndBreaksWeekPage() { Parameters = { {"RestAndBreaksInWeekCollection", tRAB.RestDetails}, {"SelectedDriver", this.CurrentView.SelectedDriver} } });
                // Clearing the selection lets the same row be tapped again; the resulting
                // ItemSelected event sees a null item and is ignored by the check above.
                this.listViewRestAndBreaksCompliance.SelectedItem = null;
            }
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<DriverRestsAndBreaksViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            this.CurrentView.Initialize();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

        }
    }
}
