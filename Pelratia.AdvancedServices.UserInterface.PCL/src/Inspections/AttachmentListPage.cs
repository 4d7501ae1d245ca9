using Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    /// <summary>
    /// The attachments of one inspection question, passed as "Question", "Group" and "InspectionData"
    /// (UIHelper's attachments button). The rows' view and delete commands (AttachmentListPageHelper)
    /// act on this page's model.
    /// </summary>
    public class AttachmentListPage : DynamicPage
    {
        public FilesForQuestionModel CurrentView => BindingContext as FilesForQuestionModel;

        public override string DefaultTitle => "Attachments";

        protected override ContentView DefaultView => new AttachmentListPageView();

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<FilesForQuestionModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            AttachmentListPageHelper.CurrentModel = CurrentView;
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            if (e.ActionType == ViewActionType.CloseView && e.Message == "Close")
            {
                WindowManager.PopAsync();
            }
        }
    }
}
