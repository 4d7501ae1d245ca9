/*
 * Holds one company-scoped download queue record: several type, value, batch and state strings,
 * three free-text fields, and nullable Sent and Received times. Each of its ten setters stores a
 * value only when OnPropertyChanging accepts the change, then requests validation and raises a
 * notification under the property's own name. The constructor sets the company and every property
 * between BeginInitialize and EndInitialize, and calls MarkClean before EndInitialize.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class DownloadQueueItem : CompanyDataObject
    {
        private string uDType;
        private string messageType;
        private string uDValue2;
        /// <summary>
        /// Sent and Received both start null and hold a time only once a caller sets them.
        /// </summary>
        private DateTime? sent;
        private DateTime? received;
        private string field1;
        private string field2;
        private string field3;
        private string uDBatch;
        private string downloadState;


        public string UDType
        {
            get { return uDType; }
            set
            {
                if (OnPropertyChanging(uDType, value))
                {
                    uDType = value;
                    OnValidateProperty("UDType");
                    OnPropertyChanged("UDType");
                }
            }
        }
        public string MessageType
        {
            get { return messageType; }
            set
            {
                if (OnPropertyChanging(messageType, value))
                {
                    messageType = value;
                    OnValidateProperty("MessageType");
                    OnPropertyChanged("MessageType");
                }
            }
        }
        public string UDValue2
        {
            get { return uDValue2; }
            set
            {
                if (OnPropertyChanging(uDValue2, value))
                {
                    uDValue2 = value;
                    OnValidateProperty("UDValue2");
                    OnPropertyChanged("UDValue2");
                }
            }
        }
        public DateTime? Sent
        {
            get { return sent; }
            set
            {
                if (OnPropertyChanging(sent, value))
                {
                    sent = value;
                    OnValidateProperty("Sent");
                    OnPropertyChanged("Sent");
                }
            }
        }
        public DateTime? Received
        {
            get { return received; }
            set
            {
                if (OnPropertyChanging(received, value))
                {
                    received = value;
                    OnValidateProperty("Received");
                    OnPropertyChanged("Received");
                }
            }
        }
        public string Field1
        {
            get { return field1; }
            set
            {
                if (OnPropertyChanging(field1, value))
                {
                    field1 = value;
                    OnValidateProperty("Field1");
                    OnPropertyChanged("Field1");
                }
            }
        }
        public string Field2
        {
            get { return field2; }
            set
            {
                if (OnPropertyChanging(field2, value))
                {
                    field2 = value;
                    OnValidateProperty("Field2");
                    OnPropertyChanged("Field2");
                }
            }
        }
        public string Field3
        {
            get { return field3; }
            set
            {
                if (OnPropertyChanging(field3, value))
                {
                    field3 = value;
                    OnValidateProperty("Field3");
                    OnPropertyChanged("Field3");
                }
            }
        }
        public string UDBatch
        {
            get { return uDBatch; }
            set
            {
                if (OnPropertyChanging(uDBatch, value))
                {
                    uDBatch = value;
                    OnValidateProperty("UDBatch");
                    OnPropertyChanged("UDBatch");
                }
            }
        }
        public string DownloadState
        {
            get { return downloadState; }
            set
            {
                if (OnPropertyChanging(downloadState, value))
                {
                    downloadState = value;
                    OnValidateProperty("DownloadState");
                    OnPropertyChanged("DownloadState");
                }
            }
        }

        public DownloadQueueItem()
        {
            BeginInitialize();
            // CompanyId is read when the object is built, so Core.Application.CompanyId must
            // already hold the current company.
            CompanyId = Core.Application.CompanyId;
            // The defaults are set through the property setters rather than the fields.
            // OnPropertyChanging, validation and notification therefore run for each one inside
            // the initialise block, before MarkClean.
            UDType = "";
            MessageType = "";
            UDValue2 = "";
            Sent = null;
            Received = null;
            Field1 = "";
            Field2 = "";
            Field3 = "";
            UDBatch = "";
            DownloadState = "";
            IsNew = true;
            MarkClean();
            EndInitialize();
        }
    }
}
