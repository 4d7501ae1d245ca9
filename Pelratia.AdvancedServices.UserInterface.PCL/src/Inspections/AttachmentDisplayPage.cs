using Pelratia.AdvancedServices.ViewModels.Inspections;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    /// <summary>
    /// Shows one response attachment, passed as the "ImageSource" parameter (ResponseItemAttachmentsListPage).
    /// </summary>
    public class AttachmentDisplayPage : DynamicPage
    {
        /// <summary>
        /// This is null whenever BindingContext is not an AttachmentDisplayModel.
        /// </summary>
        public AttachmentDisplayModel CurrentView => BindingContext as AttachmentDisplayModel;

        public override string DefaultTitle => "Attachment";

        /// <summary>
        /// Each read builds a new view.
        /// </summary>
        protected override ContentView DefaultView => new DefaultViews.AttachmentDisplayPageView();

        protected override void OnInitialize()
        {
            // The model type given here must match the cast in CurrentView.
            InitializeDataContextAsync<AttachmentDisplayModel>();
        }
    }
}
