/*
 * Records one decision about a posting, including who made it, when, and whether it was a
 * rejection with a reason, as a change-tracked company data object. It is linked to its posting
 * only through TransactionGuid. Setters follow the base-class pattern of checking, storing,
 * validating and then raising a change notice. The constructor leaves the guid empty, so a caller
 * must set it to tie the record to a posting.
 */
using System;

using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Accounts.Sterling
{
    public class PostingAcceptance : CompanyDataObject
    {
        private string   transactionGuid;
        private string   username;
        private DateTime acceptedDateTime;
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool     isRejected;
        /// <summary>
        /// Starts empty. It is set independently of isRejected, and this class does not check that
        /// the two agree.
        /// </summary>
        private string   rejectionReason;
        
        //
        // Properties
        //

        public string TransactionGuid
        {
            get
            {
                return transactionGuid;
            }
            set
            {
                // The field changes, and validation and notification run, only when
                // OnPropertyChanging returns true.
                if (OnPropertyChanging(transactionGuid, value))
                {
                    transactionGuid = value;
                    OnValidateProperty("TransactionGuid");
                    OnPropertyChanged("TransactionGuid");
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
                if (OnPropertyChanging(username, value))
                {
                    username = value;
                    OnValidateProperty("Username");
                    OnPropertyChanged("Username");
                }
            }
        }

        public DateTime AcceptedDateTime
        {
            get
            {
                return acceptedDateTime;
            }
            set
            {
                if (OnPropertyChanging(acceptedDateTime, value))
                {
                    acceptedDateTime = value;
                    OnValidateProperty("AcceptedDateTime");
                    OnPropertyChanged("AcceptedDateTime");
                }
            }
        }

        public bool IsRejected
        {
            get
            {
                return isRejected;
            }
            set
            {
                if (OnPropertyChanging(isRejected, value))
                {
                    isRejected = value;
                    OnValidateProperty("IsRejected");
                    OnPropertyChanged("IsRejected");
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
                if (OnPropertyChanging(rejectionReason, value))
                {
                    rejectionReason = value;
                    OnValidateProperty("RejectionReason");
                    OnPropertyChanged("RejectionReason");
                }
            }
        }

        //
        // Constructor
        //

        public PostingAcceptance() : base()
        {
            // Unlike Posting, no guid is generated here, because the value must match an existing
            // posting's TransactionGuid.
            transactionGuid  = "";
            username         = "";
            // DateTime.Now is local machine time taken when the object is built, not when it is
            // saved, so a caller recording a later decision should overwrite it.
            acceptedDateTime = DateTime.Now;
            rejectionReason  = "";
        }
    }
}
