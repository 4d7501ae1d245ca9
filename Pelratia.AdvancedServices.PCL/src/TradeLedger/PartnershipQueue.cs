/*
 * Holds one queued partnership request for a company: the partnership it refers to, the request
 * type and time, its processing state and time, any error text and a thread group number. Each
 * property setter passes the old and new values to OnPropertyChanging. Only if that returns true
 * does it store the value, then call OnValidateProperty and then OnPropertyChanged with the
 * property's name.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.TradeLedger
{
    /// <summary>
    /// The change hooks that the setters call come from CompanyDataObject.
    /// </summary>
    public class PartnershipQueue : CompanyDataObject
    {
        private Int64 companyPartnershipsId;
        private PartnerRequestType requestType;
        private DateTime requestDateTime;
        /// <summary>
        /// Has no access modifier, so C# makes it private like the other fields.
        /// </summary>
        PartnerRequestProcessingState processed;
        /// <summary>
        /// Nullable, so the processing time can hold no value at all.
        /// </summary>
        private DateTime? processedDateTime;
        private string processingError;
        private int threadGroup;

        public Int64 CompanyPartnershipsId
        {
            get { return this.companyPartnershipsId; }
            set
            {
                if (this.OnPropertyChanging(this.companyPartnershipsId, value))
                {
                    this.companyPartnershipsId = value;
                    // The literal must match the public property name, since it is what validation
                    // and change notification receive; a rename must update all three places in
                    // the setter.
                    this.OnValidateProperty("CompanyPartnershipsId");
                    this.OnPropertyChanged("CompanyPartnershipsId");
                }
            }
        }

        /// <summary>
        /// The property is named after its enum type while its field is requestType, so the string
        /// literals use "PartnerRequestType", not the field name.
        /// </summary>
        public PartnerRequestType PartnerRequestType
        {
            get { return this.requestType; }
            set
            {
                if (this.OnPropertyChanging(this.requestType, value))
                {
                    this.requestType = value;
                    this.OnValidateProperty("PartnerRequestType");
                    this.OnPropertyChanged("PartnerRequestType");
                }
            }
        }

        public DateTime RequestDateTime
        {
            get { return this.requestDateTime; }
            set
            {
                if (this.OnPropertyChanging(this.requestDateTime, value))
                {
                    this.requestDateTime = value;
                    this.OnValidateProperty("RequestDateTime");
                    this.OnPropertyChanged("RequestDateTime");
                }
            }
        }

        public PartnerRequestProcessingState Processed
        {
            get { return this.processed; }
            set
            {
                if (this.OnPropertyChanging(this.processed, value))
                {
                    this.processed = value;
                    this.OnValidateProperty("Processed");
                    this.OnPropertyChanged("Processed");
                }
            }
        }

        public DateTime? ProcessedDateTime
        {
            get { return this.processedDateTime; }
            set
            {
                // The nullable old and new values go through the same check, so a change from null
                // to a time, or back, is handled like any other change.
                if (this.OnPropertyChanging(this.processedDateTime, value))
                {
                    this.processedDateTime = value;
                    this.OnValidateProperty("ProcessedDateTime");
                    this.OnPropertyChanged("ProcessedDateTime");
                }
            }
        }

        /// <summary>
        /// Store the error message that has caused a request to fail.
        /// </summary>
        public string ProcessingError
        {
            get
            {
                return this.processingError;
            }
            set
            {
                if (this.OnPropertyChanging(this.processingError, value))
                {
                    this.processingError = value;
                    this.OnValidateProperty("ProcessingError");
                    this.OnPropertyChanged("ProcessingError");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Thread Group ID associated with the current queue item.
        /// </summary>
        public int ThreadGroup
        {
            get
            {
                return this.threadGroup;
            }
            set
            {
                // The field starts at the int default of 0 until this setter stores another value.
                if (this.OnPropertyChanging(this.threadGroup, value))
                {
                    this.threadGroup = value;
                    this.OnValidateProperty("ThreadGroup");
                    this.OnPropertyChanged("ThreadGroup");
                }
            }
        }

        public PartnershipQueue()
        {
            // A new queue item reads ProcessingError as an empty string rather than null, though
            // the setter can still store null later.
            this.processingError = "";
        }
    }
}
