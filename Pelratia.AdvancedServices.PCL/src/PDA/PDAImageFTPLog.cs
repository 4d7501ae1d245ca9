/*
 * Records one image transfer entry: a file name, image and FTP timestamps, a description, three
 * identifier strings, a vehicle, an integer status and a failure reason. Every setter follows the
 * shared pattern of OnPropertyChanging, field write, validation and change notification. The
 * constructor differs from MessagingRecipients and PDAMessageItem. It writes fields directly, uses
 * no BeginInitialize/EndInitialize bracket, and sets neither CompanyId, IsNew nor the clean state.
 */
using System;
using System.ComponentModel;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class PDAImageFTPLog : CompanyDataObject
    {
        #region Fields

        private string imageFilename;
        private DateTime? imageDate;
        private DateTime? ftpDate;
        private string description;
        private string stageID;
        private string loadID;
        private string refID;
        private string vehicle;
        /// <summary>
        /// Kept as a raw int with no named values in this class; the constructor starts it at 0.
        /// </summary>
        private int statusFlag;
        private string failureReason;

        #endregion

        #region Properties

        public string ImageFilename
        {
            get { return imageFilename; }
            set { if (OnPropertyChanging(imageFilename, value)) { imageFilename = value; OnValidateProperty("ImageFilename"); OnPropertyChanged("ImageFilename"); } }
        }

        public DateTime? ImageDate
        {
            get { return imageDate; }
            set { if (OnPropertyChanging(imageDate, value)) { imageDate = value; OnValidateProperty("ImageDate"); OnPropertyChanged("ImageDate"); } }
        }

        public DateTime? FtpDate
        {
            get { return ftpDate; }
            set { if (OnPropertyChanging(ftpDate, value)) { ftpDate = value; OnValidateProperty("FtpDate"); OnPropertyChanged("FtpDate"); } }
        }

        public string Description
        {
            get { return description; }
            set { if (OnPropertyChanging(description, value)) { description = value; OnValidateProperty("Description"); OnPropertyChanged("Description"); } }
        }

        public string StageID
        {
            get { return stageID; }
            set { if (OnPropertyChanging(stageID, value)) { stageID = value; OnValidateProperty("StageID"); OnPropertyChanged("StageID"); } }
        }

        public string LoadID
        {
            get { return loadID; }
            set { if (OnPropertyChanging(loadID, value)) { loadID = value; OnValidateProperty("LoadID"); OnPropertyChanged("LoadID"); } }
        }

        public string RefID
        {
            get { return refID; }
            set { if (OnPropertyChanging(refID, value)) { refID = value; OnValidateProperty("RefID"); OnPropertyChanged("RefID"); } }
        }

        public string Vehicle
        {
            get { return vehicle; }
            set { if (OnPropertyChanging(vehicle, value)) { vehicle = value; OnValidateProperty("Vehicle"); OnPropertyChanged("Vehicle"); } }
        }

        public int StatusFlag
        {
            get { return statusFlag; }
            set { if (OnPropertyChanging(statusFlag, value)) { statusFlag = value; OnValidateProperty("StatusFlag"); OnPropertyChanged("StatusFlag"); } }
        }

        public string FailureReason
        {
            get { return failureReason; }
            set { if (OnPropertyChanging(failureReason, value)) { failureReason = value; OnValidateProperty("FailureReason"); OnPropertyChanged("FailureReason"); } }
        }

        #endregion

        public PDAImageFTPLog()
        {
            // Strings start empty rather than null, so callers can read and concatenate them
            // without null checks until a setter assigns null.
            imageFilename = "";
            // Both timestamps default to the local clock at construction, even though the
            // properties are nullable. The two DateTime.Now reads are separate, so ftpDate can be
            // a tick later than imageDate.
            imageDate = DateTime.Now;
            ftpDate = DateTime.Now;
            description = "";
            stageID = "";
            loadID = "";
            refID = "";
            vehicle = "";
            statusFlag = 0;
            failureReason = "";
        }

    }

}
