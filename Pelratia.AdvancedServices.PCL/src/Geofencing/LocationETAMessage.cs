/*
 * Describes an e-mail or SMS message tied to a customer Id, with a name, a subject, details and an
 * IsDeleted flag. Setters store a value only when OnPropertyChanging approves it, then validate
 * and announce the change. Changing MessageType also announces MessageTypeString, which is derived
 * from it. The constructor fills in defaults inside BeginInitialize and EndInitialize and marks
 * the object clean. InitializeBusinessRules adds checks that a customer is set, that the name,
 * subject and details are present, and that the name and subject stay within a length limit.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationETAMessage : CompanyDataObject
    {
        private int customerId;
        private AlertType messageType;
        private String messageName;
        private String messageSubject;
        private String messageDetails;
        private bool isDeleted;


        public int CustomerId
        {
            get { return customerId; }
            set
            {
                if (OnPropertyChanging(customerId, value))
                {
                    this.customerId = value;

                    this.OnValidateProperty("CustomerId");
                    this.OnPropertyChanged("CustomerId");
                }
            }
        }

        /// <summary>
        /// Created inline rather than in the constructor, so it is not null by default. It is
        /// separate from customerId, and setting one does not change the other.
        /// </summary>
        private CompanyIndexItem customer = new CompanyIndexItem();


        public CompanyIndexItem Customer
        {
            get
            {
                return customer;
            }
            set
            {
                if (OnPropertyChanging(customer, value))
                {
                    this.customer = value;

                    this.OnValidateProperty("Customer");
                    this.OnPropertyChanged("Customer");
                }
            }
        }

        public AlertType MessageType
        {
            get { return messageType; }
            set
            {
                if (OnPropertyChanging(messageType, value))
                {
                    messageType = value;

                    this.OnValidateProperty("MessageType");
                    this.OnPropertyChanged("MessageType");
                    // MessageTypeString has no setter, so its change has to be raised here for
                    // listeners of that property to see the new text.
                    this.OnPropertyChanged("MessageTypeString");
                }
            }
        }

        /// <summary>
        /// Maps Email to "E-mail" and Sms to "SMS"; any other AlertType value gives an empty
        /// string.
        /// </summary>
        public String MessageTypeString
        {
            get
            {
                switch (messageType)
                {
                    case AlertType.Email:
                        return "E-mail";
                    case AlertType.Sms:
                        return "SMS";
                    default:
                        return "";
                }
            }
        }

        public String MessageName
        {
            get { return messageName; }
            set
            {
                if (OnPropertyChanging(messageName, value))
                {
                    this.messageName = value;

                    this.OnValidateProperty("MessageName");
                    this.OnPropertyChanged("MessageName");
                }
            }
        }

        public String MessageSubject
        {
            get { return messageSubject; }
            set
            {
                if (OnPropertyChanging(messageSubject, value))
                {
                    this.messageSubject = value;

                    this.OnValidateProperty("MessageSubject");
                    this.OnPropertyChanged("MessageSubject");
                }
            }
        }

        public String MessageDetails
        {
            get { return messageDetails; }
            set
            {
                if (OnPropertyChanging(messageDetails, value))
                {
                    this.messageDetails = value;

                    this.OnValidateProperty("MessageDetails");
                    this.OnPropertyChanged("MessageDetails");
                }
            }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set
            {
                if (OnPropertyChanging(isDeleted, value))
                {
                    isDeleted = value;

                    this.OnValidateProperty("IsDeleted");
                    this.OnPropertyChanged("IsDeleted");
                }
            }
        }

        /// <summary>
        /// Defaults are written to fields, bypassing the setters, between BeginInitialize and
        /// EndInitialize, and MarkClean then records the new object as unchanged. The default
        /// customerId of 0 and the empty strings fail the business rules below until real values
        /// are set.
        /// </summary>
        public LocationETAMessage()
        {
            this.BeginInitialize();

            this.customerId = 0;
            this.messageType = AlertType.Email;
            this.messageName = "";
            this.messageSubject = "";
            this.messageDetails = "";
            this.isDeleted = false;
            
            this.MarkClean();

            this.EndInitialize();
        }

        #region Business rules

        /// <summary>
        /// The base rules are added first. CustomerId must be above 0, so the default of 0 fails.
        /// MessageName and MessageSubject each carry two rules, not blank and at most 100
        /// characters: a length of 100 passes and 101 fails. MessageDetails is only checked for
        /// being non-empty and has no length limit here. Both name rules are keyed to
        /// "MessageName", so both apply to that property.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            AddBusinessRule(new BusinessRule("CustomerId", "The customer ID must be set.", new DelegateBusinessRule(delegate { return customerId > 0; })));

            AddBusinessRule(new BusinessRule("MessageName", "The message name cannot be blank.", new DelegateBusinessRule(delegate { return !string.IsNullOrEmpty(messageName); })));

            AddBusinessRule(new BusinessRule("MessageSubject", "The message subject cannot be blank.", new DelegateBusinessRule(delegate { return !string.IsNullOrEmpty(messageSubject); })));

            AddBusinessRule(new BusinessRule("MessageDetails", "The message details cannot be blank.", new DelegateBusinessRule(delegate { return !string.IsNullOrEmpty(messageDetails); })));

            AddBusinessRule(new BusinessRule("MessageName", "The message name cannot exceed 100 characters.", new DelegateBusinessRule(delegate { return messageName.Length <= 100; })));
            AddBusinessRule(new BusinessRule("MessageSubject", "The message subject cannot exceed 100 characters.", new DelegateBusinessRule(delegate { return messageSubject.Length <= 100; })));

        }

        #endregion
    }
}
