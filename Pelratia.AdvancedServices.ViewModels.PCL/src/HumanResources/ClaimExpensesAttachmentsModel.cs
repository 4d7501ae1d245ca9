/*
 * View model for the attachments of one expense claim. The Add command takes a photo and passes
 * the returned string to ProcessImage. ProcessImage splits that string on '#' into a file path and
 * an access token, and checks that the file exists. AddNewFileAsync then builds the upload record
 * on a background task, using CreateFileToAdd, and adds it to the claim's
 * AttachmentUploadCollection on the dispatcher. Delete also changes that collection on the
 * dispatcher, and UpdateUi derives the empty-list label from it.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Base.IO;
using Pelratia.Common.UI;
using Pelratia.DIP;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
	/// <summary>
	/// ClaimExpenseModal VM
	/// </summary>
	public class ClaimExpensesAttachmentsModel : BaseView
	{
		/// <summary>
		/// Gate for executeAdd. It is cleared when a capture starts, and a one-shot 3-second timer
		/// sets it back. Taps within 3 seconds of an accepted tap are ignored, whether or not the
		/// capture has finished.
		/// </summary>
		bool canGetUpload = true;

		public ClaimExpensesAttachmentsModel() : base()
		{
		}
		/// <summary>
		/// Claim
		/// </summary>
		ExpenseClaim expenseClaim;
		public ExpenseClaim ExpenseClaim
		{
			get { return expenseClaim; }
			set
			{
				if (this.OnPropertyChanging(expenseClaim, value))
				{
					expenseClaim = value;
					OnPropertyChanged("ExpenseClaim");
				}
				// Runs on every set, even when the value is unchanged, so the label always
				// reflects the current claim.
				UpdateUi();
			}
		}

		/// <summary>
		/// Attachments
		/// </summary>
		ObservableCollection<FilePreview> attachments;
		public ObservableCollection<FilePreview> Attachments
		{
			get { return attachments; }
			set
			{
				if (this.OnPropertyChanging(attachments, value))
				{
					attachments = value;
					OnPropertyChanged("Attachments");
				}
			}
		}

		/// <summary>
		/// IsEditable
		/// </summary>
		bool isEditable;
		public bool IsEditable
		{
			get { return isEditable; }
			set
			{
				if (this.OnPropertyChanging(isEditable, value))
				{
					isEditable = value;
					OnPropertyChanged("IsEditable");
				}
			}
		}

		/// <summary>
		/// NoAttachments
		/// </summary>
		bool noAttachmentsLabelVisible;
		public bool NoAttachmentsLabelVisible
		{
			get { return noAttachmentsLabelVisible; }
			set
			{
				noAttachmentsLabelVisible = value;
				OnPropertyChanged("NoAttachmentsLabelVisible");
			}
		}

		private void UpdateUi()
		{
			// The label shows only when the claim and its collection both exist and the collection
			// is empty; a null claim or a null collection hides it.
			if (expenseClaim != null && expenseClaim.AttachmentUploadCollection != null && expenseClaim.AttachmentUploadCollection.Count == 0)
			{
				NoAttachmentsLabelVisible = true;
			}
			else
			{
				NoAttachmentsLabelVisible = false;
			}
		}

		/// <summary>
		/// Command to Add More Attachments
		/// </summary>
		DelegateCommand<Object> add;
		public ICommand Add
		{
			get
			{
				if (add == null)
				{
					add = new DelegateCommand<Object>(executeAdd);
				}
				return add;
			}
		}

		private async void executeAdd(Object arg)
		{
			try
			{
				if(canGetUpload)
				{
					// Returning false makes the Xamarin timer fire once. It is started before the
					// photo is taken, so the 3-second window counts from the tap.
					Device.StartTimer(new TimeSpan(0, 0, 3), () =>
					{
						canGetUpload = true;
						return false;
					});

					canGetUpload = false;

					string file = await CameraManager.TakePhoto(ClientDataCache.DisableSimpleCamera);

					if (file != null && !String.IsNullOrEmpty(file))
					{
						this.ProcessImage(file, true);
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		/// <summary>
		/// Command to go back to claim expense list
		/// </summary>
		DelegateCommand<Object> close;
		public ICommand Close
		{
			get
			{
				if (close == null)
				{
					close = new DelegateCommand<Object>(executeClose);
				}
				return close;
			}
		}

		private void executeClose(Object arg)
		{
			OnActionCompleted(ViewActionType.Close, "Close");
		}
		/// <summary>
		/// Runs on the dispatcher. It removes the item only when a claim is set and already
		/// contains it; any exception is logged.
		/// </summary>
		public void Delete(FileInfoDetails fileInfoDetails)
		{
			CurrentDispatcher.BeginInvoke(() =>
			{
				try
				{
					if (expenseClaim != null && expenseClaim.AttachmentUploadCollection.Contains(fileInfoDetails))
					{
						expenseClaim.AttachmentUploadCollection.Remove(fileInfoDetails);
					}
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}
			});
		}

		public void ProcessImage(string result, bool scale)
		{
			try
			{
				if (!String.IsNullOrEmpty(result))
				{
					// For example, "a.jpg#tok" gives "a.jpg" as the first element, so the
					// existence check ignores anything after the first '#'.
					string[] fileLocations = result.Split(new char[] { '#' });

					if (DependencyService.Get<IFileHelper>().FileExists(fileLocations.First()))
					{
						// With no '#', element 1 stays null and AccessToken becomes "". With a
						// '#', the split array replaces this one, and element 1 is the text after
						// the first '#'.
						string[] takePictureResponse = new string[3];

						if (result.ToLower().Contains("#"))
						{
							takePictureResponse = result.Split(new char[] { '#' });
						}
						else
						{
							takePictureResponse[0] = result;
						}
						var handler = DependencyService.Get<IFileHelper>();

						FileInfoDetails file = new FileInfoDetails()
						{
							FileLocation = takePictureResponse[0],
							FileName = DependencyService.Get<IFileHelper>().GetFileNameFromFilePath(takePictureResponse[0]),
							IsInternal = false,
							AccessToken = takePictureResponse[1] == null ? "" : takePictureResponse[1]
						};

						if (file != null)
						{
							// Not awaited, so ProcessImage returns before the file has been added.
							AddNewFileAsync(file, scale);
						}
					}
					else
					{
						WindowManager.ShowToast(Application.LanguageManager.GetString("ClaimExpensesAttachmentsFileMissing"));
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		public void AddNewFileAsync(FileInfoDetails file, bool scale)
		{
			// The dialog is hidden in the dispatcher's finally block or, if CreateFileToAdd
			// throws, in the outer catch.
			WindowManager.ShowWaitDialog();
			Task.Run
			(
				async () =>
				{
					try
					{
						// Runs on the thread pool. A null result, such as for a name that is too
						// long, adds nothing, but the label is still refreshed and the dialog
						// hidden.
						FileInfoDetails fileToAdd = await CreateFileToAdd(file, scale);

						// The collection is changed back on the dispatcher because this code runs
						// inside Task.Run.
						CurrentDispatcher.BeginInvoke(() =>
						{
							try
							{
								if (fileToAdd != null)
								{
									ExpenseClaim.AttachmentUploadCollection.Add(fileToAdd);
								}
								UpdateUi();
							}
							catch (Exception ex)
							{
								ErrorLogger.WriteLog(ex);
							}
							finally
							{
								WindowManager.HideWaitDialog(); ;
							}
						});
					}
					catch (Exception ex)
					{
						ErrorLogger.WriteLog(ex);
						WindowManager.HideWaitDialog();
					}
				});
		}

		private async Task<FileInfoDetails> CreateFileToAdd(FileInfoDetails file, bool scale)
		{
			// Names longer than 50 characters are rejected with a warning and yield null.
			if (file.FileName.Length > 50)
			{
				MessageWindow.Show(String.Format(Application.LanguageManager.GetString("AttachJobAttachmentNameTooLong"), file.FileName), MessageWindowIconEnum.Warning);
				return null;
			}


			IFileHelper iFileHelper = DependencyService.Get<IFileHelper>();
			FileInfoDetails fileToUpload;
			// The extension is the text after the last '.', upper-cased, so "/d/photo.jpeg" gives
			// "JPEG". A path with no '.' yields the whole path and falls to the default case.
			string ext = file.FileLocation.Split(new Char[] { '.' }).LastOrDefault().ToUpper();

			// JPG, JPEG and BMP get a copy with an optional scaled stream and a thumbnail added
			// after the switch. PNG gets a copy with only a thumbnail. Any other extension returns
			// the input unchanged, without a thumbnail.
			switch (ext)
			{
				case "JPG":
				case "JPEG":
				case "BMP":
					fileToUpload = new FileInfoDetails
					{
						FileName = file.FileName,
						Description = file.Description,
						FileLocation = file.FileLocation,
						IsInternal = file.IsInternal,
					};
					if (scale)
					{
						fileToUpload.ScaledImageStream = await iFileHelper.AttemptToScaleImageAsync(file).ConfigureAwait(false);
					}
					else
					{
						fileToUpload.ScaledImageStream = null;
					}
					break;
				case "PNG":
					var fileToUploadThumbnail = new FileInfoDetails
					{
						FileName = file.FileName,
						Description = file.Description,
						FileLocation = file.FileLocation,
						IsInternal = file.IsInternal,
					};
					// Uses the same thumbnail arguments as the JPG/BMP path below.
					fileToUploadThumbnail.Thumbnail = await iFileHelper.CreateThumbnailAsync(file, 60, 60, 80).ConfigureAwait(false);
					return fileToUploadThumbnail;
				default:
					return file;
			}
			fileToUpload.Thumbnail = await iFileHelper.CreateThumbnailAsync(file, 60, 60, 80).ConfigureAwait(false);

			return fileToUpload;
		}
	}
}
