using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The photos of one scanned parcel (BarcodeAttachmentPage, parameter "Barcode"): taken with the camera into the
    /// parcel's UploadCollection, within the same 4 MB as the other attachment steps, and deleted when ticked.
    /// </summary>
    public class BarcodeAttachmentModel : BaseView
    {
        private const long UploadLimit = 4 * 1024 * 1024;

        private bool canGetUpload = true;

        private ManifestBarcode barcode;
        public ManifestBarcode Barcode
        {
            get
            {
                return barcode;
            }
            set
            {
                barcode = value;
                OnPropertyChanged(nameof(Barcode));
                RefreshTotals();
            }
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

        private long GetAllFileSize()
        {
            return barcode != null ? DependencyService.Get<IFileHelper>().GetAllFileSize(barcode.UploadCollection) : 0;
        }

        public void RefreshTotals()
        {
            OnPropertyChanged(nameof(AvailableSpace));
            OnPropertyChanged(nameof(UsedSpace));
        }

        /// <summary>
        /// The page asks before deleting ("Delete"), then calls DeleteFiles.
        /// </summary>
        public ICommand Delete => new DelegateCommand<object>(o => OnActionCompleted(ViewActionType.Remove, "Delete"));

        public void DeleteFiles()
        {
            if (barcode == null)
                return;

            foreach (var file in barcode.UploadCollection.Where(o => o.IsSelected).ToList())
            {
                barcode.UploadCollection.Remove(file);
            }

            RefreshTotals();
        }

        /// <summary>
        /// Takes a photo (one camera request at a time, three seconds apart) and attaches it, scaled and with a
        /// thumbnail, unless the same file is attached already.
        /// </summary>
        public ICommand Add => new DelegateCommand<object>(async o =>
        {
            try
            {
                if (!canGetUpload || barcode == null)
                    return;

                Device.StartTimer(new TimeSpan(0, 0, 3), () => { canGetUpload = true; return false; });
                canGetUpload = false;

                if (!await AttachProofDocumentationModel.AddPhoto(() => barcode.UploadCollection))
                    return;

                RefreshTotals();
                OnActionCompleted(ViewActionType.Refresh, "ItemLabel");
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        });
    }
}
