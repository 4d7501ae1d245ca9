using Pelratia.Base.IO;
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The job attachment step of a status change (AttachJobAttachmentPage): as AttachProofDocumentationModel, with the
    /// photos attached to the selected status change's JobAttachmentUploadCollection.
    /// </summary>
    public class AttachJobAttachmentModel : AttachProofDocumentationModel
    {
        public AttachJobAttachmentModel() : base(StatusType.JobAttachment) { }

        protected override ObservableCollection<FileInfoDetails> Uploads => SelectedStatusChange.JobAttachmentUploadCollection;
    }
}
