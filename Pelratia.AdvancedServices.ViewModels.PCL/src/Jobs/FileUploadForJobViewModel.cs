/*
 * Collects photos and other files to attach to a job, shows their combined size against a fixed
 * upload limit, and queues them with per-file index metadata for later upload. Files arrive from
 * the camera through the Add command (ProcessImage, then AddNewFile) or in bulk through
 * AddNewFiles. JPEG and BMP images can get a scaled copy, and AddNewFile creates thumbnails for
 * images. The Delete command removes ticked entries after the user confirms. UploadFiles validates
 * the list, builds the index through GetIndexData, whose fields depend on CabinetType and
 * SelectedJob, and hands both to BatchItem.QueueZipFile, so both properties must be set before
 * uploading.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Aldanor;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.DIP.Aldanor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Index = Pelratia.AdvancedServices.Aldanor.Index;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
	public class FileUploadForJobViewModel : BaseView
	{
		private bool internalByDefault;
		private bool isBusy;
		private SuspendableObservableCollection<FileInfoDetails> filesToUpload = new SuspendableObservableCollection<FileInfoDetails>();
		private List<FileInfoDetails> selectedItems = new List<FileInfoDetails>();
		/// <summary>
		/// Cap on the combined size in bytes: 4 × 1024 × 1024 = 4194304. UploadFiles checks against
		/// it, and AvailableSpace is derived from it.
		/// </summary>
		private long UploadLimit = 4194304L;
		private bool? allowedToChageInternalState;
		private bool isInternalVisible;
		/// <summary>
		/// Cleared when the camera opens and set back by a three-second timer, so repeated Add taps
		/// within that window are ignored.
		/// </summary>
		private bool canGetUpload = true;
		private DelegateCommand<object> delete;
		private DelegateCommand<object> add;
		public bool InternalByDefault
		{
			get
			{
				return internalByDefault;
			}
			set
			{
				internalByDefault = value;
			}
		}
		public bool IsBusy
		{
			get
			{
				return isBusy;
			}
			// Leaving the busy state reports an EndUpload save action before the property change
			// is raised.
			private set
			{
				isBusy = value;
				if (!isBusy)
				{
					OnActionCompleted(ViewActionType.Save, "EndUpload");
				}
				OnPropertyChanged("IsBusy");
			}
		}
		public SuspendableObservableCollection<FileInfoDetails> FilesToUpload => filesToUpload;
		public List<FileInfoDetails> SelectedItems => selectedItems;
		public string AvailableSpace
		{
			get
			{
				// Remaining space is clamped at zero. For example, 5242880 bytes queued against
				// 4194304 gives a negative difference, so 0 is shown.
				long num = UploadLimit - GetAllFileSize();
				if (num < 0L)
				{
					num = 0L;
				}
				return ConversionFunctions.FileSizeInBytesToString(num);
			}
		}
		public string UsedSpace => ConversionFunctions.FileSizeInBytesToString(GetAllFileSize());
		public bool? AllowedToChageInternalState
		{
			get
			{
				return allowedToChageInternalState;
			}
			set
			{
				allowedToChageInternalState = value;
				// Null and false both hide the internal toggle; only an explicit true shows it.
				if (!allowedToChageInternalState.HasValue || !allowedToChageInternalState.Value)
				{
					IsInternalVisible = false;
				}
				else
				{
					IsInternalVisible = true;
				}
			}
		}
		public bool IsInternalVisible
		{
			get
			{
				return isInternalVisible;
			}
			private set
			{
				isInternalVisible = value;
				OnPropertyChanged("IsInternalVisible");
			}
		}
		public AldanorCabinet CabinetType
		{
			get;
			set;
		}
		public Job SelectedJob
		{
			get;
			set;
		}
		public ICommand Delete
		{
			get
			{
				if (delete == null)
				{
					delete = new DelegateCommand<object>(executeDelete);
				}
				return delete;
			}
		}
		private async void executeDelete(object arg)
		{
			if (await MessageWindow.ShowAsync("Confirm deletion", "Are you sure you want to delete the selected file(s)?", MessageWindowButtonEnum.YesNo) == MessageWindow.ResultYes)
			{
				// Ticked entries are first copied into selectedItems and then removed in a second
				// loop, because removing from filesToUpload while enumerating it would invalidate
				// the enumerator. The list is cleared afterwards so the next deletion starts
				// empty.
				foreach (FileInfoDetails item in filesToUpload)
				{
					if (item.IsSelected)
					{
						selectedItems.Add(item);
					}
				}
				foreach (FileInfoDetails selectedItem in selectedItems)
				{
					filesToUpload.Remove(selectedItem);
				}
				selectedItems.Clear();
				RefreshTotals();
				OnActionCompleted(ViewActionType.Save, "Delete");
			}
		}
		public ICommand Add
		{
			get
			{
				if (add == null)
				{
					add = new DelegateCommand<object>(executeAdd);
				}
				return add;
			}
		}
		private async void executeAdd(object arg)
		{
			try
			{
				if (canGetUpload)
				{
					// The timer callback returns false, so it runs only once. It re-enables Add
					// three seconds after this tap, even if taking the photo is still in progress.
					Device.StartTimer(new TimeSpan(0, 0, 3), () =>
					{
						canGetUpload = true;
						return false;
					});
					canGetUpload = false;
					string result = await CameraManager.TakePhoto(ClientDataCache.DisableSimpleCamera);
					// A null or empty result leaves nothing to add.
					if (result != null && !string.IsNullOrEmpty(result))
					{
						await ProcessImage(result, scale: true);
					}
				}
			}
			catch (Exception ex)
			{
				// Failures from the camera or from image processing are only logged; the user sees
				// no message from here.
				ErrorLogger.WriteLog(ex);
			}
		}
		public FileUploadForJobViewModel()
		{
			// The default for new files' internal flag comes from one of three company settings,
			// chosen by the running application's identifier. Any other application starts with
			// false.
			switch (MasApplication.Current.ApplicationIdentifier)
			{
			case "com.pelratia.advancedservices.manifesthub":
				internalByDefault = ClientDataCache.GetCompanySettingToType<bool>("AttachmentsDefaultInternalManifests");
				break;
			case "com.pelratia.advancedservices.subcontractorhub":
				internalByDefault = ClientDataCache.GetCompanySettingToType<bool>("AttachmentsDefaultInternalSubcontractors");
				break;
			case "com.pelratia.advancedservices.customerserviceshub":
				internalByDefault = ClientDataCache.GetCompanySettingToType<bool>("AttachmentsDefaultInternalTrackAndTrace");
				break;
			default:
				internalByDefault = false;
				break;
			}
		}
		private void client_FetchCompanySettingValueCompleted(object sender, FetchCompanySettingValueCompletedEventArgs e)
		{
			WindowManager.CloseProcessingWindow();
			if (e.Error == null)
			{
				if (e.Result.ToLower() == "true")
				{
					internalByDefault = true;
				}
			}
			else
			{
				NotifyError(e.Error, "FetchCompanySettingsValue");
			}
		}
		public override void Fetch()
		{
			// Fetch reapplies the toggle visibility from AllowedToChageInternalState when it has a
			// value. When the creator id is not 1, files default to not internal and the toggle is
			// hidden whatever that setting says.
			if (AllowedToChageInternalState.HasValue)
			{
				IsInternalVisible = AllowedToChageInternalState.Value;
			}
			if (Application.CreatorId != 1)
			{
				WindowManager.CloseProcessingWindow();
				internalByDefault = false;
				IsInternalVisible = false;
			}
		}
		private async Task ProcessImage(string result, bool scale)
		{
			if (!string.IsNullOrEmpty(result))
			{
				if (DependencyService.Get<IFileHelper>(DependencyFetchTarget.GlobalInstance).FileExists(result))
				{
					// The camera result may carry an access token after a '#'. "path#token" gives
					// FileLocation "path" and AccessToken "token". With no '#', both come from the
					// whole string. FileName is the last segment of the path, split on the
					// platform's directory separator.
					string[] array = result.Split('#');
					FileInfoDetails file = new FileInfoDetails
					{
						FileLocation = array.First(),
						AccessToken = array.Last(),
						FileName = array.First().Split(DependencyService.Get<IFileHelper>(DependencyFetchTarget.GlobalInstance).DirectorySeparator)
							.LastOrDefault(),
						IsInternal = InternalByDefault
					};
					// POD entries get an empty first extra field and the capture time as the
					// second. GetIndexData later parses that second field back as the POD date.
					if (CabinetType == AldanorCabinet.PODStore)
					{
						file.AdditionalData[0]="";
						file.AdditionalData[1]=DateFunctions.DateTimeString(DateTime.Now);  
					}
					if (file != null)
					{
						// Waits until the file, including any scaling and thumbnail
						// work, is added, so "PendingUploads" fires after the list has changed.
						await AddNewFile(file, scale);
					}
					OnActionCompleted(ViewActionType.Custom, "PendingUploads");
				}
				else
				{
					WindowManager.ShowToast("Error: File does not exist. Try adding or taking the picture again.");
				}
			}
		}
		public async Task AddNewFile(FileInfoDetails file, bool scale)
		{
			// A file whose location is already queued is ignored without a message, so the same
			// photo cannot be added twice.
			if (FilesToUpload.Where((FileInfoDetails o) => o.FileLocation == file.FileLocation).FirstOrDefault() == null)
			{
				// Names longer than 50 characters are rejected with a message and not added.
				if (file.FileName.Length > 50)
				{
					MessageWindow.Show("The file name " + file.FileName + " is longer than fifty characters and cannot be uploaded!", MessageWindowIconEnum.Error);
				}
				else
				{
					IFileHelper fileHelper = Xamarin.Forms.DependencyService.Get<IFileHelper>(DependencyFetchTarget.GlobalInstance);
					FileInfoDetails fileInfoDetails = null;
					// The type is the text after the last '.' in the location, compared without
					// regard to case. A location with no dot yields the whole string, which falls
					// to the default case.
					switch (file.FileLocation.Split('.').LastOrDefault().ToUpper())
					{
					case "JPG":
					case "JPEG":
					case "BMP":
						fileInfoDetails = new FileInfoDetails
						{
							FileName = file.FileName,
							Description = file.Description,
							FileLocation = file.FileLocation,
							IsInternal = file.IsInternal
						};
						// With scale false, no scaled copy is made and ScaledImageStream is left
						// null.
						if (scale)
						{
							// The lines after this await resume on the calling (UI) thread.
							fileInfoDetails.ScaledImageStream = await fileHelper.AttemptToScaleImageAsync(file);
						}
						else
						{
							fileInfoDetails.ScaledImageStream = null;
						}
						fileInfoDetails.Thumbnail = await fileHelper.CreateThumbnailAsync(file, 60, 60, 80);
						FilesToUpload.BeginInit();
						FilesToUpload.Add(fileInfoDetails);
						FilesToUpload.EndInit();
						break;
					// PNG files get a thumbnail made synchronously but no scaled copy.
					case "PNG":
						FilesToUpload.Add(new FileInfoDetails
						{
							FileName = file.FileName,
							Description = file.Description,
							FileLocation = file.FileLocation,
							IsInternal = file.IsInternal,
							Thumbnail = fileHelper.CreateThumbnail(file, 60, 60, 80)
						});
						break;
					default:
						// Any other type is queued as the caller's own object, unchanged.
						FilesToUpload.Add(file);
						break;
					}
					RefreshTotals();
				}
			}
		}
		/// <summary>
		/// Unlike AddNewFile, this method makes no duplicate check and creates no thumbnails.
		/// Images are scaled one at a time, each awaited before the next, and totals refresh once
		/// after the loop. Because the method is async void, callers cannot await its completion or
		/// catch its exceptions.
		/// </summary>
		public async void AddNewFiles(IEnumerable<FileInfoDetails> files)
		{
			foreach (FileInfoDetails file in files)
			{
				if (file.FileName.Length > 50)
				{
					MessageWindow.Show("The file name " + file.FileName + " is longer than fifty characters and cannot be uploaded!", MessageWindowIconEnum.Error);
				}
				else
				{
					switch (file.FileLocation.Split('.').LastOrDefault().ToUpper())
					{
					case "JPG":
					case "JPEG":
					case "BMP":
					{
						IFileHelper fileHelper = Xamarin.Forms.DependencyService.Get<IFileHelper>(DependencyFetchTarget.GlobalInstance);
						FilesToUpload.Add(new FileInfoDetails
						{
							FileName = file.FileName,
							Description = file.Description,
							FileLocation = file.FileLocation,
							IsInternal = file.IsInternal,
							ScaledImageStream = await fileHelper.AttemptToScaleImageAsync(file)
						});
						break;
					}
					default:
						FilesToUpload.Add(file);
						break;
					}
				}
			}
			RefreshTotals();
		}
		public void RefreshTotals()
		{
			OnPropertyChanged("AvailableSpace");
			OnPropertyChanged("UsedSpace");
		}
		public void UploadFiles()
		{
			// The checks run in order: first an empty list, then a total above UploadLimit. Only
			// when both pass is the list queued with its serialized index.
			if (filesToUpload.Count == 0)
			{
				MessageWindow.Show("Please add one or more files for upload.", MessageWindowIconEnum.Error);
			}
			else if (GetAllFileSize() > UploadLimit)
			{
				MessageWindow.Show("You can only upload files of a total size of 4 MB", MessageWindowIconEnum.Warning);
			}
			else
			{
				BatchItem.QueueZipFile(GetIndexData(), filesToUpload, null);
				MessageWindow.Show("Files successfully prepared for upload.", MessageWindowIconEnum.Error);
			}
		}
		private string GetIndexData()
		{
			string text = SelectedJob.JobGuid;
			int num = Application.CompanyId;
			// Under AldaNor authentication the job's RefGuid and own company id are used instead
			// of JobGuid and the application's company id.
			if (MasApplication.Current.AuthenticationMethod == AuthenticationMethods.AldaNor)
			{
				text = SelectedJob.RefGuid;
				num = SelectedJob.CompanyId;
			}
			// One Index is built per queued file, in list order. Its entries are positional, so
			// reordering or removing an Add call changes which value lands in each field.
			List<Index> list = new List<Index>();
			foreach (FileInfoDetails item in filesToUpload)
			{
				Index index = new Index();
				switch (CabinetType)
				{
				// Attachment entries are the identifier, company id, description, internal flag
				// and the file name without its path.
				case AldanorCabinet.DocStorageAttachments:
				{
					index.Cabinet = "DocStorageJobAttachmentsCabinet";
					index.EntryCollection.Add(text);
					index.EntryCollection.Add(num.ToString());
					index.EntryCollection.Add(item.Description);
					index.EntryCollection.Add(item.IsInternal.ToString());
					index.EntryCollection.Add(Path.GetFileName(item.FileName));
					break;
				}
				case AldanorCabinet.PODStore:
				{
					index.Cabinet = "DocStoragePODsCabinet";
					index.EntryCollection.Add(text);
					index.EntryCollection.Add(num.ToString());
					index.EntryCollection.Add(item.Description);
					index.EntryCollection.Add(item.IsInternal.ToString());
					index.EntryCollection.Add(SelectedJob.LatestStatus.JobId);
					index.EntryCollection.Add(SelectedJob.CustomerReference);
					index.EntryCollection.Add(item.AdditionalData[0]);
					index.EntryCollection.Add(SelectedJob.CompanyManpack3Reference);
					// The POD date is the value ProcessImage stored in the second extra field. If
					// it does not parse, the current time is used.
					DateTime result = DateTime.Now;
					if (!DateTime.TryParse(item.AdditionalData[1], out result))
					{
						result = DateTime.Now;
					}
					index.EntryCollection.Add(DateFunctions.DateTimeString(result));
					index.EntryCollection.Add(Path.GetFileName(item.FileName));
					// The delivery time falls back to now when the job has none.
					DateTime result2 = DateTime.Now;
					if (SelectedJob.DeliveryDateTime.HasValue)
					{
						result2 = SelectedJob.DeliveryDateTime.Value;
					}
					index.EntryCollection.Add(DateFunctions.DateTimeString(result2));
					// Two specific company ids get a different value in this position: the
					// delivery diary line or the delivery address's first line. All other
					// companies get Reference2.
					if (SelectedJob.CompanyId == CompanyLogic.MelteMex.COMPANY_ID)
					{
						index.EntryCollection.Add(SelectedJob.GetDeliveryDiaryLine());
					}
					else if (SelectedJob.CompanyId == CompanyLogic.Evvarex.COMPANY_ID)
					{
						index.EntryCollection.Add(SelectedJob.ToAddress.AddressLine1);
					}
					else
					{
						index.EntryCollection.Add(SelectedJob.Reference2);
					}
					index.EntryCollection.Add(SelectedJob.Reference3);
					index.EntryCollection.Add(SelectedJob.StageNumber.ToString());
					index.EntryCollection.Add(SelectedJob.VehicleRegistration.ToString());
					// The value of the first goods entry is used, or an empty string when there
					// are no goods.
					if (SelectedJob.Goods.Count > 0)
					{
						index.EntryCollection.Add(SelectedJob.Goods.FirstOrDefault().Value);
					}
					else
					{
						index.EntryCollection.Add("");
					}
					index.EntryCollection.Add(SelectedJob.Conformed);
					index.EntryCollection.Add("0 0");
					index.EntryCollection.Add("");
					index.EntryCollection.Add("Y");
					break;
				}
				case AldanorCabinet.DocStorageInvoices:
				{
					index.Cabinet = "DocStorageInvoicesCabinet";
					index.EntryCollection.Add(text);
					index.EntryCollection.Add(num.ToString());
					index.EntryCollection.Add(item.Description);
					index.EntryCollection.Add(item.IsInternal.ToString());
					index.EntryCollection.Add(SelectedJob.CompanyManpack3Reference);
					index.EntryCollection.Add("TODO");
					index.EntryCollection.Add("TODO");
					index.EntryCollection.Add(Path.GetFileName(item.FileName));
					index.EntryCollection.Add("TODO");
					break;
				}
				}
				// Filename keeps the full stored name, while the entries hold only the file part
				// from Path.GetFileName. A CabinetType not handled above sets no cabinet and adds
				// no entries.
				index.Filename = item.FileName;
				list.Add(index);
			}
			// All indexes are serialized into one string, which UploadFiles passes to the zip
			// queue.
			return CompressionManager.SerializeTypeToString(list);
		}
		private long GetAllFileSize()
		{
			// The platform file helper computes the total over the current list on every call, so
			// AvailableSpace, UsedSpace and the limit check each re-read it.
			return Xamarin.Forms.DependencyService.Get<IFileHelper>(DependencyFetchTarget.GlobalInstance).GetAllFileSize(filesToUpload);
		}
		private void filesToUpload_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
			{
				RefreshTotals();
			}
		}
	}
}
