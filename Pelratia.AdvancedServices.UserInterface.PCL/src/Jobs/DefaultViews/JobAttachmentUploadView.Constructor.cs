using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    public partial class JobAttachmentUploadView : ContentView
    {
        /// <summary>
        /// Builds the code-built layout (JobAttachmentUploadView.CodeBuiltLayout).
        /// </summary>
        public JobAttachmentUploadView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A row of the list of files to upload: the file row of CreateFileListTemplate in a cell.
        /// </summary>
        private static object CreateJobAttachmentItemTemplate()
        {
            return new ViewCell { View = (View)CreateFileListTemplate().CreateContent() };
        }

        /// <summary>
        /// A row of the proof documents to upload; the same file row.
        /// </summary>
        private static object CreatePodItemTemplate()
        {
            return new ViewCell { View = (View)CreateFileListTemplate().CreateContent() };
        }
    }
}
