using Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    /// <summary>
    /// One entry of a job's status history, passed as the "JobStatusHistory" parameter
    /// (JobStatusHistoryPage). The view's close button raises the model's Navigate.
    /// </summary>
    public class StatusHistoryDetailsPage : DynamicPage
    {
        public StatusHistoryDetailsModel CurrentView => BindingContext as StatusHistoryDetailsModel;

        public override string DefaultTitle => "Status Details";

        protected override ContentView DefaultView => new StatusHistoryDetailsView();

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<StatusHistoryDetailsModel>();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            if (e.ActionType == ViewActionType.Navigate)
            {
                WindowManager.PopAsync();
            }
        }
    }
}
