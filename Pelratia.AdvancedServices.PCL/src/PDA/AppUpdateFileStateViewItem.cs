/*
 * Carries a single row that pairs an update file's name and folders with an allocation state, an
 * update id, and inserted and updated timestamps, as a company-scoped data object. Each setter
 * stores the value only when OnPropertyChanging accepts the change, then requests validation and
 * raises a notification under the property's own name. The constructor gives every string and date
 * a fixed default before marking the object new and clean.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.PDA
{
    public class AppUpdateFileStateViewItem : CompanyDataObject
    {
        /// <summary>
        /// Uses the same state enumeration as AppUpdateState and AppUpdateVehicleAllocation, so
        /// values can be compared across them directly.
        /// </summary>
        private AppUpdateVehicleAllocationState state;
        private long updateId;
        private DateTime insertedDateTime, updatedDateTime;
        private string fileName, installFolder, fileFolder;
        public AppUpdateVehicleAllocationState State
        {
            get { return state; }
            set
            {
                if (OnPropertyChanging(state, value))
                {
                    state = value;
                    OnValidateProperty("State");
                    OnPropertyChanged("State");
                }
            }
        }
        public long UpdateId
        {
            get { return updateId; }
            set
            {
                if (OnPropertyChanging(updateId, value))
                {
                    updateId = value;
                    OnValidateProperty("UpdateId");
                    OnPropertyChanged("UpdateId");
                }
            }
        }
        public DateTime InsertedDateTime
        {
            get { return insertedDateTime; }
            set
            {
                if (OnPropertyChanging(insertedDateTime, value))
                {
                    insertedDateTime = value;
                    OnValidateProperty("InsertedDateTime");
                    OnPropertyChanged("InsertedDateTime");
                }
            }
        }
        public DateTime UpdatedDateTime
        {
            get { return updatedDateTime; }
            set
            {
                if (OnPropertyChanging(updatedDateTime, value))
                {
                    updatedDateTime = value;
                    OnValidateProperty("UpdatedDateTime");
                    OnPropertyChanged("UpdatedDateTime");
                }
            }
        }
        public string FileName
        {
            get { return fileName; }
            set
            {
                if (OnPropertyChanging(fileName, value))
                {
                    fileName = value;
                    OnValidateProperty("FileName");
                    OnPropertyChanged("FileName");
                }
            }
        }
        public string InstallFolder
        {
            get { return installFolder; }
            set
            {
                if (OnPropertyChanging(installFolder, value))
                {
                    installFolder = value;
                    OnValidateProperty("InstallFolder");
                    OnPropertyChanged("InstallFolder");
                }
            }
        }
        public string FileFolder
        {
            get { return fileFolder; }
            set
            {
                if (OnPropertyChanging(fileFolder, value))
                {
                    fileFolder = value;
                    OnValidateProperty("FileFolder");
                    OnPropertyChanged("FileFolder");
                }
            }
        }
        public AppUpdateFileStateViewItem()
        {
            // State is assigned through its property, not the field, so its change hooks run
            // during construction, before MarkClean.
            State = AppUpdateVehicleAllocationState.Unknown;
            // Both the day and the month in this fixed date are 1, so DateTime.Parse gives 1
            // January 1901 whether the current culture puts the day or the month first.
            insertedDateTime = DateTime.Parse("1/1/1901");
            updatedDateTime = DateTime.Parse("1/1/1901");
            fileName = "";
            installFolder = "";
            fileFolder = "";
            IsNew = true;
            MarkClean();
        }
    }
}
