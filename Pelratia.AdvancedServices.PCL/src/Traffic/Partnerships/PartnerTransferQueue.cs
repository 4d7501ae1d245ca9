/*
 * Holds one queue entry for a partner transfer: the partner company, the stage GUID and job-stage
 * transfer id it refers to, the request type and time, its processing status, processed time,
 * error text and progress code, the linked system on each side and a rejection reason. Every
 * property uses the gated setter: the field is written only when OnPropertyChanging returns true,
 * then OnValidateProperty and OnPropertyChanged run with the property name. The constructor makes
 * a new entry an Outstanding NewJob request stamped with the current local time, with no processed
 * time, empty error text, no progress code and both linked systems set to Go.
 */
using System;


namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    [ModelSource("Traffic", "PartnerTransferQueues", "PartnerTransferQueueUid")]
    public class PartnerTransferQueue : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        #region "Properties"
        #region "Private Variables"
        /// <summary>
        /// partnerCompanyId and jobStagePartnerTransferId are not set by the constructor, so they
        /// start at 0.
        /// </summary>
        private int partnerCompanyId;
        private string stageGuid;
        private long jobStagePartnerTransferId;
        private TransferQueueRequestType requestType;
        private DateTime requestDateTime;
        /// <summary>
        /// processed holds a TransferQueueStatus value rather than a flag; a new entry starts at
        /// Outstanding.
        /// </summary>
        private TransferQueueStatus processed;
        /// <summary>
        /// Nullable and left null by the constructor; nothing in this class sets it when Processed
        /// changes, so the caller updates both.
        /// </summary>
        private DateTime? processedDateTime;
        private string processingError;
        /// <summary>
        /// Nullable; null is its starting value, distinct from any numeric code including 0.
        /// </summary>
        private int? progressCode;
        private LinkedSystem companyType;
        private LinkedSystem partnerCompanyType;
        private string rejectionReason;
        #endregion
        #region "Field Properties"
        public int PartnerCompanyId
        {
            get
            {
                return partnerCompanyId;
            }
            set
            {
                if (this.OnPropertyChanging(partnerCompanyId, value) == true)
                {
                    partnerCompanyId = value;
                    this.OnValidateProperty("PartnerCompanyId");
                    this.OnPropertyChanged("PartnerCompanyId");
                }
            }
        }

        public string StageGuid
        {
            get
            {
                return stageGuid;
            }
            set
            {
                if (this.OnPropertyChanging(stageGuid, value) == true)
                {
                    stageGuid = value;
                    this.OnValidateProperty("StageGuid");
                    this.OnPropertyChanged("StageGuid");
                }
            }
        }

        public long JobStagePartnerTransferId
        {
            get
            {
                return jobStagePartnerTransferId;
            }
            set
            {
                if (this.OnPropertyChanging(jobStagePartnerTransferId, value) == true)
                {
                    jobStagePartnerTransferId = value;
                    this.OnValidateProperty("JobStagePartnerTransferId");
                    this.OnPropertyChanged("JobStagePartnerTransferId");
                }
            }
        }

        public TransferQueueRequestType RequestType
        {
            get
            {
                return requestType;
            }
            set
            {
                if (this.OnPropertyChanging(requestType, value) == true)
                {
                    requestType = value;
                    this.OnValidateProperty("RequestType");
                    this.OnPropertyChanged("RequestType");
                }
            }
        }

        public System.DateTime RequestDateTime
        {
            get
            {
                return requestDateTime;
            }
            set
            {
                if (this.OnPropertyChanging(requestDateTime, value) == true)
                {
                    requestDateTime = value;
                    this.OnValidateProperty("RequestDateTime");
                    this.OnPropertyChanged("RequestDateTime");
                }
            }
        }

        /// <summary>
        /// Changing Processed does not touch ProcessedDateTime or ProcessingError; each is its own
        /// gated property.
        /// </summary>
        public TransferQueueStatus Processed
        {
            get
            {
                return processed;
            }
            set
            {
                if (this.OnPropertyChanging(processed, value) == true)
                {
                    processed = value;
                    this.OnValidateProperty("Processed");
                    this.OnPropertyChanged("Processed");
                }
            }
        }

        public System.DateTime? ProcessedDateTime
        {
            get
            {
                return processedDateTime;
            }
            set
            {
                if (this.OnPropertyChanging(processedDateTime, value) == true)
                {
                    processedDateTime = value;
                    this.OnValidateProperty("ProcessedDateTime");
                    this.OnPropertyChanged("ProcessedDateTime");
                }
            }
        }

        public string ProcessingError
        {
            get
            {
                return processingError;
            }
            set
            {
                if (this.OnPropertyChanging(processingError, value) == true)
                {
                    processingError = value;
                    this.OnValidateProperty("ProcessingError");
                    this.OnPropertyChanged("ProcessingError");
                }
            }
        }

        /// <summary>
        /// Passing null clears the code; OnPropertyChanging receives the nullable old and new
        /// values.
        /// </summary>
        public int? ProgressCode
        {
            get
            {
                return progressCode;
            }
            set
            {
                if (this.OnPropertyChanging(progressCode, value) == true)
                {
                    progressCode = value;
                    this.OnValidateProperty("ProgressCode");
                    this.OnPropertyChanged("ProgressCode");
                }
            }
        }

        public LinkedSystem CompanyType
        {
            get
            {
                return companyType;
            }
            set
            {
                if (this.OnPropertyChanging(companyType, value) == true)
                {
                    companyType = value;
                    this.OnValidateProperty("CompanyType");
                    this.OnPropertyChanged("CompanyType");
                }
            }
        }

        public LinkedSystem PartnerCompanyType
        {
            get
            {
                return partnerCompanyType;
            }
            set
            {
                if (this.OnPropertyChanging(partnerCompanyType, value) == true)
                {
                    partnerCompanyType = value;
                    this.OnValidateProperty("PartnerCompanyType");
                    this.OnPropertyChanged("PartnerCompanyType");
                }
            }
        }

        public string RejectionReason
        {
            get
            {
                return rejectionReason;
            }
            set
            {
                if (this.OnPropertyChanging(rejectionReason, value) == true)
                {
                    rejectionReason = value;
                    this.OnValidateProperty("RejectionReason");
                    this.OnPropertyChanged("RejectionReason");
                }
            }
        }
        #endregion
        #region "Sub Objects"
        #endregion
        #region "References"
        #endregion
        #region "Construction"
        [PreferredConstructor]
        public PartnerTransferQueue()
            : base()
        {
            // Fields are written directly, so construction raises no change or validation events.
            stageGuid = "";
            // A new entry is a NewJob request; any other request type is set after construction.
            requestType = TransferQueueRequestType.NewJob;
            // Local time taken when the object is built, so RequestDateTime reflects creation
            // unless it is assigned later.
            requestDateTime = DateTime.Now;
            processed = TransferQueueStatus.Outstanding;
            processingError = "";
            // Explicitly null, the same as the field's default, so a new entry has no progress
            // code.
            progressCode = null;
            // Both sides default to LinkedSystem.Go, as in PartnerTransfer.
            companyType = LinkedSystem.Go;
            partnerCompanyType = LinkedSystem.Go;
            rejectionReason = "";
        }
        #endregion
        #endregion 
    }
}
