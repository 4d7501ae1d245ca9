/*
 * Records the state of one update file on one vehicle, keyed by vehicle registration, update id
 * and file id, with company details and inserted and updated timestamps. AppUpdate keeps these
 * rows in its FileStates collection. AppUpdateVehicleAllocation.SetUnitState filters them by
 * VehicleRegistration to work out a unit's overall state. Each setter stores the value only when
 * OnPropertyChanging accepts the change, then requests validation and raises a notification.
 * Validate throws a single Exception with ErrorMessage() when errors remain after base validation.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class AppUpdateState : CompanyDataObject
    {
        /// <summary>
        /// The constructor sets only vehicleRegistration to an empty string; companyCode,
        /// companyName and fileName stay null until set.
        /// </summary>
        private string vehicleRegistration, companyCode, companyName, fileName;
        private long updateId, fileId;
        /// <summary>
        /// The constructor does not set state, so it holds the enumeration's zero value until
        /// assigned.
        /// </summary>
        private AppUpdateVehicleAllocationState state;
        private DateTime insertedDateTime, updatedDateTime;

        /// <summary>
        /// SetUnitState compares this value using string ==, which is an exact, case-sensitive
        /// match, so a registration stored with different case or spacing is not counted for that
        /// unit.
        /// </summary>
        public string VehicleRegistration
        {
            get { return vehicleRegistration; }
            set
            {
                if (OnPropertyChanging(vehicleRegistration, value))
                {
                    vehicleRegistration = value;
                    OnValidateProperty("VehicleReg");
                    OnPropertyChanged("VehicleReg");
                }
            }
        }
        public string CompanyCode
        {
            get { return companyCode; }
            set
            {
                if (OnPropertyChanging(companyCode, value))
                {
                    companyCode = value;
                    OnValidateProperty("CompanyCode");
                    OnPropertyChanged("CompanyCode");
                }
            }
        }
        public string CompanyName
        {
            get { return companyName; }
            set
            {
                if (OnPropertyChanging(companyName, value))
                {
                    companyName = value;
                    OnValidateProperty("CompanyName");
                    OnPropertyChanged("CompanyName");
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
        public long UpdateId
        {
            get { return updateId; }
            set
            {
                if (OnPropertyChanging(updateId, value))
                {
                    updateId = value;
                    OnValidateProperty("AppUpdateId");
                    OnPropertyChanged("AppUpdateId");
                }
            }
        }
        public long FileId
        {
            get { return fileId; }
            set
            {
                if (OnPropertyChanging(fileId, value))
                {
                    fileId = value;
                    OnValidateProperty("AppFileId");
                    OnPropertyChanged("AppFileId");
                }
            }
        }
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

        /// <summary>
        /// Runs base validation, then throws one Exception carrying ErrorMessage() if any errors
        /// were collected.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            if (Errors.Count > 0)
                throw new Exception(ErrorMessage());
        }
        public AppUpdateState()
        {
            vehicleRegistration = "";
            updateId = 0;
            fileId = 0;
            // Uses the same fixed starting date as AppUpdateFileStateViewItem, parsed at run time.
            insertedDateTime = DateTime.Parse("1/1/1901");
            updatedDateTime = DateTime.Parse("1/1/1901");
            IsNew = true;
            MarkClean();
        }
    }
}
