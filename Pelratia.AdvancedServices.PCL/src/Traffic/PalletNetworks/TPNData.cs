/*
 * A flat data object that holds one record's values: a long transfer id, a collection side and a
 * delivery side each made of party, address, contact, depot and time-window values, and dates,
 * references, string flags and routing values. Every property setter follows the same protocol
 * from CompanyDataObject. It asks OnPropertyChanging with the old and new value, and only if that
 * returns true it stores the value, calls OnValidateProperty and then OnPropertyChanged, passing
 * the property's name each time. The constructor fills every string field with an empty string by
 * writing the fields directly, so construction raises none of these calls. The DateTime fields
 * hold DateTime.MinValue and the id holds 0 until they are assigned.
 */
using System;

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    /// <summary>
    /// Derives from CompanyDataObject, which supplies OnPropertyChanging, OnValidateProperty and
    /// OnPropertyChanged. This class adds only backing fields, the setter protocol around them and
    /// the constructor defaults; it has no other behaviour.
    /// </summary>
    public class TPNData : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        /// <summary>
        /// This is the only long field. The constructor leaves it at 0, so an instance whose id was
        /// never assigned reports 0.
        /// </summary>
        private long jobStageNetworkTransferId;

        /// <summary>
        /// Every string backing field from here down is set to an empty string in the constructor,
        /// so reading a string property on a fresh instance gives an empty string rather than null.
        /// The setters do no null check, so assigning null is handed to OnPropertyChanging like any
        /// other value.
        /// </summary>
        private string consignmentNumber;

        private string collectionConsignorName;

        private string collectionAddress1;

        private string collectionAddress2;

        private string collectionTown;

        private string collectionCounty;

        private string collectionCountry;

        private string collectionPostcode;

        private string collectionContact;

        private string collectionEmail;

        private string collectionTelephone;

        private string collectionTelephone2;

        /// <summary>
        /// The constructor does not touch the DateTime fields, so until they are set they hold
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private DateTime collectionTimeEarliest;

        /// <summary>
        /// This field is stored independently of collectionTimeEarliest. Nothing in this class
        /// requires the latest time to be on or after the earliest, and each setter validates only
        /// under its own property name.
        /// </summary>
        private DateTime collectionTimeLatest;

        private string collectionDepotNumber;

        private string collectionRequest;

        private string collectionService;

        private string deliveryConsigneeName;

        private string deliveryAddress1;

        private string deliveryAddress2;

        private string deliveryTown;

        private string deliveryCounty;

        private string deliveryCountry;

        private string deliveryPostcode;

        private string deliveryContact;

        private string deliveryEmail;

        private string deliveryTelephone;

        private string deliveryTelephone2;

        /// <summary>
        /// As with the collection window, the earliest and latest delivery times are separate
        /// fields, and no ordering between them is enforced here.
        /// </summary>
        private DateTime deliveryTimeEarliest;

        private DateTime deliveryTimeLatest;

        private string deliveryDepotNumber;

        private string depotReference;

        private string deliveryService;

        private string customerReference;

        /// <summary>
        /// The constructor does not stamp this field; it stays DateTime.MinValue until a caller
        /// assigns CreationDate.
        /// </summary>
        private DateTime creationDate;

        private string customerAccount;

        /// <summary>
        /// This value is stored as a string, as are isCustomer, limitedQuantity, ownPaperwork,
        /// selfDelivery and viaTransitHub. No conversion to bool happens in this class, so every
        /// reader and writer must agree on the text used.
        /// </summary>
        private string deleted;

        private DateTime dispatchDate;

        private string fVCEmailAddress;

        private string fVCInNameOf;

        /// <summary>
        /// This value is kept as text, not as a number; nothing here parses it or checks its range.
        /// </summary>
        private string fVCSumInsured;

        private string isCustomer;

        /// <summary>
        /// No other setter in this class writes lastUpdate. It changes only when LastUpdate itself
        /// is assigned.
        /// </summary>
        private DateTime lastUpdate;

        private string limitedQuantity;

        private string ownPaperwork;

        private string requestDepotNumber;

        private string selfDelivery;

        private string specialInstructions;

        private string thirdPartyId;

        private string uNNumber;

        private string transitHubNumber;

        private string viaDepotNumber;

        private string viaDepotReason;

        private string viaHubReason;

        private string viaTransitHub;

        /// <summary>
        /// The setter of this property is the template every property below copies; each copy
        /// differs only in its backing field and its name literal.
        /// </summary>
        public long JobStageNetworkTransferId
        {
            get
            {
                return jobStageNetworkTransferId;
            }
            set
            {
                // OnPropertyChanging receives the current and the proposed value and acts as a
                // gate. When it returns false, the field keeps its old value and neither
                // validation nor change notification runs.
                if (OnPropertyChanging(jobStageNetworkTransferId, value))
                {
                    // The field is written before the two calls below, so anything those calls
                    // trigger reads the new value through the getter.
                    jobStageNetworkTransferId = value;
                    // Validation is keyed by this exact name string. If the property is renamed
                    // and this literal is not updated, validation runs under the old name.
                    OnValidateProperty("JobStageNetworkTransferId");
                    // Notification comes last, so listeners hear of the change only after the
                    // value is stored and validation has been invoked. Example: if
                    // OnPropertyChanging returns true for 0 to 42, the getter then returns 42, and
                    // both calls receive "JobStageNetworkTransferId".
                    OnPropertyChanged("JobStageNetworkTransferId");
                }
            }
        }

        public string ConsignmentNumber
        {
            get
            {
                return consignmentNumber;
            }
            set
            {
                if (OnPropertyChanging(consignmentNumber, value))
                {
                    // The stored value is always exactly what the caller passed in. The setter
                    // assigns value itself, not anything returned by OnPropertyChanging, so no
                    // trimming or normalising can occur on this path.
                    consignmentNumber = value;
                    OnValidateProperty("ConsignmentNumber");
                    OnPropertyChanged("ConsignmentNumber");
                }
            }
        }

        /// <summary>
        /// Example on a fresh instance: the getter returns an empty string. Assigning "A" hands the
        /// empty string and "A" to OnPropertyChanging. On true, the field becomes "A" and
        /// validation and notification both run under "CollectionConsignorName". On false, the
        /// field stays empty and no further call is made.
        /// </summary>
        public string CollectionConsignorName
        {
            get
            {
                return collectionConsignorName;
            }
            set
            {
                if (OnPropertyChanging(collectionConsignorName, value))
                {
                    collectionConsignorName = value;
                    OnValidateProperty("CollectionConsignorName");
                    OnPropertyChanged("CollectionConsignorName");
                }
            }
        }

        /// <summary>
        /// Address1 and Address2 are separate properties. Setting both runs the gate, validate and
        /// notify sequence twice, once per name.
        /// </summary>
        public string CollectionAddress1
        {
            get
            {
                return collectionAddress1;
            }
            set
            {
                if (OnPropertyChanging(collectionAddress1, value))
                {
                    collectionAddress1 = value;
                    OnValidateProperty("CollectionAddress1");
                    OnPropertyChanged("CollectionAddress1");
                }
            }
        }

        public string CollectionAddress2
        {
            get
            {
                return collectionAddress2;
            }
            set
            {
                if (OnPropertyChanging(collectionAddress2, value))
                {
                    collectionAddress2 = value;
                    OnValidateProperty("CollectionAddress2");
                    OnPropertyChanged("CollectionAddress2");
                }
            }
        }

        public string CollectionTown
        {
            get
            {
                return collectionTown;
            }
            set
            {
                if (OnPropertyChanging(collectionTown, value))
                {
                    collectionTown = value;
                    OnValidateProperty("CollectionTown");
                    OnPropertyChanged("CollectionTown");
                }
            }
        }

        /// <summary>
        /// County and Country are free text here; no list or code lookup constrains them in this
        /// class.
        /// </summary>
        public string CollectionCounty
        {
            get
            {
                return collectionCounty;
            }
            set
            {
                if (OnPropertyChanging(collectionCounty, value))
                {
                    collectionCounty = value;
                    OnValidateProperty("CollectionCounty");
                    OnPropertyChanged("CollectionCounty");
                }
            }
        }

        public string CollectionCountry
        {
            get
            {
                return collectionCountry;
            }
            set
            {
                if (OnPropertyChanging(collectionCountry, value))
                {
                    collectionCountry = value;
                    OnValidateProperty("CollectionCountry");
                    OnPropertyChanged("CollectionCountry");
                }
            }
        }

        /// <summary>
        /// The postcode is stored as given. No case change, spacing rule or format check happens in
        /// this class.
        /// </summary>
        public string CollectionPostcode
        {
            get
            {
                return collectionPostcode;
            }
            set
            {
                if (OnPropertyChanging(collectionPostcode, value))
                {
                    collectionPostcode = value;
                    OnValidateProperty("CollectionPostcode");
                    OnPropertyChanged("CollectionPostcode");
                }
            }
        }

        public string CollectionContact
        {
            get
            {
                return collectionContact;
            }
            set
            {
                if (OnPropertyChanging(collectionContact, value))
                {
                    collectionContact = value;
                    OnValidateProperty("CollectionContact");
                    OnPropertyChanged("CollectionContact");
                }
            }
        }

        /// <summary>
        /// No address format check happens in this class. Any report about a malformed value can
        /// come only from what OnValidateProperty does for this name.
        /// </summary>
        public string CollectionEmail
        {
            get
            {
                return collectionEmail;
            }
            set
            {
                if (OnPropertyChanging(collectionEmail, value))
                {
                    collectionEmail = value;
                    OnValidateProperty("CollectionEmail");
                    OnPropertyChanged("CollectionEmail");
                }
            }
        }

        public string CollectionTelephone
        {
            get
            {
                return collectionTelephone;
            }
            set
            {
                if (OnPropertyChanging(collectionTelephone, value))
                {
                    collectionTelephone = value;
                    OnValidateProperty("CollectionTelephone");
                    OnPropertyChanged("CollectionTelephone");
                }
            }
        }

        /// <summary>
        /// This second telephone value is independent of CollectionTelephone; neither is checked
        /// against or copied into the other.
        /// </summary>
        public string CollectionTelephone2
        {
            get
            {
                return collectionTelephone2;
            }
            set
            {
                if (OnPropertyChanging(collectionTelephone2, value))
                {
                    collectionTelephone2 = value;
                    OnValidateProperty("CollectionTelephone2");
                    OnPropertyChanged("CollectionTelephone2");
                }
            }
        }

        /// <summary>
        /// On a fresh instance, the old value handed to OnPropertyChanging on the first assignment
        /// is DateTime.MinValue, never null, because DateTime is a value type.
        /// </summary>
        public DateTime CollectionTimeEarliest
        {
            get
            {
                return collectionTimeEarliest;
            }
            set
            {
                if (OnPropertyChanging(collectionTimeEarliest, value))
                {
                    collectionTimeEarliest = value;
                    OnValidateProperty("CollectionTimeEarliest");
                    OnPropertyChanged("CollectionTimeEarliest");
                }
            }
        }

        public DateTime CollectionTimeLatest
        {
            get
            {
                return collectionTimeLatest;
            }
            set
            {
                if (OnPropertyChanging(collectionTimeLatest, value))
                {
                    collectionTimeLatest = value;
                    OnValidateProperty("CollectionTimeLatest");
                    OnPropertyChanged("CollectionTimeLatest");
                }
            }
        }

        /// <summary>
        /// Depot numbers are strings, so they are stored and compared as text. No numeric
        /// conversion happens here, and a value with leading zeros stays distinct from one without.
        /// </summary>
        public string CollectionDepotNumber
        {
            get
            {
                return collectionDepotNumber;
            }
            set
            {
                if (OnPropertyChanging(collectionDepotNumber, value))
                {
                    collectionDepotNumber = value;
                    OnValidateProperty("CollectionDepotNumber");
                    OnPropertyChanged("CollectionDepotNumber");
                }
            }
        }

        public string CollectionRequest
        {
            get
            {
                return collectionRequest;
            }
            set
            {
                if (OnPropertyChanging(collectionRequest, value))
                {
                    collectionRequest = value;
                    OnValidateProperty("CollectionRequest");
                    OnPropertyChanged("CollectionRequest");
                }
            }
        }

        public string CollectionService
        {
            get
            {
                return collectionService;
            }
            set
            {
                if (OnPropertyChanging(collectionService, value))
                {
                    collectionService = value;
                    OnValidateProperty("CollectionService");
                    OnPropertyChanged("CollectionService");
                }
            }
        }

        /// <summary>
        /// The delivery properties largely mirror the collection ones and use the same setter
        /// protocol. No value is copied between the two sides, so each must be set on its own.
        /// </summary>
        public string DeliveryConsigneeName
        {
            get
            {
                return deliveryConsigneeName;
            }
            set
            {
                if (OnPropertyChanging(deliveryConsigneeName, value))
                {
                    deliveryConsigneeName = value;
                    OnValidateProperty("DeliveryConsigneeName");
                    OnPropertyChanged("DeliveryConsigneeName");
                }
            }
        }

        public string DeliveryAddress1
        {
            get
            {
                return deliveryAddress1;
            }
            set
            {
                if (OnPropertyChanging(deliveryAddress1, value))
                {
                    deliveryAddress1 = value;
                    OnValidateProperty("DeliveryAddress1");
                    OnPropertyChanged("DeliveryAddress1");
                }
            }
        }

        public string DeliveryAddress2
        {
            get
            {
                return deliveryAddress2;
            }
            set
            {
                if (OnPropertyChanging(deliveryAddress2, value))
                {
                    deliveryAddress2 = value;
                    OnValidateProperty("DeliveryAddress2");
                    OnPropertyChanged("DeliveryAddress2");
                }
            }
        }

        public string DeliveryTown
        {
            get
            {
                return deliveryTown;
            }
            set
            {
                if (OnPropertyChanging(deliveryTown, value))
                {
                    deliveryTown = value;
                    OnValidateProperty("DeliveryTown");
                    OnPropertyChanged("DeliveryTown");
                }
            }
        }

        public string DeliveryCounty
        {
            get
            {
                return deliveryCounty;
            }
            set
            {
                if (OnPropertyChanging(deliveryCounty, value))
                {
                    deliveryCounty = value;
                    OnValidateProperty("DeliveryCounty");
                    OnPropertyChanged("DeliveryCounty");
                }
            }
        }

        public string DeliveryCountry
        {
            get
            {
                return deliveryCountry;
            }
            set
            {
                if (OnPropertyChanging(deliveryCountry, value))
                {
                    deliveryCountry = value;
                    OnValidateProperty("DeliveryCountry");
                    OnPropertyChanged("DeliveryCountry");
                }
            }
        }

        public string DeliveryPostcode
        {
            get
            {
                return deliveryPostcode;
            }
            set
            {
                if (OnPropertyChanging(deliveryPostcode, value))
                {
                    deliveryPostcode = value;
                    OnValidateProperty("DeliveryPostcode");
                    OnPropertyChanged("DeliveryPostcode");
                }
            }
        }

        public string DeliveryContact
        {
            get
            {
                return deliveryContact;
            }
            set
            {
                if (OnPropertyChanging(deliveryContact, value))
                {
                    deliveryContact = value;
                    OnValidateProperty("DeliveryContact");
                    OnPropertyChanged("DeliveryContact");
                }
            }
        }

        public string DeliveryEmail
        {
            get
            {
                return deliveryEmail;
            }
            set
            {
                if (OnPropertyChanging(deliveryEmail, value))
                {
                    deliveryEmail = value;
                    OnValidateProperty("DeliveryEmail");
                    OnPropertyChanged("DeliveryEmail");
                }
            }
        }

        public string DeliveryTelephone
        {
            get
            {
                return deliveryTelephone;
            }
            set
            {
                if (OnPropertyChanging(deliveryTelephone, value))
                {
                    deliveryTelephone = value;
                    OnValidateProperty("DeliveryTelephone");
                    OnPropertyChanged("DeliveryTelephone");
                }
            }
        }

        public string DeliveryTelephone2
        {
            get
            {
                return deliveryTelephone2;
            }
            set
            {
                if (OnPropertyChanging(deliveryTelephone2, value))
                {
                    deliveryTelephone2 = value;
                    OnValidateProperty("DeliveryTelephone2");
                    OnPropertyChanged("DeliveryTelephone2");
                }
            }
        }

        /// <summary>
        /// On a fresh instance, DeliveryTimeEarliest and DeliveryTimeLatest both read
        /// DateTime.MinValue, so an unset window looks the same as one whose earliest and latest
        /// times are equal.
        /// </summary>
        public DateTime DeliveryTimeEarliest
        {
            get
            {
                return deliveryTimeEarliest;
            }
            set
            {
                if (OnPropertyChanging(deliveryTimeEarliest, value))
                {
                    deliveryTimeEarliest = value;
                    OnValidateProperty("DeliveryTimeEarliest");
                    OnPropertyChanged("DeliveryTimeEarliest");
                }
            }
        }

        public DateTime DeliveryTimeLatest
        {
            get
            {
                return deliveryTimeLatest;
            }
            set
            {
                if (OnPropertyChanging(deliveryTimeLatest, value))
                {
                    deliveryTimeLatest = value;
                    OnValidateProperty("DeliveryTimeLatest");
                    OnPropertyChanged("DeliveryTimeLatest");
                }
            }
        }

        public string DeliveryDepotNumber
        {
            get
            {
                return deliveryDepotNumber;
            }
            set
            {
                if (OnPropertyChanging(deliveryDepotNumber, value))
                {
                    deliveryDepotNumber = value;
                    OnValidateProperty("DeliveryDepotNumber");
                    OnPropertyChanged("DeliveryDepotNumber");
                }
            }
        }

        public string DepotReference
        {
            get
            {
                return depotReference;
            }
            set
            {
                if (OnPropertyChanging(depotReference, value))
                {
                    depotReference = value;
                    OnValidateProperty("DepotReference");
                    OnPropertyChanged("DepotReference");
                }
            }
        }

        public string DeliveryService
        {
            get
            {
                return deliveryService;
            }
            set
            {
                if (OnPropertyChanging(deliveryService, value))
                {
                    deliveryService = value;
                    OnValidateProperty("DeliveryService");
                    OnPropertyChanged("DeliveryService");
                }
            }
        }

        /// <summary>
        /// CustomerReference and CustomerAccount below are separate plain strings. Each changes
        /// only through its own setter, and neither derives from the other.
        /// </summary>
        public string CustomerReference
        {
            get
            {
                return customerReference;
            }
            set
            {
                if (OnPropertyChanging(customerReference, value))
                {
                    customerReference = value;
                    OnValidateProperty("CustomerReference");
                    OnPropertyChanged("CustomerReference");
                }
            }
        }

        public DateTime CreationDate
        {
            get
            {
                return creationDate;
            }
            set
            {
                if (OnPropertyChanging(creationDate, value))
                {
                    creationDate = value;
                    OnValidateProperty("CreationDate");
                    OnPropertyChanged("CreationDate");
                }
            }
        }

        public string CustomerAccount
        {
            get
            {
                return customerAccount;
            }
            set
            {
                if (OnPropertyChanging(customerAccount, value))
                {
                    customerAccount = value;
                    OnValidateProperty("CustomerAccount");
                    OnPropertyChanged("CustomerAccount");
                }
            }
        }

        /// <summary>
        /// Setting Deleted changes only this string. The class removes nothing and alters no other
        /// property in response.
        /// </summary>
        public string Deleted
        {
            get
            {
                return deleted;
            }
            set
            {
                if (OnPropertyChanging(deleted, value))
                {
                    deleted = value;
                    OnValidateProperty("Deleted");
                    OnPropertyChanged("Deleted");
                }
            }
        }

        /// <summary>
        /// DispatchDate is independent of CreationDate and of both time windows; no ordering among
        /// these dates is checked in this class.
        /// </summary>
        public DateTime DispatchDate
        {
            get
            {
                return dispatchDate;
            }
            set
            {
                if (OnPropertyChanging(dispatchDate, value))
                {
                    dispatchDate = value;
                    OnValidateProperty("DispatchDate");
                    OnPropertyChanged("DispatchDate");
                }
            }
        }

        public string FVCEmailAddress
        {
            get
            {
                return fVCEmailAddress;
            }
            set
            {
                if (OnPropertyChanging(fVCEmailAddress, value))
                {
                    fVCEmailAddress = value;
                    OnValidateProperty("FVCEmailAddress");
                    OnPropertyChanged("FVCEmailAddress");
                }
            }
        }

        public string FVCInNameOf
        {
            get
            {
                return fVCInNameOf;
            }
            set
            {
                if (OnPropertyChanging(fVCInNameOf, value))
                {
                    fVCInNameOf = value;
                    OnValidateProperty("FVCInNameOf");
                    OnPropertyChanged("FVCInNameOf");
                }
            }
        }

        /// <summary>
        /// Because the value is a string, an amount written with different formatting, such as
        /// extra trailing zeros, is a different string from the one already stored when it reaches
        /// OnPropertyChanging.
        /// </summary>
        public string FVCSumInsured
        {
            get
            {
                return fVCSumInsured;
            }
            set
            {
                if (OnPropertyChanging(fVCSumInsured, value))
                {
                    fVCSumInsured = value;
                    OnValidateProperty("FVCSumInsured");
                    OnPropertyChanged("FVCSumInsured");
                }
            }
        }

        /// <summary>
        /// Despite the Is prefix, this is a string, not a bool. It starts empty and can hold any
        /// text, not just two states.
        /// </summary>
        public string IsCustomer
        {
            get
            {
                return isCustomer;
            }
            set
            {
                if (OnPropertyChanging(isCustomer, value))
                {
                    isCustomer = value;
                    OnValidateProperty("IsCustomer");
                    OnPropertyChanged("IsCustomer");
                }
            }
        }

        /// <summary>
        /// Assigning LastUpdate runs the usual setter protocol. Changing any other property does
        /// not route through this setter.
        /// </summary>
        public DateTime LastUpdate
        {
            get
            {
                return lastUpdate;
            }
            set
            {
                if (OnPropertyChanging(lastUpdate, value))
                {
                    lastUpdate = value;
                    OnValidateProperty("LastUpdate");
                    OnPropertyChanged("LastUpdate");
                }
            }
        }

        public string LimitedQuantity
        {
            get
            {
                return limitedQuantity;
            }
            set
            {
                if (OnPropertyChanging(limitedQuantity, value))
                {
                    limitedQuantity = value;
                    OnValidateProperty("LimitedQuantity");
                    OnPropertyChanged("LimitedQuantity");
                }
            }
        }

        public string OwnPaperwork
        {
            get
            {
                return ownPaperwork;
            }
            set
            {
                if (OnPropertyChanging(ownPaperwork, value))
                {
                    ownPaperwork = value;
                    OnValidateProperty("OwnPaperwork");
                    OnPropertyChanged("OwnPaperwork");
                }
            }
        }

        public string RequestDepotNumber
        {
            get
            {
                return requestDepotNumber;
            }
            set
            {
                if (OnPropertyChanging(requestDepotNumber, value))
                {
                    requestDepotNumber = value;
                    OnValidateProperty("RequestDepotNumber");
                    OnPropertyChanged("RequestDepotNumber");
                }
            }
        }

        public string SelfDelivery
        {
            get
            {
                return selfDelivery;
            }
            set
            {
                if (OnPropertyChanging(selfDelivery, value))
                {
                    selfDelivery = value;
                    OnValidateProperty("SelfDelivery");
                    OnPropertyChanged("SelfDelivery");
                }
            }
        }

        /// <summary>
        /// This is free text with no length limit applied in this class.
        /// </summary>
        public string SpecialInstructions
        {
            get
            {
                return specialInstructions;
            }
            set
            {
                if (OnPropertyChanging(specialInstructions, value))
                {
                    specialInstructions = value;
                    OnValidateProperty("SpecialInstructions");
                    OnPropertyChanged("SpecialInstructions");
                }
            }
        }

        /// <summary>
        /// Unlike JobStageNetworkTransferId, this id is a string, so a fresh instance reports an
        /// empty string rather than 0.
        /// </summary>
        public string ThirdPartyId
        {
            get
            {
                return thirdPartyId;
            }
            set
            {
                if (OnPropertyChanging(thirdPartyId, value))
                {
                    thirdPartyId = value;
                    OnValidateProperty("ThirdPartyId");
                    OnPropertyChanged("ThirdPartyId");
                }
            }
        }

        /// <summary>
        /// The value is held as a string, so any leading zeros are kept exactly as assigned.
        /// </summary>
        public string UNNumber
        {
            get
            {
                return uNNumber;
            }
            set
            {
                if (OnPropertyChanging(uNNumber, value))
                {
                    uNNumber = value;
                    OnValidateProperty("UNNumber");
                    OnPropertyChanged("UNNumber");
                }
            }
        }

        /// <summary>
        /// TransitHubNumber, ViaDepotNumber, ViaDepotReason, ViaHubReason and ViaTransitHub are
        /// independent strings. Setting a number neither clears nor requires its matching reason,
        /// and each raises calls under its own name only.
        /// </summary>
        public string TransitHubNumber
        {
            get
            {
                return transitHubNumber;
            }
            set
            {
                if (OnPropertyChanging(transitHubNumber, value))
                {
                    transitHubNumber = value;
                    OnValidateProperty("TransitHubNumber");
                    OnPropertyChanged("TransitHubNumber");
                }
            }
        }

        public string ViaDepotNumber
        {
            get
            {
                return viaDepotNumber;
            }
            set
            {
                if (OnPropertyChanging(viaDepotNumber, value))
                {
                    viaDepotNumber = value;
                    OnValidateProperty("ViaDepotNumber");
                    OnPropertyChanged("ViaDepotNumber");
                }
            }
        }

        public string ViaDepotReason
        {
            get
            {
                return viaDepotReason;
            }
            set
            {
                if (OnPropertyChanging(viaDepotReason, value))
                {
                    viaDepotReason = value;
                    OnValidateProperty("ViaDepotReason");
                    OnPropertyChanged("ViaDepotReason");
                }
            }
        }

        public string ViaHubReason
        {
            get
            {
                return viaHubReason;
            }
            set
            {
                if (OnPropertyChanging(viaHubReason, value))
                {
                    viaHubReason = value;
                    OnValidateProperty("ViaHubReason");
                    OnPropertyChanged("ViaHubReason");
                }
            }
        }

        public string ViaTransitHub
        {
            get
            {
                return viaTransitHub;
            }
            set
            {
                if (OnPropertyChanging(viaTransitHub, value))
                {
                    viaTransitHub = value;
                    OnValidateProperty("ViaTransitHub");
                    OnPropertyChanged("ViaTransitHub");
                }
            }
        }
        /// <summary>
        /// The constructor writes fields directly instead of going through the properties, so
        /// building an instance triggers no OnPropertyChanging, OnValidateProperty or
        /// OnPropertyChanged call. The base class constructor runs before this body.
        /// </summary>
        public TPNData()
        {
            // Every string field is listed here. The DateTime fields and jobStageNetworkTransferId
            // are not, so they keep their language defaults of DateTime.MinValue and 0.
            this.consignmentNumber = "";
            this.collectionConsignorName = "";
            this.collectionAddress1 = "";
            this.collectionAddress2 = "";
            this.collectionTown = "";
            this.collectionCounty = "";
            this.collectionCountry = "";
            this.collectionPostcode = "";
            this.collectionContact = "";
            this.collectionEmail = "";
            this.collectionTelephone = "";
            this.collectionTelephone2 = "";
            this.collectionDepotNumber = "";
            this.collectionRequest = "";
            this.collectionService = "";
            this.deliveryConsigneeName = "";
            this.deliveryAddress1 = "";
            this.deliveryAddress2 = "";
            this.deliveryTown = "";
            this.deliveryCounty = "";
            this.deliveryCountry = "";
            this.deliveryPostcode = "";
            this.deliveryContact = "";
            this.deliveryEmail = "";
            this.deliveryTelephone = "";
            this.deliveryTelephone2 = "";
            this.deliveryDepotNumber = "";
            this.depotReference = "";
            this.deliveryService = "";
            this.customerReference = "";
            this.customerAccount = "";
            this.deleted = "";
            this.fVCEmailAddress = "";
            this.fVCInNameOf = "";
            this.fVCSumInsured = "";
            this.isCustomer = "";
            this.limitedQuantity = "";
            this.ownPaperwork = "";
            this.requestDepotNumber = "";
            this.selfDelivery = "";
            this.specialInstructions = "";
            this.thirdPartyId = "";
            this.uNNumber = "";
            this.transitHubNumber = "";
            this.viaDepotNumber = "";
            this.viaDepotReason = "";
            this.viaHubReason = "";
            // A new string field added to this class needs a matching line here; otherwise it
            // alone starts as null while every other string starts empty.
            this.viaTransitHub = "";
        }

    }
}
