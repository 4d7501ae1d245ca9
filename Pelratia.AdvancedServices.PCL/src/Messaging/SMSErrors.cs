using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Messaging
{
    /// <summary>
    /// Represents the error details for a message which could not be sent or delivered.
    /// </summary>
    public class SMSErrors : AdvancedServices.Core.ObjectModel.CompanyDataObject
    {

        #region Fields

        Int32 originatingTable;
        /// <summary>
        /// The table name of the originating record on the server.
        /// </summary>
        public Int32 OriginatingTable
        {
            get
            {
                return this.originatingTable;
            }
            set
            {
                if (OnPropertyChanging(this.originatingTable, value))
                {
                    this.originatingTable = value;
                    OnValidateProperty("OriginatingTable");
                    OnPropertyChanged("OriginatingTable");
                }
            }
        }

        Int64 originatingRecordId;
        /// <summary>
        /// The record id of the originating record on the server.
        /// </summary>
        public Int64 OriginatingRecordId
        {
            get
            {
                return this.originatingRecordId;
            }
            set
            {
                if (OnPropertyChanging(this.originatingRecordId, value))
                {
                    this.originatingRecordId = value;
                    OnValidateProperty("OriginatingRecordId");
                    OnPropertyChanged("OriginatingRecordId");
                }
            }
        }

        /// <summary>
        /// Held as a string identifier, not a number, unlike the originating ids above.
        /// </summary>
        String stageId;
        /// <summary>
        /// The id of the SMS value held in the configuration values on the server.
        /// </summary>
        public String StageId
        {
            get
            {
                return this.stageId;
            }
            set
            {
                if (OnPropertyChanging(this.stageId, value))
                {
                    this.stageId = value;
                    OnValidateProperty("StageId");
                    OnPropertyChanged("StageId");
                }
            }
        }

        String phoneNumber;
        /// <summary>
        /// The phone number the error relates to.
        /// </summary>
        public String PhoneNumber
        {
            get
            {
                return this.phoneNumber;
            }
            set
            {
                if (OnPropertyChanging(this.phoneNumber, value))
                {
                    this.phoneNumber = value;
                    OnValidateProperty("PhoneNumber");
                    OnPropertyChanged("PhoneNumber");
                }
            }
        }

        String errorMessageText;
        /// <summary>
        /// The error message.
        /// </summary>
        public String ErrorMessageText
        {
            get
            {
                return this.errorMessageText;
            }
            set
            {
                if (OnPropertyChanging(this.errorMessageText, value))
                {
                    this.errorMessageText = value;
                    OnValidateProperty("ErrorMessageText");
                    OnPropertyChanged("ErrorMessageText");
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Strings start empty rather than null, so callers can compare or concatenate them without
        /// null checks.
        /// </summary>
        public SMSErrors() : base()
        {
            // CompanyId and both originating ids start at 0 until a caller assigns them.
            this.CompanyId = 0;
            this.originatingTable = 0;
            this.originatingRecordId = 0;
            this.stageId = "";
            this.phoneNumber = "";
            this.errorMessageText = "";
        }
        #endregion
    }
}
