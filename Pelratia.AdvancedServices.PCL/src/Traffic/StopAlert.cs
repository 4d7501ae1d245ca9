/*
 * Records one alert tied to a stop: the alert and its type, the kind of recipient, a contact, and
 * an email address and SMS number, each paired with a nullable UTC time for when that channel was
 * processed. Every stored property uses the gated sequence of check, store, validate, then notify.
 * HasBeenSent is worked out from the two timestamps and has no field or setter of its own.
 */
using System;
using Pelratia.AdvancedServices.Alerts;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StopAlert : CompanyDataObject
    {
        private string stopGuid;
        private string alertGuid;
        private int alertType;
        private RecipientType recipientType;
        /// <summary>
        /// StopAlert does not derive from StopBase, so this ContactId is a separate field from
        /// StopBase.ContactId.
        /// </summary>
        private long contactId;
        private string emailRecipient;
        private DateTime? emailProcessedAtUTC;
        private string sMSNumber;
        private DateTime? sMSProcessedAtUTC;



        public string StopGuid
        {
            get { return stopGuid; }
            set
            {
                if (OnPropertyChanging(stopGuid, value))
                {
                    stopGuid = value;
                    OnValidateProperty("StopGuid");
                    OnPropertyChanged("StopGuid");
                }
            }
        }
        public string AlertGuid
        {
            get { return alertGuid; }
            set
            {
                if (OnPropertyChanging(alertGuid, value))
                {
                    alertGuid = value;
                    OnValidateProperty("AlertGuid");
                    OnPropertyChanged("AlertGuid");
                }
            }
        }
        public int AlertType
        {
            get { return alertType; }
            set
            {
                if (OnPropertyChanging(alertType, value))
                {
                    alertType = value;
                    OnValidateProperty("AlertType");
                    OnPropertyChanged("AlertType");
                }
            }
        }
        public RecipientType RecipientType
        {
            get { return recipientType; }
            set
            {
                if (OnPropertyChanging(recipientType, value))
                {
                    recipientType = value;
                    OnValidateProperty("RecipientType");
                    OnPropertyChanged("RecipientType");
                }
            }
        }
        public long ContactId
        {
            get { return contactId; }
            set
            {
                if (OnPropertyChanging(contactId, value))
                {
                    contactId = value;
                    OnValidateProperty("ContactId");
                    OnPropertyChanged("ContactId");
                }
            }
        }
        public string EmailRecipient
        {
            get { return emailRecipient; }
            set
            {
                if (OnPropertyChanging(emailRecipient, value))
                {
                    emailRecipient = value;
                    OnValidateProperty("EmailRecipient");
                    OnPropertyChanged("EmailRecipient");
                }
            }
        }
        /// <summary>
        /// A non-null value marks email processing as done and feeds HasBeenSent. This setter
        /// raises a notice under EmailProcessedAtUTC only, not under HasBeenSent, so a binding to
        /// HasBeenSent is not refreshed by it.
        /// </summary>
        public DateTime? EmailProcessedAtUTC
        {
            get { return emailProcessedAtUTC; }
            set
            {
                if (OnPropertyChanging(emailProcessedAtUTC, value))
                {
                    emailProcessedAtUTC = value;
                    OnValidateProperty("EmailProcessedAtUTC");
                    OnPropertyChanged("EmailProcessedAtUTC");
                }
            }
        }
        public string SMSNumber
        {
            get { return sMSNumber; }
            set
            {
                if (OnPropertyChanging(sMSNumber, value))
                {
                    sMSNumber = value;
                    OnValidateProperty("SMSNumber");
                    OnPropertyChanged("SMSNumber");
                }
            }
        }
        /// <summary>
        /// As with EmailProcessedAtUTC, a value here is enough on its own to make HasBeenSent true,
        /// and no HasBeenSent notice is raised.
        /// </summary>
        public DateTime? SMSProcessedAtUTC
        {
            get { return sMSProcessedAtUTC; }
            set
            {
                if (OnPropertyChanging(sMSProcessedAtUTC, value))
                {
                    sMSProcessedAtUTC = value;
                    OnValidateProperty("SMSProcessedAtUTC");
                    OnPropertyChanged("SMSProcessedAtUTC");
                }
            }
        }

        /// <summary>
        /// True when either channel has a processed time. For example, an email time with a null
        /// SMS time gives true, and both null gives false, as on a newly built alert.
        /// </summary>
        public bool HasBeenSent
        {
            get { return emailProcessedAtUTC.HasValue || sMSProcessedAtUTC.HasValue; }
        }



        /// <summary>
        /// Both timestamps start null, so a new alert reports HasBeenSent as false until one of
        /// them is set.
        /// </summary>
        public StopAlert()
        {
            emailProcessedAtUTC = null;
            sMSProcessedAtUTC = null;
        }
    }
}
