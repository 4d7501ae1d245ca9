/*
 * Bindable view-model for one file entry. Most setters raise PropertyChanged. Size lookup, image
 * scaling and thumbnail creation go through a platform IFileHelper obtained from
 * DependencyService. Clone copies the entry through the copy constructor. CheckForChanges compares
 * the entry against a snapshot and sets HasChanges. AdditionalData is expected to hold exactly 20
 * slots, because the copy constructor and CheckForChanges index positions 0 to 19 directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.Base.IO
{
    public class FileInfoDetails : NotifyableBase
    {
        private string fileName = "";
        public string FileName
        {
            get { return fileName; }
            set 
            { 
                fileName = value;
                OnPropertyChanged("FileName");
            }
        }

        private string description = "";
        public string Description
        {
            get { return description; }
            set 
            { 
                description = value;
                OnPropertyChanged("Description");
            }
        }

        private string accessToken = "";
        public string AccessToken
		{
			get { return accessToken; }
			set
			{
				accessToken = value;
				OnPropertyChanged("AccessToken");
			}
		}

        private bool isInternal = false;
        public bool IsInternal
        {
            get { return isInternal; }
            set
            {
                isInternal = value;
                OnPropertyChanged("IsInternal");
            }
        }

        private List<string> additionalData = new List<string>();
        /// <summary>
        /// If the setter is given a list shorter than 20, copying or comparing this entry throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public List<string> AdditionalData
        {
            get { return additionalData; }
            set { additionalData = value; }
        }

        public string FileSizeString
        {
            get
            {
                return "";
            }
        }


        /// <summary>
        /// Fills the 20 AdditionalData slots with empty strings, which the copy constructor and
        /// CheckForChanges index directly.
        /// </summary>
        public FileInfoDetails()
        {
            for (int ctr = 1; ctr <= 20; ctr++)
                additionalData.Add("");
        }

        /// <summary>
        /// Copies the fields directly, so no PropertyChanged fires. The clone shares the same
        /// MemoryStream instance. accessToken and hasChanges are not copied, so the clone keeps its
        /// defaults: an empty token and HasChanges set to false.
        /// </summary>
        public FileInfoDetails(FileInfoDetails original) : this()
        {
            fileLocation = original.fileLocation;
            fileName = original.fileName;
            description = original.description;
            isInternal = original.isInternal;
            thumbnail = original.thumbnail;
            scaledImageStream = original.scaledImageStream;
            isSelected = original.isSelected;
            for (int ctr = 0; ctr <= 19; ctr++)
                additionalData[ctr] = original.additionalData[ctr];
        }

        public string IsInternalLabel
        {
            get
            {
                if (isInternal)
                    return "Yes";
                else
                    return "No";
            }
        }

        private MemoryStream scaledImageStream = null;
        public MemoryStream ScaledImageStream
        {
            get { return scaledImageStream; }
            set { scaledImageStream = value; }
        }

        private string fileLocation = "";
        public string FileLocation
        {
            get { return fileLocation; }
            set
            {
                fileLocation = value;
                OnPropertyChanged("FileLocation");
            }
        }

        private string thumbnail = "";
        public string Thumbnail
        {
            get { return thumbnail; }
            set
            {
                thumbnail = value;
                OnPropertyChanged("Thumbnail");
            }
        }

        private bool isSelected = false;
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public string FileSize
        {
            get
            {
                // Asks the platform helper for the size in bytes on every read, then formats it
                // for display.
                return ConversionFunctions.FileSizeInBytesToString(DependencyService.Get<IFileHelper>().GetFileSize(this));
            }
        }


        private bool hasChanges = false;
        public bool HasChanges
        {
            get { return hasChanges; }
            set
            {
                hasChanges = value;
                OnPropertyChanged("HasChanges");
            }
        }

        /// <summary>
        /// Re-raises notifications for the displayed properties, including the computed ones.
        /// AccessToken and HasChanges are not included.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("FileName");
            OnPropertyChanged("Description");
            OnPropertyChanged("IsInternal");
            OnPropertyChanged("AdditionalData");
            OnPropertyChanged("FileSizeString");
            OnPropertyChanged("IsInternalLabel");
            OnPropertyChanged("FileLocation");
            OnPropertyChanged("Thumbnail");
            OnPropertyChanged("IsSelected");
            OnPropertyChanged("FileSize");
        }

        public void GenerateScaledImageStream()
        {
            try
            {
                // Cleared first, so any failure below leaves the stream null. Errors are only
                // logged, never rethrown. Setting the field directly raises no PropertyChanged.
                this.scaledImageStream = null;
                IFileHelper fileHelper = DependencyService.Get<IFileHelper>();
                if (string.IsNullOrEmpty(this.fileLocation))
                    throw new Exception("File location is empty");

                if (!fileHelper.FileExists(this.fileLocation))
                    throw new Exception("File does not exist");

                this.scaledImageStream = fileHelper.AttemptToScaleImage(this);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

        }

        public void GenerateThumbnail()
        {
            try
            {
                // As with the scaled stream, a failure leaves the thumbnail null and is logged.
                // The helper's numeric arguments are passed through unchanged, and Refresh is
                // needed to notify bindings.
                this.thumbnail = null;
                IFileHelper fileHelper = DependencyService.Get<IFileHelper>();
                if (string.IsNullOrEmpty(this.fileLocation))
                    throw new Exception("File location is empty");

                if (!fileHelper.FileExists(this.fileLocation))
                    throw new Exception("File does not exist");

                this.thumbnail = fileHelper.CreateThumbnail(this, 60, 60, 80);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public FileInfoDetails Clone()
        {
            return new FileInfoDetails(this);
        }

        public void CheckForChanges(FileInfoDetails fileInfoDetails)
        {
            // Goes through the property setter, so PropertyChanged can fire several times in one
            // call: once here and again for each difference found.
            this.HasChanges = false;

            // Strings are compared by value and the stream by reference, so a snapshot taken with
            // Clone matches on the stream until one side replaces it.
            if (this.fileLocation != fileInfoDetails.fileLocation
                || this.fileName != fileInfoDetails.fileName
                || this.description != fileInfoDetails.description
                || this.isInternal != fileInfoDetails.isInternal
                || this.thumbnail != fileInfoDetails.thumbnail
                || this.scaledImageStream != fileInfoDetails.scaledImageStream
                || this.isSelected != fileInfoDetails.isSelected)
            {
                this.HasChanges = true;
            }

            for (int ctr = 0; ctr <= 19; ctr++)
            {
                if (this.additionalData[ctr] != fileInfoDetails.additionalData[ctr])
                    this.HasChanges = true;
            }
        }
    }
}
