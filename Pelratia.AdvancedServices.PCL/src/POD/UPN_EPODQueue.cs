/*
 * Records one proof-of-delivery event for a consignment, linked by a text id to the incoming
 * message record it came from, with the event time, a processed flag and a processed time. The
 * constructor sets the company and text fields and stamps both times with the local construction
 * time. It writes fields directly, so no hooks fire. Setters pass the old and new value to
 * OnPropertyChanging and, only when it agrees, store, validate and notify under the property name.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    /// <summary>
    /// Queue of electronic proof-of-delivery events for a consignment, taken from incoming message
    /// records.
    /// </summary>
    public class UPN_EPODQueue : CompanyDataObject
    {
        /// <summary>
        /// Both times are non-nullable DateTime values, so there is no unset state, and a reader
        /// cannot tell a construction-time default from a real event time by its type.
        /// </summary>
        public UPN_EPODQueue()
            : base()
        {
            // Id is not reset here, unlike the other company records.
            this.CompanyId = 0;
            this.messagesINRecID = "";
            this.consignmentNo = "";
            // Both times default to construction time, so an unprocessed entry still shows a
            // ProcessedDateTime.
            this.actualDateTime = DateTime.Now;
            // Processed is an int flag, and zero is the default.
            this.processed = 0;
            this.processedDateTime = DateTime.Now;
        }
        #region Properties

        /// <summary>
        /// MessagesINRecID is held as text, and nothing here checks that it refers to an existing
        /// record.
        /// </summary>
        private string messagesINRecID;
        public string MessagesINRecID
        {
            get { return messagesINRecID; }
            set
            {
                if (OnPropertyChanging(messagesINRecID, value))
                {
                    messagesINRecID = value;
                    OnValidateProperty("MessagesINRecID");
                    OnPropertyChanged("MessagesINRecID");
                }
            }
        }

        private string consignmentNo;
        public string ConsignmentNo
        {
            get { return consignmentNo; }
            set
            {
                if (OnPropertyChanging(consignmentNo, value))
                {
                    consignmentNo = value;
                    OnValidateProperty("ConsignmentNo");
                    OnPropertyChanged("ConsignmentNo");
                }
            }
        }

        /// <summary>
        /// Like ProcessedDateTime, this defaults to DateTime.Now, which has Kind Local, so
        /// comparing it with UTC values needs a conversion first.
        /// </summary>
        private DateTime actualDateTime;
        public DateTime ActualDateTime
        {
            get { return actualDateTime; }
            set
            {
                if (OnPropertyChanging(actualDateTime, value))
                {
                    actualDateTime = value;
                    OnValidateProperty("ActualDateTime");
                    OnPropertyChanged("ActualDateTime");
                }
            }
        }

        /// <summary>
        /// Processed is an int rather than a bool, so values other than 0 and 1 can be stored, and
        /// nothing here restricts them.
        /// </summary>
        private int processed;
        public int Processed
        {
            get { return processed; }
            set
            {
                // Setting Processed does not touch ProcessedDateTime, so a caller that marks an
                // entry processed must set both properties.
                if (OnPropertyChanging(processed, value))
                {
                    processed = value;
                    OnValidateProperty("Processed");
                    OnPropertyChanged("Processed");
                }
            }
        }

        private DateTime processedDateTime;
        public DateTime ProcessedDateTime
        {
            get { return processedDateTime; }
            set
            {
                if (OnPropertyChanging(processedDateTime, value))
                {
                    processedDateTime = value;
                    OnValidateProperty("ProcessedDateTime");
                    OnPropertyChanged("ProcessedDateTime");
                }
            }
        }
        #endregion
    }
}
