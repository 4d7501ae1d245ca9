/*
 * Lets the user attach photos and other files to one inspection question and remove them again.
 * The Add command takes a photo, and ProcessImage splits the camera result into a location and an
 * access token, then passes them to AddFile. AddFile rejects a file name already attached anywhere
 * in the current definition and runs the file validator. For an image it copies the file into the
 * external storage directory, then appends a ResponseItemAttachment to the question's response
 * item. AddFile reads Question, and for images Group, so both need to be set before a file is
 * added. Delete removes the attachments flagged IsSelected once the user confirms.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    public class FilesForQuestionModel : InspectionBaseModel
    {
        /// <summary>
        /// Resolved once per instance from the Xamarin DependencyService, so the platform
        /// implementation supplies the storage directory, copying, scaling, thumbnails and creation
        /// dates.
        /// </summary>
        private IFileHelper fileHelper = DependencyService.Get<IFileHelper>();

        /// <summary>
        /// Destination directory joined to file names by plain concatenation with no separator
        /// added; if the constructor lookup fails it stays "", and the copy target becomes the bare
        /// file name.
        /// </summary>
        private string localpath = "";
        /// <summary>
        /// Gate against repeated camera launches: executeAdd clears it before opening the camera
        /// and a one-shot timer sets it back after three seconds.
        /// </summary>
        private bool canGetUpload = true;

        public FilesForQuestionModel()
        {
            try
            {
                // A failure here is only logged, so the model still constructs with an empty
                // localpath.
                localpath = fileHelper.GetExternalStoragePublicDirectory();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #region properties
        private Question question;
        public Question Question
        {
            set
            {
                question = value;
                OnPropertyChanged("Question");
            }
            get { return question; }
        }

        private QuestionGroup group;
        public QuestionGroup Group
        {
            set
            {
                group = value;
                OnPropertyChanged("Group");
            }
            get { return group; }
        }

        private ResponseItemAttachment selectedItem;
        public ResponseItemAttachment SelectedItem
        {
            set
            {
                // The field is assigned and the notification raised only when OnPropertyChanging
                // returns true for the old and new values.
                if (OnPropertyChanging(selectedItem, value))
                {
                    selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
            get { return selectedItem; }
        }

        #endregion

        #region commands
        #region Select command

        private DelegateCommand<ResponseItemAttachment> select;

        public ICommand Select
        {
            get
            {
                if (select == null)
                {
                    // Created on first read and reused, so every binding to Select shares one
                    // command instance; Add, Delete and Close follow the same pattern.
                    select = new DelegateCommand<ResponseItemAttachment>(executeSelect);
                }

                return select;
            }
        }

        void executeSelect(ResponseItemAttachment arg)
        {
            // A null argument is ignored; otherwise the choice is stored and the view is asked to
            // close with "AddNotes" as the action name.
            if (arg != null)
            {
                SelectedItem = arg;
                OnActionCompleted(ViewActionType.CloseView, "AddNotes");
            }
        }
        #endregion Select command

        #region New note command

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

        async void executeAdd(object arg)
        {
            try
            {
                // A tap while the gate is closed does nothing, so a second tap within three
                // seconds of the first is dropped.
                if (canGetUpload)
                {
                    // The timer starts before the camera opens, so the gate reopens three seconds
                    // after the tap however long the camera stays open; returning false stops the
                    // timer after one firing.
                    Device.StartTimer(new TimeSpan(0, 0, 3), () =>
                    {
                        canGetUpload = true;
                        return false;
                    });
                    canGetUpload = false;

                    // The result is a file path that may carry a '#' and an access token, which
                    // ProcessImage separates; a null or empty result means no photo was taken and
                    // nothing is added.
                    string result = await CameraManager.TakePhoto(ClientDataCache.DisableSimpleCamera);

                    if (result != null && !string.IsNullOrEmpty(result))
                    {
                        // Photos are added with scaling on, so AddFile stores a scaled image
                        // stream as well as the thumbnail.
                        ProcessImage(result, true);
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion New note command

        #region Delete command

        private DelegateCommand<object> delete;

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

        /// <summary>
        /// Confirmation and removal both happen in DeleteSelectedFiles; this handler ignores its
        /// argument.
        /// </summary>
        void executeDelete(object arg)
        {
            DeleteSelectedFiles();
        }

        #endregion Delete command

        #region Close command

        private DelegateCommand<object> close;

        public ICommand Close
        {
            get
            {
                if (close == null)
                {
                    close = new DelegateCommand<object>(executeClose);
                }

                return close;
            }
        }

        void executeClose(object arg)
        {
            OnActionCompleted(ViewActionType.CloseView, "Close");
        }

        #endregion Close command

        #endregion Commands

        /// <summary>
        /// Returns "" when the file is added and a user message when it is refused or the copy
        /// fails; any other exception is logged and also returns "". The checks run in order: file
        /// name across the whole current definition, the validator against this question's existing
        /// attachments, then the extension choosing the image or the plain path.
        /// </summary>
        public string AddFile(FileInfoDetails file, bool scale)
        {
            string result = "";
            try
            {
                // check if a file of the same name has already been added
                if (!InspectionData.FileExists(file.FileName))
                {
                    // check if the file has valid type
                    if (!FileInfoValidator.ValidateFile(file, FileInfoValidationType.AnsType2, question.ResponseItem.ResponseItemAttachments.Select(o => {return o.FileInfo;}).ToList() ).IsValid)
                    {
                        // Any failed validation gives this image-type message, whatever the
                        // validator's actual reason was.
                        result = "The file you chose is not a valid image type.";
                    }
                    else
                    {

                        // The extension is the text after the last '.' of FileLocation,
                        // upper-cased: "/pics/IMG_01.jpg" gives "JPG". A location with no dot
                        // gives the whole location upper-cased, which takes the non-image branch.
                        string ext = file.FileLocation.Split('.').LastOrDefault().ToUpper();
                        // The comparison is exact, so only JPG, JPEG, BMP and PNG are copied
                        // locally and given a thumbnail and scaled stream.
                        if (ext == "JPG" || ext == "JPEG" || ext == "BMP" || ext == "PNG")
                        {
                            // copy the file from the location given to the app local directory
                            if (!fileHelper.FileExists(localpath + file.FileName))
                            {
                                // The copy is skipped when a file of that name already exists
                                // locally. If it fails, the message is set, yet the attachment
                                // below is still added pointing at the local path.
                                try
                                {
                                    fileHelper.CopyFile(file.FileLocation, localpath + file.FileName);
                                }
                                catch
                                {
                                    result = "Unable to process image.";
                                }
                            }


                            // add an image attachment to the list
                            question.ResponseItem.ResponseItemAttachments.Add(new ResponseItemAttachment()
                            {
                                ResponseIdentifier = question.ResponseItem.ResponseIdentifier,
                                ResponseItemIdentifier = question.ResponseItem.ItemIdentifier,
                                CompanyId = Core.Application.CompanyId,
                                FileName = file.FileName,
                                OriginalFileDate = fileHelper.FileCreationDate(file),
                                TabPageIndex = Group.DisplayIndex,
                                TabPageText = Group.Text,
                                FileInfo =
                                new FileInfoDetails()
                                {
                                    FileName = file.FileName,
                                    Description = file.Description,
                                    FileLocation = localpath + file.FileName,
                                    IsInternal = file.IsInternal,
                                    ScaledImageStream = scale ? fileHelper.AttemptToScaleImage(file) : null,
                                    Thumbnail = fileHelper.CreateThumbnail(file, 60, 60, 80),
                                }
                            });
                        }
                        else
                        {
                            // Non-image files keep the caller's FileInfoDetails as they are:
                            // nothing is copied, scaled or thumbnailed, and no tab page or
                            // original date is recorded.
                            question.ResponseItem.ResponseItemAttachments.Add(new ResponseItemAttachment()
                            {
                                ResponseIdentifier = question.ResponseItem.ResponseIdentifier,
                                ResponseItemIdentifier = question.ResponseItem.ItemIdentifier,
                                CompanyId = Core.Application.CompanyId,
                                FileName = file.FileName,
                                FileInfo = file,
                            });
                        }

                    }
                }
                else
                {
                    // The duplicate test compares file names only, so a different file with the
                    // same name is refused too.
                    result = "The file you chose has already been attached to this inspection";
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return result;
        }
        /// <summary>
        /// Example: "/img/a.jpg#tok" splits into ["/img/a.jpg", "tok"], giving location
        /// "/img/a.jpg" and token "tok". Without a '#', slot 0 holds the whole string and the token
        /// stays null from the three-slot array. Segments after a second '#' are ignored, and
        /// "a.jpg#" gives an empty token.
        /// </summary>
        public void ProcessImage(string result, bool scale)
        {
            try
            {

                // check for access token in result #
                string[] accessToken = new string[3];
                if (result.ToLower().Contains("#"))
                {
                    // Split replaces the three-slot array. A string containing a '#' yields at
                    // least two parts, so index 1 below still exists.
                    accessToken = result.Split('#');
                }
                else
                {
                    accessToken[0] = result;
                }

                if (!string.IsNullOrEmpty(result))
                {
                    // The file name is taken from the path by a freshly resolved IFileHelper.
                    // Camera files are marked as not internal.
                    FileInfoDetails fid = new FileInfoDetails()
                    {
                        FileLocation = accessToken[0],
                        AccessToken = accessToken[1],
                        FileName = (DependencyService.Get<IFileHelper>()).GetFileNameFromFilePath(accessToken[0])
                    ,
                        IsInternal = false
                    };

                    // AddPhoto to the list of photos
                    string tmp = AddFile(fid, scale);
                    // Success returns "", so a toast appears only for a refusal or a copy failure.
                    if (!string.IsNullOrEmpty(tmp))
                    {
                        WindowManager.ShowToast(tmp, ToastLength.Long);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        /// <summary>
        /// async void: callers cannot await the result, and exceptions surface only in the log.
        /// Nothing is removed unless the user answers Yes.
        /// </summary>
        public async void DeleteSelectedFiles()
        {
            try
            {
                // confirm deletion
                string answer = await MessageWindow.ShowAsync("Confirm deletion", "Are you sure you want to delete the selected file(s)?", MessageWindowButtonEnum.YesNo);    
                if (answer == MessageWindow.ResultYes)
                {
                    // ToList takes a snapshot of the selected items first, because removing from a
                    // standard .NET collection while enumerating it throws
                    // InvalidOperationException.
                    foreach (ResponseItemAttachment attachment in question.ResponseItem.ResponseItemAttachments.Where(a => a.IsSelected).ToList())
                    {
                        question.ResponseItem.ResponseItemAttachments.Remove(attachment);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
