using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The proof documentation step of a status change (AttachProofDocumentationPage): the driver steps through the status changes and attaches
    /// photos to the selected one (its UploadCollection), within the same 4 MB limit per change as the Subcontractors
    /// AttachProofDocumentationModel; the files are saved with the status changes. AttachJobAttachmentModel does the same
    /// for the job attachments.
    /// </summary>
    public class AttachProofDocumentationModel : BaseSaveableModel
    {
        private const long UploadLimit = 4 * 1024 * 1024;

        private int selectedIndex;
        private bool canGetUpload = true;

        public AttachProofDocumentationModel() : base(StatusType.UploadProofDocument) { }

        protected AttachProofDocumentationModel(StatusType statusType) : base(statusType) { }

        /// <summary>
        /// The files of the selected status change that this step attaches.
        /// </summary>
        protected virtual ObservableCollection<FileInfoDetails> Uploads => selectedStatusChange.UploadCollection;

        public override void Initialize()
        {
            base.Initialize();

            OnActionCompleted(ViewActionType.Initialize);
        }

        public override SuspendableObservableCollection<StatusChange> StatusChangeCollection
        {
            get
            {
                return base.StatusChangeCollection;
            }
            set
            {
                base.StatusChangeCollection = value;
                SelectedStatusChange = value != null ? value.FirstOrDefault() : null;
            }
        }

        private StatusChange selectedStatusChange;
        public StatusChange SelectedStatusChange
        {
            get
            {
                return selectedStatusChange;
            }
            set
            {
                selectedStatusChange = value ?? statusChangeCollection.FirstOrDefault();
                selectedIndex = selectedStatusChange != null ? statusChangeCollection.IndexOf(selectedStatusChange) : 0;
                OnPropertyChanged(nameof(SelectedStatusChange));
                RefreshTotals();
            }
        }

        /// <summary>
        /// The file tapped last; the page opens it for editing.
        /// </summary>
        public FileInfoDetails SelectedFile { get; set; }

        private bool enableForwardNavigation = true;
        /// <summary>
        /// True within the status workflow (closing moves on to the next step); false when the page was opened on its
        /// own (closing goes back).
        /// </summary>
        public bool EnableForwardNavigation
        {
            get { return enableForwardNavigation; }
            set { enableForwardNavigation = value; OnPropertyChanged(nameof(EnableForwardNavigation)); }
        }

        public string AvailableSpace
        {
            get
            {
                var available = UploadLimit - GetAllFileSize();
                return (available < 0 ? 0 : available).FileSizeInBytesToString();
            }
        }

        public string UsedSpace => GetAllFileSize().FileSizeInBytesToString();

        /// <summary>
        /// The attached files wait to be sent with the status change.
        /// </summary>
        public bool IsPendingLabelVisible => selectedStatusChange != null && Uploads.Count > 0;

        private long GetAllFileSize()
        {
            return selectedStatusChange != null ? DependencyService.Get<IFileHelper>().GetAllFileSize(Uploads) : 0;
        }

        public void RefreshTotals()
        {
            OnPropertyChanged(nameof(AvailableSpace));
            OnPropertyChanged(nameof(UsedSpace));
            OnPropertyChanged(nameof(IsPendingLabelVisible));
        }

        public ICommand MovePrevious => new DelegateCommand<object>(o =>
        {
            if (statusChangeCollection.Count > 0)
                SelectedStatusChange = statusChangeCollection[Math.Max(selectedIndex - 1, 0)];
        });

        public ICommand MoveNext => new DelegateCommand<object>(o =>
        {
            if (statusChangeCollection.Count > 0)
                SelectedStatusChange = statusChangeCollection[Math.Min(selectedIndex + 1, statusChangeCollection.Count - 1)];
        });

        /// <summary>
        /// The page opens the tapped file.
        /// </summary>
        public ICommand Navigate => new DelegateCommand<object>(o =>
        {
            SelectedFile = o as FileInfoDetails;
            OnActionCompleted(ViewActionType.Navigate, "Navigate");
        });

        public ICommand Close => new DelegateCommand<object>(o => OnActionCompleted(ViewActionType.Navigate, "Close"));

        public ICommand Add => new DelegateCommand<object>(executeAdd);

        public ICommand Delete => new DelegateCommand<object>(o => DeleteFiles());

        /// <summary>
        /// Takes a photo (one camera request at a time, three seconds apart) and attaches it, scaled and with a
        /// thumbnail, unless the same file is attached already.
        /// </summary>
        private async void executeAdd(object arg)
        {
            try
            {
                if (!canGetUpload || selectedStatusChange == null)
                    return;

                Device.StartTimer(new TimeSpan(0, 0, 3), () => { canGetUpload = true; return false; });
                canGetUpload = false;

                if (await AddPhoto(() => Uploads))
                    RefreshTotals();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Takes a photo and adds it to the uploads (read once the camera returns), scaled and with a thumbnail, unless
        /// the same file is there already; true when added.
        /// </summary>
        internal static async Task<bool> AddPhoto(Func<ObservableCollection<FileInfoDetails>> uploads)
        {
            var result = await CameraManager.TakePhoto(ClientDataCache.DisableSimpleCamera);

            if (string.IsNullOrEmpty(result))
                return false;

            var parts = result.Split('#');
            var fileHelper = DependencyService.Get<IFileHelper>();
            var file = new FileInfoDetails
            {
                FileLocation = parts[0],
                FileName = fileHelper.GetFileNameFromFilePath(parts[0]),
                IsInternal = false,
                AccessToken = parts.Length > 1 ? parts[1] : null
            };

            if (uploads().Any(o => o.FileLocation == file.FileLocation))
                return false;

            file.ScaledImageStream = fileHelper.AttemptToScaleImage(file);
            file.Thumbnail = fileHelper.CreateThumbnail(file, 60, 60, 80);
            uploads().Add(file);

            return true;
        }

        /// <summary>
        /// Removes the ticked files of the selected status change once the driver confirms.
        /// </summary>
        public async void DeleteFiles()
        {
            try
            {
                if (selectedStatusChange == null)
                    return;

                if (await MessageWindow.ShowAsync("Confirm deletion", "Are you sure you want to delete the selected file(s)?", MessageWindowButtonEnum.YesNo) == MessageWindow.ResultYes)
                {
                    foreach (var file in Uploads.Where(o => o.IsSelected).ToList())
                    {
                        Uploads.Remove(file);
                    }

                    RefreshTotals();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
