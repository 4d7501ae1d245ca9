/*
 * Lets the user attach files to job status changes, working on one selected change at a time.
 * Assigning StatusChangeCollection selects its first entry. MovePrevious and MoveNext step a
 * stored index and reassign SelectedStatusChange, whose setter recomputes that index and refreshes
 * the space totals. The Add command takes a photo and feeds the returned string through
 * ProcessImage into AddNewFile, which adds the file to the selected change's UploadCollection;
 * DeleteFiles removes selected files from it. UsedSpace and AvailableSpace are recomputed on every
 * read from the selected change's uploads, so the code that alters the uploads ends by calling
 * RefreshTotals to notify bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base.IO;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;
using Pelratia.AdvancedServices.DataClient;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
	public class AttachProofDocumentationModel : BaseView
	{
		public SuspendableObservableCollection<JobStatusChange> StatusChangeCollection
		{
			get => statusChangeCollection;
			set
			{
				statusChangeCollection = value;
				// A null collection is stored, but the current selection is left untouched.
				if (statusChangeCollection != null)
				{
					SelectedStatusChange = statusChangeCollection.FirstOrDefault();
				}
			}
		}

		public JobStatusChange SelectedStatusChange
		{
			get => selectedStatusChange;
			set
			{
				selectedStatusChange = value;
				// Assigning null falls back to the first entry, so the selection is empty only
				// when the collection is; the index is then 0.
				if (selectedStatusChange == null)
				{
					selectedStatusChange = statusChangeCollection.FirstOrDefault();
					selectedIndex = 0;
				}
				else
				{
					// The index is kept in step with the chosen entry so MovePrevious and MoveNext
					// continue from it.
					selectedIndex = statusChangeCollection.IndexOf(selectedStatusChange);
				}
				OnPropertyChanged(nameof(SelectedStatusChange));
				RefreshTotals();
			}
		}

		public string AvailableSpace
		{
			get
			{
				// Against the 4,194,304-byte limit, uploads totalling 5,000,000 bytes would give a
				// negative figure, which is clamped to 0.
				var available = UploadLimit - GetAllFileSize();
				if (available < 0)
					available = 0;
				return available.FileSizeInBytesToString();
			}
		}

		public string UsedSpace
		{
			get
			{
				return GetAllFileSize().FileSizeInBytesToString();
			}
		}

		/// <summary>
		/// 4 * 1024 * 1024 = 4,194,304 bytes, compared with the total of the selected change's
		/// uploads only.
		/// </summary>
		private long UploadLimit = 4 * 1024 * 1024;
		private int selectedIndex;
		private SuspendableObservableCollection<JobStatusChange> statusChangeCollection = new SuspendableObservableCollection<JobStatusChange>();

		private JobStatusChange selectedStatusChange;

		public AttachProofDocumentationModel() : base()
		{
			
		}

		public override void Initialize()
		{
			OnActionCompleted(ViewActionType.Initialize);
		}

		private void ProcessImage(String result, Boolean scale)
        {
            if (!string.IsNullOrEmpty(result))
            {
                // The result is either a bare path or "path#token": for "a/photo.jpg#abc" the
                // location is "a/photo.jpg" and the token is "abc". Without a '#', slot 1 stays
                // null, so AccessToken is null, and parts after a second '#' are ignored.
                var paraSplit = new String[3];
                if (result.ToLower().Contains("#"))
                {
                    paraSplit = result.Split('#');
                }
                else
                {
                    paraSplit[0] = result;
                }

                var file = new FileInfoDetails
                {
                    FileLocation = paraSplit[0],
                    FileName = DependencyService.Get<Base.IFileHelper>().GetFileNameFromFilePath(paraSplit[0]),
                    IsInternal = false,
                    AccessToken = paraSplit[1]
                };

                AddNewFile(file, scale);
                // The refresh for "ItemLabel" is raised even when AddNewFile skipped the file as a
                // duplicate or an over-long name.
                OnActionCompleted(ViewActionType.Refresh, "ItemLabel");
            }
        }

		public void AddNewFile(FileInfoDetails file, Boolean scale)
        {
			// A file whose FileLocation is already among the selected change's uploads is ignored
			// without a message.
			if (SelectedStatusChange.UploadCollection.Where(o => o.FileLocation == file.FileLocation).FirstOrDefault() == null)
				{
				// Names over fifty characters are rejected with an error, and nothing is added.
				if (file.FileName.Length > 50)
				{
					MessageWindow.Show("The file name " + file.FileName + " is longer than fifty characters and cannot be uploaded!", MessageWindowIconEnum.Error);
					RefreshTotals();
					return;
				}
                var myInst = DependencyService.Get<Base.IFileHelper>();
                
                // The extension is the text after the last '.', upper-cased, so "scan.Jpeg"
                // matches "JPEG". A location with no dot yields the whole location and falls to
                // the default case.
                switch (file.FileLocation.Split('.').LastOrDefault().ToUpper())
                {
                    case "JPG":
                    case "JPEG":
                    case "BMP":
						// JPG, JPEG and BMP files are stored as a new object with a 60 by 60
						// thumbnail; a scaled image stream is attached as well only when scale is
						// true.
						if (scale)
							SelectedStatusChange.UploadCollection.Add(new FileInfoDetails
							{
								FileName = file.FileName,
								Description = file.Description,
								FileLocation = file.FileLocation,
								IsInternal = file.IsInternal,

                                ScaledImageStream = myInst.AttemptToScaleImage(file),
                                Thumbnail = myInst.CreateThumbnail(file, 60, 60, 80)
							});
						else
							SelectedStatusChange.UploadCollection.Add(new FileInfoDetails
							{
								FileName = file.FileName,
								Description = file.Description,
								FileLocation = file.FileLocation,
								IsInternal = file.IsInternal,

								ScaledImageStream = null,
								Thumbnail = myInst.CreateThumbnail(file, 60, 60, 80)
							}); break;
                    // PNG files get a thumbnail but are not scaled, whatever scale says.
                    case "PNG":
                        SelectedStatusChange.UploadCollection.Add(new FileInfoDetails
                        {
                            FileName = file.FileName,
                            Description = file.Description,
                            FileLocation = file.FileLocation,
                            IsInternal = file.IsInternal,
                            Thumbnail = myInst.CreateThumbnail(file, 60, 60, 80)
                        });

                        break;
                    // Every other extension stores the passed object itself rather than a copy.
                    default:
					// Other types such as pdf do not have a thumbnail
					SelectedStatusChange.UploadCollection.Add(file);
					break;
                }
				
				RefreshTotals();
			}
		}

		/// <summary>
		/// Asks for confirmation, then removes each upload of the selected change whose IsSelected
		/// is true. The matches are copied with ToList first because removing items while
		/// enumerating the live Where query would change the collection mid-enumeration. After a
		/// Yes, the totals are refreshed even if nothing was removed.
		/// </summary>
		public async void DeleteFiles()
		{
			var result = await MessageWindow.ShowAsync("Confirm deletion", "Are you sure you want to delete the selected file(s)?", MessageWindowButtonEnum.YesNo);
			if (result == MessageWindow.ResultYes)
			{
				if (SelectedStatusChange != null)
				{
					foreach (var file in SelectedStatusChange.UploadCollection.Where(o => o.IsSelected == true).ToList())
					{
						SelectedStatusChange.UploadCollection.Remove(file);
					}
				}

				RefreshTotals();

            }
		}

        private long GetAllFileSize()
        {
			// With no selection the used size is 0, so AvailableSpace shows the whole limit.
			if (SelectedStatusChange != null)
				return DependencyService.Get<Base.IFileHelper>().GetAllFileSize(SelectedStatusChange.UploadCollection);
			else
				return 0;
        }

		/// <summary>
		/// Only raises change notifications; the figures themselves are recomputed when bindings
		/// read them.
		/// </summary>
		public void RefreshTotals()
		{
			OnPropertyChanged("AvailableSpace");
			OnPropertyChanged("UsedSpace");
		}

		private DelegateCommand<object> movePrevious;
		/// <summary>
		/// The command is created on first read, and the same instance is returned afterwards.
		/// </summary>
		public ICommand MovePrevious
		{
			get
			{
				if (movePrevious == null)
				{
					movePrevious = new DelegateCommand<object>(executeMovePrevious);
				}
				return movePrevious;
			}
		}

		private void executeMovePrevious(object arg)
		{
			selectedIndex--;
			// Clamps at the first item, so MovePrevious on the first entry stays there; an empty
			// collection leaves the selection empty.
			if (selectedIndex <= 0)
			{
				selectedIndex = 0;
			}
			// Assigning through the property rather than the field recomputes selectedIndex and
			// refreshes the totals.
			SelectedStatusChange = statusChangeCollection.ElementAtOrDefault(selectedIndex);
		}

		private DelegateCommand<object> moveNext;
		public ICommand MoveNext
		{
			get
			{
				if (moveNext == null)
				{
					moveNext = new DelegateCommand<object>(executeMoveNext);
				}
				return moveNext;
			}
		}
		private void executeMoveNext(object arg)
		{
			selectedIndex++;
			// Clamps at the last item; on an empty collection the index becomes -1 and the
			// selection stays empty.
			if (selectedIndex >= statusChangeCollection.Count)
			{
				selectedIndex = statusChangeCollection.Count - 1;
			}
			SelectedStatusChange = statusChangeCollection.ElementAtOrDefault(selectedIndex);
		}

		/// <summary>
		/// Gate that lets Add open the camera at most once every three seconds.
		/// </summary>
		private bool canGetUpload = true;

        private DelegateCommand<object> add;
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

        /// <summary>
        /// A three-second one-shot timer starts before the camera opens; its callback returns
        /// false, so it does not repeat. It reopens the gate after three seconds whether or not the
        /// photo has finished, and a tap inside that window does nothing.
        /// </summary>
        private async void executeAdd(object arg)
        {
            try
            {
                if (canGetUpload)
                {
                    Device.StartTimer(new TimeSpan(0, 0, 3),
                    ()
                    =>
                    {
                        canGetUpload = true;
                        return false;
                    });

                    canGetUpload = false;
                    var result = await CameraManager.TakePhoto(ClientDataCache.DisableSimpleCamera);
						
                    // Photos go through ProcessImage with scale set, so JPG, JPEG and BMP photos
                    // get a scaled stream.
                    if (result != null && !string.IsNullOrEmpty(result))
                    {
                        ProcessImage(result, true);
                    }

                }
            }
            catch (Exception ex)
            {
                // The method is async void, so an exception is logged and swallowed here rather
                // than left to escape with no caller to receive it.
                ErrorLogger.WriteLog(ex);
            }
            
        }
	}
}
