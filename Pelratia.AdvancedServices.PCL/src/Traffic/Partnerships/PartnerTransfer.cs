/*
 * Records one transfer with a partner company: its type, the partner's id, a linking GUID, when
 * and by whom it happened, the GUID of the stage or job involved, its status, the linked system on
 * each side and any rejection reason. Every property uses the gated setter: the field changes only
 * when OnPropertyChanging returns true, then OnValidateProperty and OnPropertyChanged are called
 * with the property name. The constructor fills identity, time and status up front, so a new
 * instance already carries a LinkingGuid, the current local time and a New status.
 */
using System;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    /// <summary>
    /// The arguments name Traffic, PartnerTransfers and PartnerTransferUid in the same form as the
    /// other partnership classes.
    /// </summary>
    [ModelSource("Traffic", "PartnerTransfers", "PartnerTransferUid")]
    public class PartnerTransfer : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        #region "Properties"
        #region "Private Variables"
        /// <summary>
        /// type and partnerCompanyId are not set by the constructor, so they start at the enum's
        /// zero value and 0 until assigned.
        /// </summary>
        private PartnerTransferType type;
        private int partnerCompanyId;
        private string linkingGuid;
        private DateTime transferredOn;
        private string username;
        /// <summary>
        /// One string holds either a stage or a job GUID; the field itself does not record which.
        /// </summary>
        private string stageOrJobGuid;
        private StagePartnerTransfeStatus transferStatus;
        private LinkedSystem companyType;
        /// <summary>
        /// companyType and partnerCompanyType both start at LinkedSystem.Go and change only through
        /// their setters.
        /// </summary>
        private LinkedSystem partnerCompanyType;
        private string rejectionReason;
        #endregion
        #region "Field Properties"
        public PartnerTransferType Type
        {
            get
            {
                return type;
            }
            set
            {
                if (this.OnPropertyChanging(type, value) == true)
                {
                    type = value;
                    this.OnValidateProperty("Type");
                    this.OnPropertyChanged("Type");
                }
            }
        }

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

        public string LinkingGuid
        {
            get
            {
                return linkingGuid;
            }
            set
            {
                if (this.OnPropertyChanging(linkingGuid, value) == true)
                {
                    linkingGuid = value;
                    this.OnValidateProperty("LinkingGuid");
                    this.OnPropertyChanged("LinkingGuid");
                }
            }
        }

        public System.DateTime TransferredOn
        {
            get
            {
                return transferredOn;
            }
            set
            {
                if (this.OnPropertyChanging(transferredOn, value) == true)
                {
                    transferredOn = value;
                    this.OnValidateProperty("TransferredOn");
                    this.OnPropertyChanged("TransferredOn");
                }
            }
        }

        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                if (this.OnPropertyChanging(username, value) == true)
                {
                    username = value;
                    this.OnValidateProperty("Username");
                    this.OnPropertyChanged("Username");
                }
            }
        }

        public string StageOrJobGuid
        {
            get
            {
                return stageOrJobGuid;
            }
            set
            {
                if (this.OnPropertyChanging(stageOrJobGuid, value) == true)
                {
                    stageOrJobGuid = value;
                    this.OnValidateProperty("StageOrJobGuid");
                    this.OnPropertyChanged("StageOrJobGuid");
                }
            }
        }

        public StagePartnerTransfeStatus TransferStatus
        {
            get
            {
                return transferStatus;
            }
            set
            {
                if (this.OnPropertyChanging(transferStatus, value) == true)
                {
                    transferStatus = value;
                    this.OnValidateProperty("TransferStatus");
                    this.OnPropertyChanged("TransferStatus");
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

        /// <summary>
        /// Unlike PartnerJob.RejectionReason, this setter goes through the OnPropertyChanging gate
        /// and validation.
        /// </summary>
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
        public PartnerTransfer()
            : base()
        {
            // Each new transfer gets a generated LinkingGuid at construction; fields are written
            // directly here, so no change events are raised.
            linkingGuid = PelratiaGuid.Generate();
            // DateTime.Now is local time taken when the object is built, not when it is stored, so
            // TransferredOn records creation time unless overwritten.
            transferredOn = DateTime.Now;
            username = "";
            stageOrJobGuid = "";
            // A new transfer starts at New, whereas PartnerJob leaves its TransferStatus at the
            // enum's zero value.
            transferStatus = StagePartnerTransfeStatus.New;
            // Both sides default to LinkedSystem.Go; a transfer involving another system must set
            // CompanyType or PartnerCompanyType explicitly.
            companyType =  LinkedSystem.Go;
            partnerCompanyType =  LinkedSystem.Go;
            rejectionReason = "";
        }
        #endregion
        #endregion  
    }
}
