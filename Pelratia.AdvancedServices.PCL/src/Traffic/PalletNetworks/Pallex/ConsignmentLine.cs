/*
 * Holds one consignment record as a flat set of change-notifying properties built on
 * CompanyDataObject, with no logic of its own beyond storing values. Every setter follows the same
 * sequence: it passes the old and new value to the inherited OnPropertyChanging, and only when
 * that returns true does it store the value, call OnValidateProperty, and then call
 * OnPropertyChanged, each keyed by the property name as a string literal. The constructor writes
 * most string fields directly to empty strings, bypassing the setters, so it raises no change or
 * validation calls while building the object. Numeric and bool fields keep their language
 * defaults. Nullable dates, and the three string fields the constructor skips, start null.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks.Pallex
{
    /// <summary>
    /// All gating, validation and notification behaviour comes from the three inherited hooks each
    /// setter calls. Any change to how a property reacts to assignment therefore belongs in
    /// CompanyDataObject, or in a setter body here.
    /// </summary>
    public class ConsignmentLine : CompanyDataObject
    {
        /// <summary>
        /// One of two long fields in the class, the other being consignmentPallexId. The
        /// constructor leaves it alone, so a new object reports 0.
        /// </summary>
        private long jobStageNetworkTransferId;
        public long JobStageNetworkTransferId
         {
            get { return jobStageNetworkTransferId; }
            set
            {
                // This is the gate: the base method receives the current and proposed values, and
                // its bool result decides everything below. A false result leaves the field
                // unchanged and skips both validation and notification.
                if (OnPropertyChanging(jobStageNetworkTransferId, value))
                {
                    jobStageNetworkTransferId = value;
                    // Validation is called only after the field already holds the new value, so
                    // any check that reads the property sees the value just assigned rather than
                    // the old one.
                    OnValidateProperty("JobStageNetworkTransferId");
                    // Notification comes last, so listeners hear of the change only after
                    // validation has run for it. The name is a plain string, so renaming the
                    // property means updating both literals, or listeners and validation stay
                    // keyed to the old name.
                    OnPropertyChanged("JobStageNetworkTransferId");
                }
            }

        }

        private long consignmentPallexId;
        /// <summary>
        /// A long defaulting to 0. For example, assigning 42 on a new object calls
        /// OnPropertyChanging(0, 42). On true, the field becomes 42 and both hooks receive
        /// "ConsignmentPallexId". On false, it stays 0.
        /// </summary>
        public long ConsignmentPallexId
        {
            get { return consignmentPallexId; }
            set
            {
                if (OnPropertyChanging(consignmentPallexId, value))
                {
                    consignmentPallexId = value;
                    OnValidateProperty("ConsignmentPallexId");
                    OnPropertyChanged("ConsignmentPallexId");
                }
            }

        }

        private string serviceCode;
        /// <summary>
        /// The constructor sets this to an empty string, so a new object returns "" rather than
        /// null until a caller assigns something else. Assigning null still goes through the gate
        /// like any other value.
        /// </summary>
        public string ServiceCode
        {
            get { return serviceCode; }
            set
            {
                if (OnPropertyChanging(serviceCode, value))
                {
                    serviceCode = value;
                    OnValidateProperty("ServiceCode");
                    OnPropertyChanged("ServiceCode");
                }
            }

        }

        private int oversize;
        /// <summary>
        /// Stored as an int. The bool OversizedPallet and the int NoPalletsOversized are separate
        /// fields with their own events, and setting one never updates the others.
        /// </summary>
        public int Oversize
        {
            get { return oversize; }
            set
            {
                if (OnPropertyChanging(oversize, value))
                {
                    oversize = value;
                    OnValidateProperty("Oversize");
                    OnPropertyChanged("Oversize");
                }
            }

        }

        private string originatingDepot;
        /// <summary>
        /// Starts as "" from the constructor. It, Collectiondepot and DeliveryDepot are each stored
        /// independently, with no cross-check between them in this class.
        /// </summary>
        public string OriginatingDepot
        {
            get { return originatingDepot; }
            set
            {
                if (OnPropertyChanging(originatingDepot, value))
                {
                    originatingDepot = value;
                    OnValidateProperty("OriginatingDepot");
                    OnPropertyChanged("OriginatingDepot");
                }
            }

        }

        private string collectiondepot;
        /// <summary>
        /// Both literals spell "Collectiondepot" with a lower-case d to match this property.
        /// Anything that listens for or validates this property must use that exact spelling.
        /// </summary>
        public string Collectiondepot
        {
            get { return collectiondepot; }
            set
            {
                if (OnPropertyChanging(collectiondepot, value))
                {
                    collectiondepot = value;
                    OnValidateProperty("Collectiondepot");
                    OnPropertyChanged("Collectiondepot");
                }
            }

        }

        private string deliveryDepot;
        /// <summary>
        /// Initialised to "" in the constructor. Assigning the string it already holds still
        /// reaches OnPropertyChanging, which alone decides whether the field is rewritten and
        /// events follow.
        /// </summary>
        public string DeliveryDepot
        {
            get { return deliveryDepot; }
            set
            {
                if (OnPropertyChanging(deliveryDepot, value))
                {
                    deliveryDepot = value;
                    OnValidateProperty("DeliveryDepot");
                    OnPropertyChanged("DeliveryDepot");
                }
            }

        }

        private string customerNo;
        /// <summary>
        /// Held as a string rather than a number, so leading zeros and non-digit characters are
        /// kept exactly as given. Starts as "".
        /// </summary>
        public string CustomerNo
        {
            get { return customerNo; }
            set
            {
                if (OnPropertyChanging(customerNo, value))
                {
                    customerNo = value;
                    OnValidateProperty("CustomerNo");
                    OnPropertyChanged("CustomerNo");
                }
            }

        }

        private string customerRef;
        /// <summary>
        /// Free text starting as "". This class applies no length or format rule, so any limit has
        /// to come from OnValidateProperty or from whatever stores the record.
        /// </summary>
        public string CustomerRef
        {
            get { return customerRef; }
            set
            {
                if (OnPropertyChanging(customerRef, value))
                {
                    customerRef = value;
                    OnValidateProperty("CustomerRef");
                    OnPropertyChanged("CustomerRef");
                }
            }

        }

        private DateTime? consignmentDate;
        /// <summary>
        /// Nullable, so null means no date has been set. It starts null because the constructor
        /// assigns no date fields.
        /// </summary>
        public DateTime? ConsignmentDate
        {
            get { return consignmentDate; }
            set
            {
                // The old value is boxed to object before the gate call. A null DateTime? boxes to
                // a null reference, so the gate sees null on the first assignment to a new object.
                if (OnPropertyChanging((object)consignmentDate, value))
                {
                    consignmentDate = value;
                    OnValidateProperty("ConsignmentDate");
                    OnPropertyChanged("ConsignmentDate");
                }
            }

        }

        private DateTime? trunkDate;
        /// <summary>
        /// Nullable date starting null. Clearing it means assigning null, which takes the same
        /// gate, store, validate and notify path as a real date.
        /// </summary>
        public DateTime? TrunkDate
        {
            get { return trunkDate; }
            set
            {
                if (OnPropertyChanging(trunkDate, value))
                {
                    trunkDate = value;
                    OnValidateProperty("TrunkDate");
                    OnPropertyChanged("TrunkDate");
                }
            }

        }

        private DateTime? deliveryDate;
        /// <summary>
        /// Kept apart from DeliveryTime and DeliveryHour, which are also full DateTime? values.
        /// Updating one of the three leaves the other two as they were.
        /// </summary>
        public DateTime? DeliveryDate
        {
            get { return deliveryDate; }
            set
            {
                if (OnPropertyChanging(deliveryDate, value))
                {
                    deliveryDate = value;
                    OnValidateProperty("DeliveryDate");
                    OnPropertyChanged("DeliveryDate");
                }
            }

        }

        private DateTime? deliveryTime;
        /// <summary>
        /// Held as a whole DateTime? rather than a TimeSpan, so a value read back carries a date
        /// component as well as a time of day.
        /// </summary>
        public DateTime? DeliveryTime
        {
            get { return deliveryTime; }
            set
            {
                // Boxes the old value to object before the gate, the same as ConsignmentDate. A
                // null date becomes a null reference in that call.
                if (OnPropertyChanging((object)deliveryTime, value))
                {
                    deliveryTime = value;
                    OnValidateProperty("DeliveryTime");
                    OnPropertyChanged("DeliveryTime");
                }
            }

        }

        private bool bookedIn;
        /// <summary>
        /// Bool starting false. It is independent of BookedInTime: setting it true does not stamp a
        /// time, and setting it false does not clear one.
        /// </summary>
        public bool BookedIn
        {
            get { return bookedIn; }
            set
            {
                if (OnPropertyChanging(bookedIn, value))
                {
                    bookedIn = value;
                    OnValidateProperty("BookedIn");
                    OnPropertyChanged("BookedIn");
                }
            }

        }

        private DateTime? bookedInTime;
        /// <summary>
        /// Nullable and null on construction. Nothing in this class keeps it consistent with
        /// BookedIn, so code that changes one has to set the other itself.
        /// </summary>
        public DateTime? BookedInTime
        {
            get { return bookedInTime; }
            set
            {
                if (OnPropertyChanging(bookedInTime, value))
                {
                    bookedInTime = value;
                    OnValidateProperty("BookedInTime");
                    OnPropertyChanged("BookedInTime");
                }
            }

        }

        private bool confirmCollection;
        /// <summary>
        /// Bool defaulting to false. Both true-to-false and false-to-true assignments go through
        /// the same gate as every other property.
        /// </summary>
        public bool ConfirmCollection
        {
            get { return confirmCollection; }
            set
            {
                if (OnPropertyChanging(confirmCollection, value))
                {
                    confirmCollection = value;
                    OnValidateProperty("ConfirmCollection");
                    OnPropertyChanged("ConfirmCollection");
                }
            }

        }

        private double additionalInsurance;
        /// <summary>
        /// A double starting at 0.0. Because it is binary floating point, amounts such as 0.1 are
        /// not held exactly, which matters wherever this value is compared for equality, including
        /// in the gate.
        /// </summary>
        public double AdditionalInsurance
        {
            get { return additionalInsurance; }
            set
            {
                if (OnPropertyChanging(additionalInsurance, value))
                {
                    additionalInsurance = value;
                    OnValidateProperty("AdditionalInsurance");
                    OnPropertyChanged("AdditionalInsurance");
                }
            }

        }

        private string specialInstructions;
        /// <summary>
        /// Starts as "". Long or multi-line text is stored exactly as assigned, since the setter
        /// does no trimming or truncation.
        /// </summary>
        public string SpecialInstructions
        {
            get { return specialInstructions; }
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

        private string colCountryCode;
        /// <summary>
        /// Starts as "". No code format is enforced here, so any check on the value has to run
        /// inside OnValidateProperty.
        /// </summary>
        public string ColCountryCode
        {
            get { return colCountryCode; }
            set
            {
                if (OnPropertyChanging(colCountryCode, value))
                {
                    colCountryCode = value;
                    OnValidateProperty("ColCountryCode");
                    OnPropertyChanged("ColCountryCode");
                }
            }

        }

        private string delCountryCode;
        /// <summary>
        /// Delivery-side counterpart of ColCountryCode. It also starts as "" and is stored without
        /// change.
        /// </summary>
        public string DelCountryCode
        {
            get { return delCountryCode; }
            set
            {
                if (OnPropertyChanging(delCountryCode, value))
                {
                    delCountryCode = value;
                    OnValidateProperty("DelCountryCode");
                    OnPropertyChanged("DelCountryCode");
                }
            }

        }

        private string palletType;
        /// <summary>
        /// String starting as "". It is separate from PalletSize, and neither value is derived from
        /// the other.
        /// </summary>
        public string PalletType
        {
            get { return palletType; }
            set
            {
                if (OnPropertyChanging(palletType, value))
                {
                    palletType = value;
                    OnValidateProperty("PalletType");
                    OnPropertyChanged("PalletType");
                }
            }

        }

        private string consignmentNo;
        /// <summary>
        /// One of three identifier-like strings the constructor sets first, with ConsignmentBarcode
        /// and ConsignmentId. All start as "", and none is computed from another.
        /// </summary>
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

        private string collectionPostArea;
        /// <summary>
        /// Starts as "" and is not computed from CollectionAddressPostcode. Changing the postcode
        /// leaves this value as it was, so the two are set separately.
        /// </summary>
        public string CollectionPostArea
        {
            get { return collectionPostArea; }
            set
            {
                if (OnPropertyChanging(collectionPostArea, value))
                {
                    collectionPostArea = value;
                    OnValidateProperty("CollectionPostArea");
                    OnPropertyChanged("CollectionPostArea");
                }
            }

        }

        private string deliveryPostArea;
        /// <summary>
        /// Starts as "" and, like CollectionPostArea, is not derived from its postcode.
        /// DeliveryAddressPostcode and this property are updated independently.
        /// </summary>
        public string DeliveryPostArea
        {
            get { return deliveryPostArea; }
            set
            {
                if (OnPropertyChanging(deliveryPostArea, value))
                {
                    deliveryPostArea = value;
                    OnValidateProperty("DeliveryPostArea");
                    OnPropertyChanged("DeliveryPostArea");
                }
            }

        }

        private string collectionAddressStreet1;
        /// <summary>
        /// First of three collection street lines, each a separate property with its own events.
        /// Filling a whole address fires one changing, validate and changed sequence per line
        /// assigned.
        /// </summary>
        public string CollectionAddressStreet1
        {
            get { return collectionAddressStreet1; }
            set
            {
                if (OnPropertyChanging(collectionAddressStreet1, value))
                {
                    collectionAddressStreet1 = value;
                    OnValidateProperty("CollectionAddressStreet1");
                    OnPropertyChanged("CollectionAddressStreet1");
                }
            }

        }

        private string collectionAddressStreet2;
        /// <summary>
        /// Starts as "". Nothing here requires the lines to be filled in order, so this may stay
        /// empty while Street1 or Street3 holds text.
        /// </summary>
        public string CollectionAddressStreet2
        {
            get { return collectionAddressStreet2; }
            set
            {
                if (OnPropertyChanging(collectionAddressStreet2, value))
                {
                    collectionAddressStreet2 = value;
                    OnValidateProperty("CollectionAddressStreet2");
                    OnPropertyChanged("CollectionAddressStreet2");
                }
            }

        }

        private string collectionAddressStreet3;
        /// <summary>
        /// Initialised to "" like the other street lines, so string members such as Trim or Length
        /// can be called on a new object without a null check.
        /// </summary>
        public string CollectionAddressStreet3
        {
            get { return collectionAddressStreet3; }
            set
            {
                if (OnPropertyChanging(collectionAddressStreet3, value))
                {
                    collectionAddressStreet3 = value;
                    OnValidateProperty("CollectionAddressStreet3");
                    OnPropertyChanged("CollectionAddressStreet3");
                }
            }

        }

        private string collectionAddressCity;
        /// <summary>
        /// Starts as "" and is stored exactly as assigned, with no case or whitespace changes made
        /// by the setter.
        /// </summary>
        public string CollectionAddressCity
        {
            get { return collectionAddressCity; }
            set
            {
                if (OnPropertyChanging(collectionAddressCity, value))
                {
                    collectionAddressCity = value;
                    OnValidateProperty("CollectionAddressCity");
                    OnPropertyChanged("CollectionAddressCity");
                }
            }

        }

        private string collectionAddressCounty;
        /// <summary>
        /// Starts as "". Like the other collection address parts, it raises its own notification
        /// when changed.
        /// </summary>
        public string CollectionAddressCounty
        {
            get { return collectionAddressCounty; }
            set
            {
                if (OnPropertyChanging(collectionAddressCounty, value))
                {
                    collectionAddressCounty = value;
                    OnValidateProperty("CollectionAddressCounty");
                    OnPropertyChanged("CollectionAddressCounty");
                }
            }

        }

        private string ePODno;
        /// <summary>
        /// Starts as "". It is distinct from EPodCode, EPodFlag and EPodChecked, which are separate
        /// fields with separate notifications and are not kept in step with this one.
        /// </summary>
        public string EPODno
        {
            get { return ePODno; }
            set
            {
                if (OnPropertyChanging(ePODno, value))
                {
                    ePODno = value;
                    OnValidateProperty("EPODno");
                    OnPropertyChanged("EPODno");
                }
            }

        }

        private string collectionAddressPostcode;
        /// <summary>
        /// Starts as "". It sits after EPODno rather than beside the other collection address
        /// lines, which has no effect on behaviour.
        /// </summary>
        public string CollectionAddressPostcode
        {
            get { return collectionAddressPostcode; }
            set
            {
                if (OnPropertyChanging(collectionAddressPostcode, value))
                {
                    collectionAddressPostcode = value;
                    OnValidateProperty("CollectionAddressPostcode");
                    OnPropertyChanged("CollectionAddressPostcode");
                }
            }

        }

        private string deliveryAddressStreet1;
        /// <summary>
        /// First delivery street line, starting as "". The delivery address is made of its own
        /// properties and never copies values from the collection side.
        /// </summary>
        public string DeliveryAddressStreet1
        {
            get { return deliveryAddressStreet1; }
            set
            {
                if (OnPropertyChanging(deliveryAddressStreet1, value))
                {
                    deliveryAddressStreet1 = value;
                    OnValidateProperty("DeliveryAddressStreet1");
                    OnPropertyChanged("DeliveryAddressStreet1");
                }
            }

        }

        private string deliveryAddressStreet2;
        /// <summary>
        /// Starts as "". It may be empty while neighbouring lines hold text, since no ordering
        /// between the lines is enforced.
        /// </summary>
        public string DeliveryAddressStreet2
        {
            get { return deliveryAddressStreet2; }
            set
            {
                if (OnPropertyChanging(deliveryAddressStreet2, value))
                {
                    deliveryAddressStreet2 = value;
                    OnValidateProperty("DeliveryAddressStreet2");
                    OnPropertyChanged("DeliveryAddressStreet2");
                }
            }

        }

        private string deliveryAddressStreet3;
        /// <summary>
        /// Starts as "", so a new object can be read and string-processed without a null check.
        /// </summary>
        public string DeliveryAddressStreet3
        {
            get { return deliveryAddressStreet3; }
            set
            {
                if (OnPropertyChanging(deliveryAddressStreet3, value))
                {
                    deliveryAddressStreet3 = value;
                    OnValidateProperty("DeliveryAddressStreet3");
                    OnPropertyChanged("DeliveryAddressStreet3");
                }
            }

        }

        private string deliveryAddressCity;
        /// <summary>
        /// Starts as "" and is stored exactly as given.
        /// </summary>
        public string DeliveryAddressCity
        {
            get { return deliveryAddressCity; }
            set
            {
                if (OnPropertyChanging(deliveryAddressCity, value))
                {
                    deliveryAddressCity = value;
                    OnValidateProperty("DeliveryAddressCity");
                    OnPropertyChanged("DeliveryAddressCity");
                }
            }

        }

        private string deliveryAddressCounty;
        /// <summary>
        /// Starts as "". Changing it raises a notification named "DeliveryAddressCounty" only when
        /// the gate allows it.
        /// </summary>
        public string DeliveryAddressCounty
        {
            get { return deliveryAddressCounty; }
            set
            {
                if (OnPropertyChanging(deliveryAddressCounty, value))
                {
                    deliveryAddressCounty = value;
                    OnValidateProperty("DeliveryAddressCounty");
                    OnPropertyChanged("DeliveryAddressCounty");
                }
            }

        }

        private string deliveryAddressPostcode;
        /// <summary>
        /// Starts as "". Assigning it does not update DeliveryPostArea, which has to be set on its
        /// own.
        /// </summary>
        public string DeliveryAddressPostcode
        {
            get { return deliveryAddressPostcode; }
            set
            {
                if (OnPropertyChanging(deliveryAddressPostcode, value))
                {
                    deliveryAddressPostcode = value;
                    OnValidateProperty("DeliveryAddressPostcode");
                    OnPropertyChanged("DeliveryAddressPostcode");
                }
            }

        }

        private string dayNight;
        /// <summary>
        /// String starting as "". In this class it has no link to AMDel, PMDel or DeliveryHour.
        /// </summary>
        public string DayNight
        {
            get { return dayNight; }
            set
            {
                if (OnPropertyChanging(dayNight, value))
                {
                    dayNight = value;
                    OnValidateProperty("DayNight");
                    OnPropertyChanged("DayNight");
                }
            }

        }

        private string consignmentBarcode;
        /// <summary>
        /// Starts as "". It is independent of Barcode and Barcode14, two further barcode strings
        /// that also start as "".
        /// </summary>
        public string ConsignmentBarcode
        {
            get { return consignmentBarcode; }
            set
            {
                if (OnPropertyChanging(consignmentBarcode, value))
                {
                    consignmentBarcode = value;
                    OnValidateProperty("ConsignmentBarcode");
                    OnPropertyChanged("ConsignmentBarcode");
                }
            }

        }

        private string delName;
        /// <summary>
        /// Starts as "". It is separate from DelAddressCompany, so the two can hold different text.
        /// </summary>
        public string DelName
        {
            get { return delName; }
            set
            {
                if (OnPropertyChanging(delName, value))
                {
                    delName = value;
                    OnValidateProperty("DelName");
                    OnPropertyChanged("DelName");
                }
            }

        }

        private string delTel;
        /// <summary>
        /// Stored as a string, so formatting characters and leading zeros survive. Starts as "".
        /// </summary>
        public string DelTel
        {
            get { return delTel; }
            set
            {
                if (OnPropertyChanging(delTel, value))
                {
                    delTel = value;
                    OnValidateProperty("DelTel");
                    OnPropertyChanged("DelTel");
                }
            }

        }

        private string delOpen;
        /// <summary>
        /// Kept as a string rather than a time, so it is not compared with DelClose here.
        /// </summary>
        public string DelOpen
        {
            get { return delOpen; }
            set
            {
                if (OnPropertyChanging(delOpen, value))
                {
                    delOpen = value;
                    OnValidateProperty("DelOpen");
                    OnPropertyChanged("DelOpen");
                }
            }

        }

        private string delClose;
        /// <summary>
        /// Also a string, so a close value earlier than DelOpen is stored exactly as given. Any
        /// ordering rule has to live in validation.
        /// </summary>
        public string DelClose
        {
            get { return delClose; }
            set
            {
                if (OnPropertyChanging(delClose, value))
                {
                    delClose = value;
                    OnValidateProperty("DelClose");
                    OnPropertyChanged("DelClose");
                }
            }

        }

        private string colName;
        /// <summary>
        /// Collection-side name, starting as "". It is separate from ColAddressCompany.
        /// </summary>
        public string ColName
        {
            get { return colName; }
            set
            {
                if (OnPropertyChanging(colName, value))
                {
                    colName = value;
                    OnValidateProperty("ColName");
                    OnPropertyChanged("ColName");
                }
            }

        }

        private string colTel;
        /// <summary>
        /// String starting as "", so digits, spaces and symbols are all kept as entered.
        /// </summary>
        public string ColTel
        {
            get { return colTel; }
            set
            {
                if (OnPropertyChanging(colTel, value))
                {
                    colTel = value;
                    OnValidateProperty("ColTel");
                    OnPropertyChanged("ColTel");
                }
            }

        }

        private string colOpen;
        /// <summary>
        /// String starting as "". It is not parsed or compared with ColClose in this class.
        /// </summary>
        public string ColOpen
        {
            get { return colOpen; }
            set
            {
                if (OnPropertyChanging(colOpen, value))
                {
                    colOpen = value;
                    OnValidateProperty("ColOpen");
                    OnPropertyChanged("ColOpen");
                }
            }

        }

        private string colClose;
        /// <summary>
        /// String starting as "". Like ColOpen, it is stored as text with no time check between the
        /// two.
        /// </summary>
        public string ColClose
        {
            get { return colClose; }
            set
            {
                if (OnPropertyChanging(colClose, value))
                {
                    colClose = value;
                    OnValidateProperty("ColClose");
                    OnPropertyChanged("ColClose");
                }
            }

        }

        private string colAvailable;
        /// <summary>
        /// String starting as "". It has no link to the collection open and close values in this
        /// class.
        /// </summary>
        public string ColAvailable
        {
            get { return colAvailable; }
            set
            {
                if (OnPropertyChanging(colAvailable, value))
                {
                    colAvailable = value;
                    OnValidateProperty("ColAvailable");
                    OnPropertyChanged("ColAvailable");
                }
            }

        }

        private string trunkNo;
        /// <summary>
        /// A string starting as "", so it can hold non-numeric text despite its name.
        /// </summary>
        public string TrunkNo
        {
            get { return trunkNo; }
            set
            {
                if (OnPropertyChanging(trunkNo, value))
                {
                    trunkNo = value;
                    OnValidateProperty("TrunkNo");
                    OnPropertyChanged("TrunkNo");
                }
            }

        }

        private bool security;
        /// <summary>
        /// Bool, explicitly set to false by the constructor. The gate still runs on every
        /// assignment, including one back to false.
        /// </summary>
        public bool Security
        {
            get { return security; }
            set
            {
                if (OnPropertyChanging(security, value))
                {
                    security = value;
                    OnValidateProperty("Security");
                    OnPropertyChanged("Security");
                }
            }

        }

        private string segCode;
        /// <summary>
        /// String starting as "". It is stored as assigned, with no transformation.
        /// </summary>
        public string SegCode
        {
            get { return segCode; }
            set
            {
                if (OnPropertyChanging(segCode, value))
                {
                    segCode = value;
                    OnValidateProperty("SegCode");
                    OnPropertyChanged("SegCode");
                }
            }

        }

        private string colService;
        /// <summary>
        /// First of four service strings (ColService, ColSubService, DelService, DelSubService)
        /// that the constructor initialises together to "". Each one notifies separately.
        /// </summary>
        public string ColService
        {
            get { return colService; }
            set
            {
                if (OnPropertyChanging(colService, value))
                {
                    colService = value;
                    OnValidateProperty("ColService");
                    OnPropertyChanged("ColService");
                }
            }

        }

        private string colSubService;
        /// <summary>
        /// Starts as "". It is not checked against ColService here, so any combination of the two
        /// is stored.
        /// </summary>
        public string ColSubService
        {
            get { return colSubService; }
            set
            {
                if (OnPropertyChanging(colSubService, value))
                {
                    colSubService = value;
                    OnValidateProperty("ColSubService");
                    OnPropertyChanged("ColSubService");
                }
            }

        }

        private string delService;
        /// <summary>
        /// Starts as "". The delivery service values are independent of the collection service
        /// values.
        /// </summary>
        public string DelService
        {
            get { return delService; }
            set
            {
                if (OnPropertyChanging(delService, value))
                {
                    delService = value;
                    OnValidateProperty("DelService");
                    OnPropertyChanged("DelService");
                }
            }

        }

        private string delSubService;
        /// <summary>
        /// Starts as "". Like ColSubService, it has no dependency on its paired service string in
        /// this class.
        /// </summary>
        public string DelSubService
        {
            get { return delSubService; }
            set
            {
                if (OnPropertyChanging(delSubService, value))
                {
                    delSubService = value;
                    OnValidateProperty("DelSubService");
                    OnPropertyChanged("DelSubService");
                }
            }

        }

        private string serviceType;
        /// <summary>
        /// Starts as "". It is separate from ServiceCode and ServiceClass. Note that ServiceClass,
        /// unlike this field, starts null.
        /// </summary>
        public string ServiceType
        {
            get { return serviceType; }
            set
            {
                if (OnPropertyChanging(serviceType, value))
                {
                    serviceType = value;
                    OnValidateProperty("ServiceType");
                    OnPropertyChanged("ServiceType");
                }
            }

        }

        private int image;
        /// <summary>
        /// Int starting at 0. It is not tied to LastImageDate, so changing one leaves the other as
        /// it is.
        /// </summary>
        public int Image
        {
            get { return image; }
            set
            {
                if (OnPropertyChanging(image, value))
                {
                    image = value;
                    OnValidateProperty("Image");
                    OnPropertyChanged("Image");
                }
            }

        }

        private bool processed;
        /// <summary>
        /// Bool defaulting to false. Nothing in this class sets it automatically, so it only
        /// changes when a caller assigns it.
        /// </summary>
        public bool Processed
        {
            get { return processed; }
            set
            {
                if (OnPropertyChanging(processed, value))
                {
                    processed = value;
                    OnValidateProperty("Processed");
                    OnPropertyChanged("Processed");
                }
            }

        }

        private string hub;
        /// <summary>
        /// Starts as "". It is separate from DeliveryHub, which has its own field and event.
        /// </summary>
        public string Hub
        {
            get { return hub; }
            set
            {
                if (OnPropertyChanging(hub, value))
                {
                    hub = value;
                    OnValidateProperty("Hub");
                    OnPropertyChanged("Hub");
                }
            }

        }

        private DateTime? collectionDate;
        /// <summary>
        /// Nullable date starting null. It is independent of CollectionTime, which is another full
        /// DateTime?.
        /// </summary>
        public DateTime? CollectionDate
        {
            get { return collectionDate; }
            set
            {
                // Boxes the old date to object before the gate. On a new object, this passes a
                // null reference as the current value.
                if (OnPropertyChanging((object)collectionDate, value))
                {
                    collectionDate = value;
                    OnValidateProperty("CollectionDate");
                    OnPropertyChanged("CollectionDate");
                }
            }

        }

        private bool open;
        /// <summary>
        /// Bool starting false. Because its event name is the plain word "Open", listeners must
        /// match that exact string.
        /// </summary>
        public bool Open
        {
            get { return open; }
            set
            {
                if (OnPropertyChanging(open, value))
                {
                    open = value;
                    OnValidateProperty("Open");
                    OnPropertyChanged("Open");
                }
            }

        }

        private int totalWeight;
        /// <summary>
        /// An int, so it cannot hold fractions. Filling it from the double Weight or WeightKg needs
        /// an explicit cast, and (int)1250.7 truncates to 1250 rather than rounding.
        /// </summary>
        public int TotalWeight
        {
            get { return totalWeight; }
            set
            {
                if (OnPropertyChanging(totalWeight, value))
                {
                    totalWeight = value;
                    OnValidateProperty("TotalWeight");
                    OnPropertyChanged("TotalWeight");
                }
            }

        }

        private bool deleteAllowed;
        /// <summary>
        /// Bool defaulting to false. A new object therefore reports false until a caller sets it.
        /// </summary>
        public bool DeleteAllowed
        {
            get { return deleteAllowed; }
            set
            {
                if (OnPropertyChanging(deleteAllowed, value))
                {
                    deleteAllowed = value;
                    OnValidateProperty("DeleteAllowed");
                    OnPropertyChanged("DeleteAllowed");
                }
            }

        }

        private DateTime? manifestDate;
        /// <summary>
        /// Nullable date starting null. It has no relationship to RoutedDate or ConsignmentDate in
        /// this class.
        /// </summary>
        public DateTime? ManifestDate
        {
            get { return manifestDate; }
            set
            {
                // Boxes the old value to object before the gate, so a null date arrives there as a
                // null reference.
                if (OnPropertyChanging((object)manifestDate, value))
                {
                    manifestDate = value;
                    OnValidateProperty("ManifestDate");
                    OnPropertyChanged("ManifestDate");
                }
            }

        }

        private double weight;
        /// <summary>
        /// A double starting at 0.0. It is stored separately from WeightKg and TotalWeight, so
        /// setting one does not convert or copy into the others.
        /// </summary>
        public double Weight
        {
            get { return weight; }
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    weight = value;
                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }

        }

        private string collectionVehicle;
        /// <summary>
        /// First of three vehicle strings (collection, trunk, delivery), each starting as "" and
        /// notifying on its own.
        /// </summary>
        public string CollectionVehicle
        {
            get { return collectionVehicle; }
            set
            {
                if (OnPropertyChanging(collectionVehicle, value))
                {
                    collectionVehicle = value;
                    OnValidateProperty("CollectionVehicle");
                    OnPropertyChanged("CollectionVehicle");
                }
            }

        }

        private string trunkVehicle;
        /// <summary>
        /// Starts as "". It is not linked to TrunkNo, TrunkDate or TrunkSort in this class.
        /// </summary>
        public string TrunkVehicle
        {
            get { return trunkVehicle; }
            set
            {
                if (OnPropertyChanging(trunkVehicle, value))
                {
                    trunkVehicle = value;
                    OnValidateProperty("TrunkVehicle");
                    OnPropertyChanged("TrunkVehicle");
                }
            }

        }

        private string deliveryVehicle;
        /// <summary>
        /// Starts as "". It is set independently of the delivery dates and addresses.
        /// </summary>
        public string DeliveryVehicle
        {
            get { return deliveryVehicle; }
            set
            {
                if (OnPropertyChanging(deliveryVehicle, value))
                {
                    deliveryVehicle = value;
                    OnValidateProperty("DeliveryVehicle");
                    OnPropertyChanged("DeliveryVehicle");
                }
            }

        }

        private DateTime? lastImageDate;
        /// <summary>
        /// Nullable and null on construction. Assigning it does not change Image.
        /// </summary>
        public DateTime? LastImageDate
        {
            get { return lastImageDate; }
            set
            {
                if (OnPropertyChanging(lastImageDate, value))
                {
                    lastImageDate = value;
                    OnValidateProperty("LastImageDate");
                    OnPropertyChanged("LastImageDate");
                }
            }

        }

        private bool ePodChecked;
        /// <summary>
        /// Bool starting false. It is independent of EPodFlag, EPodCode and EPODno.
        /// </summary>
        public bool EPodChecked
        {
            get { return ePodChecked; }
            set
            {
                if (OnPropertyChanging(ePodChecked, value))
                {
                    ePodChecked = value;
                    OnValidateProperty("EPodChecked");
                    OnPropertyChanged("EPodChecked");
                }
            }

        }

        private DateTime? collectionTime;
        /// <summary>
        /// Nullable DateTime? starting null, so a value read back carries a date part as well as
        /// the time.
        /// </summary>
        public DateTime? CollectionTime
        {
            get { return collectionTime; }
            set
            {
                // Boxes the old value before the gate. A null time becomes a null reference in
                // that call.
                if (OnPropertyChanging((object)collectionTime, value))
                {
                    collectionTime = value;
                    OnValidateProperty("CollectionTime");
                    OnPropertyChanged("CollectionTime");
                }
            }

        }

        private int colZone;
        /// <summary>
        /// Int starting at 0, so 0 is also what an unset zone reads as.
        /// </summary>
        public int ColZone
        {
            get { return colZone; }
            set
            {
                if (OnPropertyChanging(colZone, value))
                {
                    colZone = value;
                    OnValidateProperty("ColZone");
                    OnPropertyChanged("ColZone");
                }
            }

        }

        private int delZone;
        /// <summary>
        /// Int starting at 0. It is independent of ColZone.
        /// </summary>
        public int DelZone
        {
            get { return delZone; }
            set
            {
                if (OnPropertyChanging(delZone, value))
                {
                    delZone = value;
                    OnValidateProperty("DelZone");
                    OnPropertyChanged("DelZone");
                }
            }

        }

        private DateTime? actDelDate;
        /// <summary>
        /// Nullable date starting null. It is kept apart from DeliveryDate, so the two can differ.
        /// </summary>
        public DateTime? ActDelDate
        {
            get { return actDelDate; }
            set
            {
                // Boxes the old value to object for the gate. A null date arrives as a null
                // reference.
                if (OnPropertyChanging((object)actDelDate, value))
                {
                    actDelDate = value;
                    OnValidateProperty("ActDelDate");
                    OnPropertyChanged("ActDelDate");
                }
            }

        }

        private int noPalletsOversized;
        /// <summary>
        /// Int count starting at 0. It is not checked against TotalPallets, so a value larger than
        /// the total is stored as given.
        /// </summary>
        public int NoPalletsOversized
        {
            get { return noPalletsOversized; }
            set
            {
                if (OnPropertyChanging(noPalletsOversized, value))
                {
                    noPalletsOversized = value;
                    OnValidateProperty("NoPalletsOversized");
                    OnPropertyChanged("NoPalletsOversized");
                }
            }

        }

        private bool bookInRequired;
        /// <summary>
        /// Bool starting false. This is the collection-side flag; the delivery-side equivalent is
        /// the separate BookInRequiredDel.
        /// </summary>
        public bool BookInRequired
        {
            get { return bookInRequired; }
            set
            {
                if (OnPropertyChanging(bookInRequired, value))
                {
                    bookInRequired = value;
                    OnValidateProperty("BookInRequired");
                    OnPropertyChanged("BookInRequired");
                }
            }

        }

        private string bookedInNotes;
        /// <summary>
        /// Starts as "". It is separate from BookInNotesDel, which holds the delivery-side notes.
        /// </summary>
        public string BookedInNotes
        {
            get { return bookedInNotes; }
            set
            {
                if (OnPropertyChanging(bookedInNotes, value))
                {
                    bookedInNotes = value;
                    OnValidateProperty("BookedInNotes");
                    OnPropertyChanged("BookedInNotes");
                }
            }

        }

        private bool ftp;
        /// <summary>
        /// Bool starting false. Its event name is "Ftp", exactly as cased here.
        /// </summary>
        public bool Ftp
        {
            get { return ftp; }
            set
            {
                if (OnPropertyChanging(ftp, value))
                {
                    ftp = value;
                    OnValidateProperty("Ftp");
                    OnPropertyChanged("Ftp");
                }
            }

        }

        private bool ePodFlag;
        /// <summary>
        /// Bool starting false. It is not kept in step with EPodChecked or EPodCode.
        /// </summary>
        public bool EPodFlag
        {
            get { return ePodFlag; }
            set
            {
                if (OnPropertyChanging(ePodFlag, value))
                {
                    ePodFlag = value;
                    OnValidateProperty("EPodFlag");
                    OnPropertyChanged("EPodFlag");
                }
            }

        }

        private string delAddressCompany;
        /// <summary>
        /// Starts as "". It is not copied from DelName or any other delivery field.
        /// </summary>
        public string DelAddressCompany
        {
            get { return delAddressCompany; }
            set
            {
                if (OnPropertyChanging(delAddressCompany, value))
                {
                    delAddressCompany = value;
                    OnValidateProperty("DelAddressCompany");
                    OnPropertyChanged("DelAddressCompany");
                }
            }

        }

        private string colAddressCompany;
        /// <summary>
        /// Starts as "". It is separate from ColName.
        /// </summary>
        public string ColAddressCompany
        {
            get { return colAddressCompany; }
            set
            {
                if (OnPropertyChanging(colAddressCompany, value))
                {
                    colAddressCompany = value;
                    OnValidateProperty("ColAddressCompany");
                    OnPropertyChanged("ColAddressCompany");
                }
            }

        }

        private bool bookInDel;
        /// <summary>
        /// Bool starting false. It is independent of BookInTimeDel and BookInRequiredDel.
        /// </summary>
        public bool BookInDel
        {
            get { return bookInDel; }
            set
            {
                if (OnPropertyChanging(bookInDel, value))
                {
                    bookInDel = value;
                    OnValidateProperty("BookInDel");
                    OnPropertyChanged("BookInDel");
                }
            }

        }

        private DateTime? bookInTimeDel;
        /// <summary>
        /// Nullable date starting null. Setting BookInDel does not fill it in.
        /// </summary>
        public DateTime? BookInTimeDel
        {
            get { return bookInTimeDel; }
            set
            {
                if (OnPropertyChanging(bookInTimeDel, value))
                {
                    bookInTimeDel = value;
                    OnValidateProperty("BookInTimeDel");
                    OnPropertyChanged("BookInTimeDel");
                }
            }

        }

        private bool bookInRequiredDel;
        /// <summary>
        /// Bool starting false. It is the delivery-side counterpart of BookInRequired, with its own
        /// event.
        /// </summary>
        public bool BookInRequiredDel
        {
            get { return bookInRequiredDel; }
            set
            {
                if (OnPropertyChanging(bookInRequiredDel, value))
                {
                    bookInRequiredDel = value;
                    OnValidateProperty("BookInRequiredDel");
                    OnPropertyChanged("BookInRequiredDel");
                }
            }

        }

        private string bookInNotesDel;
        /// <summary>
        /// Starts as "". Delivery notes are kept separate from BookedInNotes.
        /// </summary>
        public string BookInNotesDel
        {
            get { return bookInNotesDel; }
            set
            {
                if (OnPropertyChanging(bookInNotesDel, value))
                {
                    bookInNotesDel = value;
                    OnValidateProperty("BookInNotesDel");
                    OnPropertyChanged("BookInNotesDel");
                }
            }

        }

        private string barcode14;
        /// <summary>
        /// Starts as "". No length is enforced here whatever the name suggests, so strings of any
        /// length are stored.
        /// </summary>
        public string Barcode14
        {
            get { return barcode14; }
            set
            {
                if (OnPropertyChanging(barcode14, value))
                {
                    barcode14 = value;
                    OnValidateProperty("Barcode14");
                    OnPropertyChanged("Barcode14");
                }
            }

        }

        private int ugly;
        /// <summary>
        /// Int starting at 0, stored and notified like the other int properties.
        /// </summary>
        public int Ugly
        {
            get { return ugly; }
            set
            {
                if (OnPropertyChanging(ugly, value))
                {
                    ugly = value;
                    OnValidateProperty("Ugly");
                    OnPropertyChanged("Ugly");
                }
            }

        }

        private string custAccCode;
        /// <summary>
        /// Starts as "". It is separate from CustomerNo and CustomerName.
        /// </summary>
        public string CustAccCode
        {
            get { return custAccCode; }
            set
            {
                if (OnPropertyChanging(custAccCode, value))
                {
                    custAccCode = value;
                    OnValidateProperty("CustAccCode");
                    OnPropertyChanged("CustAccCode");
                }
            }

        }

        private int delSort;
        /// <summary>
        /// Int starting at 0. It is independent of TrunkSort.
        /// </summary>
        public int DelSort
        {
            get { return delSort; }
            set
            {
                if (OnPropertyChanging(delSort, value))
                {
                    delSort = value;
                    OnValidateProperty("DelSort");
                    OnPropertyChanged("DelSort");
                }
            }

        }

        private int trunkSort;
        /// <summary>
        /// Int starting at 0. It is stored without any range check in this class.
        /// </summary>
        public int TrunkSort
        {
            get { return trunkSort; }
            set
            {
                if (OnPropertyChanging(trunkSort, value))
                {
                    trunkSort = value;
                    OnValidateProperty("TrunkSort");
                    OnPropertyChanged("TrunkSort");
                }
            }

        }

        private bool aMDel;
        /// <summary>
        /// Bool starting false. It is not made exclusive with PMDel, so both can be true at once
        /// here.
        /// </summary>
        public bool AMDel
        {
            get { return aMDel; }
            set
            {
                if (OnPropertyChanging(aMDel, value))
                {
                    aMDel = value;
                    OnValidateProperty("AMDel");
                    OnPropertyChanged("AMDel");
                }
            }

        }

        private bool pMDel;
        /// <summary>
        /// Bool starting false. Like AMDel, it is set independently.
        /// </summary>
        public bool PMDel
        {
            get { return pMDel; }
            set
            {
                if (OnPropertyChanging(pMDel, value))
                {
                    pMDel = value;
                    OnValidateProperty("PMDel");
                    OnPropertyChanged("PMDel");
                }
            }

        }

        private DateTime? routedDate;
        /// <summary>
        /// Nullable date starting null. It is stored as assigned.
        /// </summary>
        public DateTime? RoutedDate
        {
            get { return routedDate; }
            set
            {
                if (OnPropertyChanging(routedDate, value))
                {
                    routedDate = value;
                    OnValidateProperty("RoutedDate");
                    OnPropertyChanged("RoutedDate");
                }
            }

        }

        private DateTime? deliveryHour;
        /// <summary>
        /// Held as a full DateTime? rather than an int hour, so a value read back carries date and
        /// minute parts too.
        /// </summary>
        public DateTime? DeliveryHour
        {
            get { return deliveryHour; }
            set
            {
                // Boxes the old value to object before the gate. A null value arrives there as a
                // null reference.
                if (OnPropertyChanging((object)deliveryHour, value))
                {
                    deliveryHour = value;
                    OnValidateProperty("DeliveryHour");
                    OnPropertyChanged("DeliveryHour");
                }
            }

        }

        private bool blIsSoftDel;
        /// <summary>
        /// Bool starting false. Setting it true only changes this field and raises its events;
        /// nothing else on the object is altered.
        /// </summary>
        public bool BlIsSoftDel
        {
            get { return blIsSoftDel; }
            set
            {
                if (OnPropertyChanging(blIsSoftDel, value))
                {
                    blIsSoftDel = value;
                    OnValidateProperty("BlIsSoftDel");
                    OnPropertyChanged("BlIsSoftDel");
                }
            }

        }

        private string datasource;
        /// <summary>
        /// Starts as "". The property and both literals use the single-word spelling "Datasource".
        /// </summary>
        public string Datasource
        {
            get { return datasource; }
            set
            {
                if (OnPropertyChanging(datasource, value))
                {
                    datasource = value;
                    OnValidateProperty("Datasource");
                    OnPropertyChanged("Datasource");
                }
            }

        }

        private string deliveryHub;
        /// <summary>
        /// Starts as "". It is separate from Hub.
        /// </summary>
        public string DeliveryHub
        {
            get { return deliveryHub; }
            set
            {
                if (OnPropertyChanging(deliveryHub, value))
                {
                    deliveryHub = value;
                    OnValidateProperty("DeliveryHub");
                    OnPropertyChanged("DeliveryHub");
                }
            }

        }

        private double weightKg;
        /// <summary>
        /// A double starting at 0.0. It is stored independently of Weight, with no unit conversion
        /// in this class.
        /// </summary>
        public double WeightKg
        {
            get { return weightKg; }
            set
            {
                if (OnPropertyChanging(weightKg, value))
                {
                    weightKg = value;
                    OnValidateProperty("WeightKg");
                    OnPropertyChanged("WeightKg");
                }
            }

        }

        private string palletSize;
        /// <summary>
        /// Starts as "". It is unrelated to PalletType here.
        /// </summary>
        public string PalletSize
        {
            get { return palletSize; }
            set
            {
                if (OnPropertyChanging(palletSize, value))
                {
                    palletSize = value;
                    OnValidateProperty("PalletSize");
                    OnPropertyChanged("PalletSize");
                }
            }

        }

        private double trackedPalletQty;
        /// <summary>
        /// A double, although pallet totals elsewhere such as TotalPallets are int. Casting 2.9 to
        /// int gives 2, because the conversion truncates.
        /// </summary>
        public double TrackedPalletQty
        {
            get { return trackedPalletQty; }
            set
            {
                if (OnPropertyChanging(trackedPalletQty, value))
                {
                    trackedPalletQty = value;
                    OnValidateProperty("TrackedPalletQty");
                    OnPropertyChanged("TrackedPalletQty");
                }
            }

        }

        private string barcode;
        /// <summary>
        /// Starts as "". It is one of three separate barcode strings on this object.
        /// </summary>
        public string Barcode
        {
            get { return barcode; }
            set
            {
                if (OnPropertyChanging(barcode, value))
                {
                    barcode = value;
                    OnValidateProperty("Barcode");
                    OnPropertyChanged("Barcode");
                }
            }

        }

        private int entryNo;
        /// <summary>
        /// Int starting at 0. Nothing here generates or increments it.
        /// </summary>
        public int EntryNo
        {
            get { return entryNo; }
            set
            {
                if (OnPropertyChanging(entryNo, value))
                {
                    entryNo = value;
                    OnValidateProperty("EntryNo");
                    OnPropertyChanged("EntryNo");
                }
            }

        }

        private int palletValue;
        /// <summary>
        /// Int starting at 0, so it cannot hold fractional amounts.
        /// </summary>
        public int PalletValue
        {
            get { return palletValue; }
            set
            {
                if (OnPropertyChanging(palletValue, value))
                {
                    palletValue = value;
                    OnValidateProperty("PalletValue");
                    OnPropertyChanged("PalletValue");
                }
            }

        }

        private bool oversizedPallet;
        /// <summary>
        /// Bool starting false. It is not derived from Oversize or NoPalletsOversized.
        /// </summary>
        public bool OversizedPallet
        {
            get { return oversizedPallet; }
            set
            {
                if (OnPropertyChanging(oversizedPallet, value))
                {
                    oversizedPallet = value;
                    OnValidateProperty("OversizedPallet");
                    OnPropertyChanged("OversizedPallet");
                }
            }

        }

        private string warehouse;
        /// <summary>
        /// Starts as "". It is stored as assigned.
        /// </summary>
        public string Warehouse
        {
            get { return warehouse; }
            set
            {
                if (OnPropertyChanging(warehouse, value))
                {
                    warehouse = value;
                    OnValidateProperty("Warehouse");
                    OnPropertyChanged("Warehouse");
                }
            }

        }

        private int totalPallets;
        /// <summary>
        /// Int starting at 0. It is not recomputed from any other count in this class.
        /// </summary>
        public int TotalPallets
        {
            get { return totalPallets; }
            set
            {
                if (OnPropertyChanging(totalPallets, value))
                {
                    totalPallets = value;
                    OnValidateProperty("TotalPallets");
                    OnPropertyChanged("TotalPallets");
                }
            }

        }

        private string customerName;
        /// <summary>
        /// Starts as "". It is separate from CustomerNo and CustAccCode.
        /// </summary>
        public string CustomerName
        {
            get { return customerName; }
            set
            {
                if (OnPropertyChanging(customerName, value))
                {
                    customerName = value;
                    OnValidateProperty("CustomerName");
                    OnPropertyChanged("CustomerName");
                }
            }

        }

        private string consignmentId;
        /// <summary>
        /// Starts as "", so a new object has an empty rather than null identifier until one is
        /// assigned.
        /// </summary>
        public string ConsignmentId
        {
            get { return consignmentId; }
            set
            {
                if (OnPropertyChanging(consignmentId, value))
                {
                    consignmentId = value;
                    OnValidateProperty("ConsignmentId");
                    OnPropertyChanged("ConsignmentId");
                }
            }

        }

        private bool restrictedAccessDel;
        /// <summary>
        /// Bool, set to false in the constructor and independent of TailLiftDel.
        /// </summary>
        public bool RestrictedAccessDel
        {
            get { return restrictedAccessDel; }
            set
            {
                if (OnPropertyChanging(restrictedAccessDel, value))
                {
                    restrictedAccessDel = value;
                    OnValidateProperty("RestrictedAccessDel");
                    OnPropertyChanged("RestrictedAccessDel");
                }
            }

        }

        private bool tailLiftDel;
        /// <summary>
        /// Bool starting false. It is stored and notified on its own.
        /// </summary>
        public bool TailLiftDel
        {
            get { return tailLiftDel; }
            set
            {
                if (OnPropertyChanging(tailLiftDel, value))
                {
                    tailLiftDel = value;
                    OnValidateProperty("TailLiftDel");
                    OnPropertyChanged("TailLiftDel");
                }
            }

        }

        private string ePodCode;
        /// <summary>
        /// Starts as "". It is independent of EPODno.
        /// </summary>
        public string EPodCode
        {
            get { return ePodCode; }
            set
            {
                if (OnPropertyChanging(ePodCode, value))
                {
                    ePodCode = value;
                    OnValidateProperty("EPodCode");
                    OnPropertyChanged("EPodCode");
                }
            }

        }

        private string serviceClass;
        /// <summary>
        /// The constructor does not assign this field, so it starts null, unlike most strings here.
        /// Code reading it on a new object must allow for null.
        /// </summary>
        public string ServiceClass
        {
            get { return serviceClass; }
            set
            {
                if (OnPropertyChanging(serviceClass, value))
                {
                    serviceClass = value;
                    OnValidateProperty("ServiceClass");
                    OnPropertyChanged("ServiceClass");
                }
            }

        }

        private bool daySpec;
        /// <summary>
        /// Bool starting false. It is set separately from TimeSpec.
        /// </summary>
        public bool DaySpec
        {
            get { return daySpec; }
            set
            {
                if (OnPropertyChanging(daySpec, value))
                {
                    daySpec = value;
                    OnValidateProperty("DaySpec");
                    OnPropertyChanged("DaySpec");
                }
            }

        }

        private bool timeSpec;
        /// <summary>
        /// Bool starting false. It has no link to DeliveryTime or DeliveryHour in this class.
        /// </summary>
        public bool TimeSpec
        {
            get { return timeSpec; }
            set
            {
                if (OnPropertyChanging(timeSpec, value))
                {
                    timeSpec = value;
                    OnValidateProperty("TimeSpec");
                    OnPropertyChanged("TimeSpec");
                }
            }

        }

        private bool stackable;
        /// <summary>
        /// Bool starting false, so a new object reports false until a caller sets it.
        /// </summary>
        public bool Stackable
        {
            get { return stackable; }
            set
            {
                if (OnPropertyChanging(stackable, value))
                {
                    stackable = value;
                    OnValidateProperty("Stackable");
                    OnPropertyChanged("Stackable");
                }
            }

        }

        private string oDepotName;
        /// <summary>
        /// Not assigned by the constructor, so it starts null. String members called on it before
        /// assignment would throw NullReferenceException.
        /// </summary>
        public string ODepotName
        {
            get { return oDepotName; }
            set
            {
                if (OnPropertyChanging(oDepotName, value))
                {
                    oDepotName = value;
                    OnValidateProperty("ODepotName");
                    OnPropertyChanged("ODepotName");
                }
            }

        }

        private string oDepotTelephone;
        /// <summary>
        /// Also left out of the constructor, so it starts null. It must be null-checked before use
        /// on a new object.
        /// </summary>
        public string ODepotTelephone
        {
            get { return oDepotTelephone; }
            set
            {
                if (OnPropertyChanging(oDepotTelephone, value))
                {
                    oDepotTelephone = value;
                    OnValidateProperty("ODepotTelephone");
                    OnPropertyChanged("ODepotTelephone");
                }
            }

        }


        /// <summary>
        /// Writes fields directly rather than through the properties, so this constructor makes no
        /// OnPropertyChanging, OnValidateProperty or OnPropertyChanged call while building the
        /// object.
        /// </summary>
        public ConsignmentLine()
        {
           // Most string fields become "" so readers can use string members without null checks.
           // ServiceClass, ODepotName and ODepotTelephone are not in these assignments and stay
           // null.
           consignmentBarcode = "";
            consignmentId = "";
            consignmentNo="";

            barcode14 = "";
            colService = "";
            colSubService = "";
            delService = "";
            delSubService = "";
            serviceType = "";
            serviceCode = "";
            originatingDepot = "";
            collectiondepot = "";
            deliveryDepot = "";
            customerName = "";
            specialInstructions = "";

            colAddressCompany = "";
            collectionAddressStreet1 = "";
            collectionAddressStreet2 = "";
            collectionAddressStreet3 = "";
            collectionAddressCity = "";
            collectionAddressCounty = "";
            collectionAddressPostcode = "";
            collectionPostArea = "";
            colCountryCode = "";
            colName = "";
            collectionVehicle = "";
            delAddressCompany = "";
            deliveryAddressStreet1 = "";
            deliveryAddressStreet2 = "";
            deliveryAddressStreet3 = "";
            deliveryAddressCity = "";
            deliveryAddressCounty = "";
            deliveryAddressPostcode = "";
            deliveryPostArea = "";
            delCountryCode = "";
            delName = "";
            deliveryVehicle = "";


            bookInNotesDel = "";
            bookedInNotes = "";
            deliveryHub = "";
            dayNight = "";
            trunkVehicle = "";
            trunkNo = "";
            segCode = "";
            ePODno = "";
            colTel = "";
            colOpen = "";
            colClose = "";
            colAvailable = "";
            delTel = "";
            delOpen = "";
            delClose = "";
            customerRef = "";
            customerNo = "";
            palletType = "";
            palletSize = "";
            ePodCode = "";
            datasource = "";
            warehouse = "";

            security = false;
            custAccCode = "";
            restrictedAccessDel = false;

            barcode ="";
            hub = "";
        }
    }

}
