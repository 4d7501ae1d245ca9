/*
 * Holds one company-scoped export queue entry: a customer id, an inbound message id, a QueueState
 * status, queued and FTP timestamps, and a failure reason. Every setter follows the same guarded
 * sequence. It passes the old and new value to OnPropertyChanging, and only when that returns true
 * does it store the value, call OnValidateProperty and then OnPropertyChanged with the property's
 * name. The constructor writes most backing fields directly, so those defaults never pass through
 * that sequence.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    public class PODDataExportQueue : CompanyDataObject
    {
        public PODDataExportQueue()
            : base()
        {
            // Id and CompanyId are set through the inherited properties, while the fields below
            // are written directly and so skip the changing, validation and changed calls.
            this.Id = 0;
            this.CompanyId = 0;
            this.customerId = 0;
            this.messagesInId = "";
            // A new entry starts as QueueState.Unprocessed.
            this.statusFlag = QueueState.Unprocessed;
            // Both dates start at the local construction time, so neither is null on a new object
            // even though the properties are nullable.
            this.queuedDate = DateTime.Now;
            this.ftpDate = DateTime.Now;
            // The failure reason starts as an empty string rather than null.
            this.failureReason = "";
        }

        #region Properties

        private int customerId;
        public int CustomerId
        {
            get { return customerId; }
            set
            {
                // If OnPropertyChanging returns false, the old value stays and no validation or
                // notification happens.
                if (OnPropertyChanging(customerId, value))
                {
                    customerId = value;
                    // The name strings passed here must match the property name exactly, because
                    // they are the only link between the hook calls and this property.
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        private string messagesInId;
        public string MessagesInId
        {
            get { return messagesInId; }
            set
            {
                if (OnPropertyChanging(messagesInId, value))
                {
                    messagesInId = value;
                    OnValidateProperty("MessagesInId");
                    OnPropertyChanged("MessagesInId");
                }
            }
        }

        private QueueState statusFlag;
        public QueueState StatusFlag
        {
            get { return statusFlag; }
            set
            {
                if (OnPropertyChanging(statusFlag, value))
                {
                    statusFlag = value;
                    OnValidateProperty("StatusFlag");
                    OnPropertyChanged("StatusFlag");
                }
            }
        }

        /// <summary>
        /// The property is nullable, so null can be assigned after construction even though the
        /// constructor never leaves it null.
        /// </summary>
        private DateTime? queuedDate;
        public DateTime? QueuedDate
        {
            get { return queuedDate; }
            set
            {
                if (OnPropertyChanging(queuedDate, value))
                {
                    queuedDate = value;
                    OnValidateProperty("QueuedDate");
                    OnPropertyChanged("QueuedDate");
                }
            }
        }

        private DateTime? ftpDate;
        public DateTime? FtpDate
        {
            get { return ftpDate; }
            set
            {
                if (OnPropertyChanging(ftpDate, value))
                {
                    ftpDate = value;
                    OnValidateProperty("FtpDate");
                    OnPropertyChanged("FtpDate");
                }
            }
        }

        private string failureReason;
        public string FailureReason
        {
            get { return failureReason; }
            set
            {
                if (OnPropertyChanging(failureReason, value))
                {
                    failureReason = value;
                    OnValidateProperty("FailureReason");
                    OnPropertyChanged("FailureReason");
                }
            }
        }
        #endregion
    }
}
