/*
 * Holds ETA warning settings for a customer and a location. These include a contact Id and name,
 * Ids for a collection message and a delivery message, ThresholdMins and TempAdjustmentMins
 * values, and enabled and deleted flags. The scalar fields go through change-checked setters that
 * validate and then notify. The related contact and message objects, and the ContactValid and
 * MessagesValid flags, are plain properties with no change hooks and no link to the matching Id
 * fields. Clone builds a copy that shares those related objects with the original.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationETAWarning : CompanyDataObject, ICloneable
    {
        private int customerId;
        private String customerCode;
        private String customerName;
        private long locationETAContactsId;
        private String contactName;
        private long locationId;
        private Int32 thresholdMins;
        private Int32 tempAdjustmentMins;
        private long collectionETAMessageId;
        private long deliveryETAMessageId;
        private bool isEnabled;
        private bool isDeleted;

        /// <summary>
        /// Related objects kept next to the matching Id fields; nothing in this class keeps an
        /// object and its Id in step.
        /// </summary>
        private LocationETAContact locationETAContact;
        private LocationETAMessage collectionETAMessage;
        private LocationETAMessage deliveryETAMessage;

        /// <summary>
        /// Flags set from outside through plain setters; nothing here computes them, and Clone does
        /// not copy them.
        /// </summary>
        private bool contactValid;
        private bool messagesValid;
        
        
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

        public String CustomerCode
        {
            get { return customerCode; }
            set
            {
                if (OnPropertyChanging(customerCode, value))
                {
                    this.customerCode = value;

                    this.OnValidateProperty("CustomerCode");
                    this.OnPropertyChanged("CustomerCode");
                }
            }
        }

        public String CustomerName
        {
            get { return customerName; }
            set
            {
                if (OnPropertyChanging(customerName, value))
                {
                    this.customerName = value;

                    this.OnValidateProperty("CustomerName");
                    this.OnPropertyChanged("CustomerName");
                }
            }
        }

        public long LocationETAContactsId
        {
            get { return locationETAContactsId; }
            set
            {
                if (OnPropertyChanging(locationETAContactsId, value))
                {
                    this.locationETAContactsId = value;

                    this.OnValidateProperty("LocationETAContactsId");
                    this.OnPropertyChanged("LocationETAContactsId");
                }
            }
        }

        public String ContactName
        {
            get { return contactName; }
            set
            {
                if (OnPropertyChanging(contactName, value))
                {
                    this.contactName = value;

                    this.OnValidateProperty("ContactName");
                    this.OnPropertyChanged("ContactName");
                }
            }
        }

        public long LocationId
        {
            get { return locationId; }
            set
            {
                if (OnPropertyChanging(locationId, value))
                {
                    this.locationId = value;

                    this.OnValidateProperty("LocationId");
                    this.OnPropertyChanged("LocationId");
                }
            }
        }

        public Int32 ThresholdMins
        {
            get { return thresholdMins; }
            set
            {
                if (OnPropertyChanging(thresholdMins, value))
                {
                    this.thresholdMins = value;

                    this.OnValidateProperty("ThresholdMins");
                    this.OnPropertyChanged("ThresholdMins");
                }
            }
        }

        public Int32 TempAdjustmentMins
        {
            get { return tempAdjustmentMins; }
            set
            {
                if (OnPropertyChanging(tempAdjustmentMins, value))
                {
                    this.tempAdjustmentMins = value;

                    this.OnValidateProperty("TempAdjustmentMins");
                    this.OnPropertyChanged("TempAdjustmentMins");
                }
            }
        }

        public long CollectionETAMessageId
        {
            get { return collectionETAMessageId; }
            set
            {
                if (OnPropertyChanging(collectionETAMessageId, value))
                {
                    this.collectionETAMessageId = value;

                    this.OnValidateProperty("CollectionETAMessageId");
                    this.OnPropertyChanged("CollectionETAMessageId");
                }
            }
        }

        public long DeliveryETAMessageId
        {
            get { return deliveryETAMessageId; }
            set
            {
                if (OnPropertyChanging(deliveryETAMessageId, value))
                {
                    this.deliveryETAMessageId = value;

                    this.OnValidateProperty("DeliveryETAMessageId");
                    this.OnPropertyChanged("DeliveryETAMessageId");
                }
            }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (OnPropertyChanging(isEnabled, value))
                {
                    this.isEnabled = value;

                    this.OnValidateProperty("IsEnabled");
                    this.OnPropertyChanged("IsEnabled");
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
                    this.isDeleted = value;

                    this.OnValidateProperty("IsDeleted");
                    this.OnPropertyChanged("IsDeleted");
                }
            }
        }


        /// <summary>
        /// Assigning here bypasses OnPropertyChanging, validation and change notification, and
        /// leaves LocationETAContactsId as it was.
        /// </summary>
        public LocationETAContact LocationETAContact
        {
            get
            {
                return locationETAContact;
            }
            set
            {
                locationETAContact = value;
            }
        }

        /// <summary>
        /// Like LocationETAContact, this setter bypasses the change hooks, and
        /// CollectionETAMessageId is not updated to match.
        /// </summary>
        public LocationETAMessage CollectionETAMessage
        {
            get
            {
                return collectionETAMessage;
            }
            set
            {
                collectionETAMessage = value;
            }
        }

        /// <summary>
        /// Like LocationETAContact, this setter bypasses the change hooks, and DeliveryETAMessageId
        /// is not updated to match.
        /// </summary>
        public LocationETAMessage DeliveryETAMessage
        {
            get
            {
                return deliveryETAMessage;
            }
            set
            {
                deliveryETAMessage = value;
            }
        }

        public bool ContactValid
        {
            get
            {
                return contactValid;
            }
            set
            {
                contactValid = value;
            }
        }

        public bool MessagesValid
        {
            get
            {
                return messagesValid;
            }
            set
            {
                messagesValid = value;
            }
        }

        /// <summary>
        /// Defaults are assigned to fields between BeginInitialize and EndInitialize, then
        /// MarkClean records the object as unchanged. The warning starts enabled, with every Id and
        /// minute value at 0, empty strings, and new contact and message objects, so the
        /// related-object properties are not null by default.
        /// </summary>
        public LocationETAWarning()
        {
            this.BeginInitialize();

            this.customerId = 0;
            this.customerName = "";
            this.customerCode = "";
            this.locationETAContactsId = 0;
            this.contactName = "";
            this.locationId = 0;
            this.thresholdMins = 0;
            this.tempAdjustmentMins = 0;
            this.collectionETAMessageId = 0;
            this.deliveryETAMessageId = 0;
            this.isEnabled = true;
            this.isDeleted = false;

            this.locationETAContact = new LocationETAContact();
            this.collectionETAMessage = new LocationETAMessage();
            this.deliveryETAMessage = new LocationETAMessage();


            this.MarkClean();

            this.EndInitialize();
        }

        #region ICloneable Members

        /// <summary>
        /// The new object's constructor already runs its own initialize block, and a second
        /// BeginInitialize wraps the copying. Scalars are copied through the public setters, so
        /// OnPropertyChanging, validation and notification run on the clone inside that block. The
        /// contact and the two message objects are copied by reference, so editing one through the
        /// clone also changes the original's. ContactValid and MessagesValid are not copied and
        /// stay false on the clone. IsNew is copied, so the clone keeps the original's new or
        /// existing state.
        /// </summary>
        public object Clone()
        {
            LocationETAWarning clone = new LocationETAWarning();

            clone.BeginInitialize();

            clone.Id = Id;
            clone.CompanyId = CompanyId;
            clone.CustomerId = CustomerId;
            clone.CustomerName = CustomerName;
            clone.CustomerCode = CustomerCode;
            clone.LocationETAContactsId = LocationETAContactsId;
            clone.ContactName = ContactName;
            clone.LocationId = LocationId;
            clone.ThresholdMins = ThresholdMins;
            clone.TempAdjustmentMins = TempAdjustmentMins;
            clone.CollectionETAMessageId = CollectionETAMessageId;
            clone.DeliveryETAMessageId = DeliveryETAMessageId;
            clone.IsEnabled = IsEnabled;
            clone.IsDeleted = IsDeleted;

            clone.locationETAContact = locationETAContact;
            clone.collectionETAMessage = collectionETAMessage;
            clone.deliveryETAMessage = deliveryETAMessage;

            clone.IsNew = IsNew;

            clone.EndInitialize();

            return clone;
        }

        #endregion
    }
}
