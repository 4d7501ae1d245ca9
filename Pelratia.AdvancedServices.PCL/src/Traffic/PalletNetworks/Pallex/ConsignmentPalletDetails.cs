 /*
  * Stores one consignment record as about a hundred and thirty independent values: depots,
  * addresses, contacts, dates, service codes, weights, pallet counts and flags. Each public
  * property returns its own private field. Each setter sends the change through three
  * CompanyDataObject hooks: OnPropertyChanging decides whether the write happens, then
  * OnValidateProperty and OnPropertyChanged receive the property's name. No property reads or
  * writes another property's field, so values that look related are never kept in step here. The
  * constructor puts an empty string into every string field, and Validate turns errors gathered by
  * the base class into a thrown Exception.
  */
 using Pelratia.AdvancedServices.Core.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks.Pallex
{
    /// <summary>
    /// All behaviour beyond plain storage comes from CompanyDataObject: OnPropertyChanging,
    /// OnValidateProperty, OnPropertyChanged, Validate, Errors and ErrorMessage. Callers set
    /// properties one at a time in any order, and nothing in this class requires one value to be
    /// set before another.
    /// </summary>
    public class ConsignmentPalletDetails : CompanyDataObject
    {
        /// <summary>
        /// Each private field backs exactly one public property and is written only by that
        /// property's setter or by the constructor. Fields the constructor leaves alone keep the
        /// language defaults: 0 for int, 0m for decimal, false for bool and null for DateTime?.
        /// </summary>
        private string serviceCode;
        /// <summary>
        /// oversize, p6OVR, p7OVR, p8OVR, no_PalletsOversized, oversizedPallet, ovrType and ovrVal
        /// are eight separate fields. Writing one leaves the other seven unchanged, so any rule
        /// that links them has to live outside this class.
        /// </summary>
        private int oversize;
        private int p6OVR;
        private int p7OVR;
        private int p8OVR;
        private string palletLocation;
        private string originatingDepot;
        private string collectionDepot;
        private string deliveryDepot;
        private string customerNo;
        private string collectionAddress;
        private string deliveryAddress;
        private string customerRef;
        /// <summary>
        /// Every date and time field is a nullable DateTime that starts as null. A reader must test
        /// HasValue before using Value, and null stays distinct from DateTime.MinValue.
        /// </summary>
        private DateTime? consignmentDate;
        private DateTime? trunkDate;
        private DateTime? deliveryDate;
        private DateTime? deliveryTime;
        private bool bookedIn;
        private DateTime? bookedInTime;
        private bool confirmCollection;
        /// <summary>
        /// The decimal fields (this one, totalWeight, weight, weightKg, trackedPalletQty and
        /// ovrVal) start at 0m. That starting value cannot be told apart from a zero that was
        /// stored on purpose.
        /// </summary>
        private decimal additionalInsurance;
        private string specialInstructions;
        private string colCountryCode;
        private string delCountryCode;
        private string palletType;
        private string consignmentNo;
        private string collectionPostArea;
        private string deliveryPostArea;
        private string collectionAddressStreet1;
        private string collectionAddressStreet2;
        private string collectionAddressStreet3;
        private string collectionAddressCity;
        private string collectionAddressCounty;
        /// <summary>
        /// This field is spelled ePODno and its property is spelled EPODno, so a case-sensitive
        /// search must use each spelling to find both.
        /// </summary>
        private string ePODno;
        private string collectionAddressPostCode;
        private string deliveryAddressStreet1;
        private string deliveryAddressStreet2;
        private string deliveryAddressStreet3;
        private string deliveryAddressCity;
        private string deliveryAddressCounty;
        private string deliveryAddressPostCode;
        private string dayNight;
        private string consignmentBarcode;
        private string delName;
        private string delTel;
        private string delOpen;
        private string delClose;
        private string colName;
        private string colTel;
        private string colOpen;
        private string colClose;
        private string colAvailable;
        private string trunkNo;
        private bool security;
        private string segCode;
        private string del_Service;
        private string col_SubService;
        private string del_SubService;
        private string serviceType;
        /// <summary>
        /// image is an int that starts at 0, and lastImageDate is a separate nullable date. Setting
        /// one never updates the other.
        /// </summary>
        private int image;
        private bool processed;
        private string hub;
        private DateTime? collectionDate;
        private bool open;
        private decimal totalWeight;
        private bool deleteAllowed;
        private DateTime? manifestDate;
        private decimal weight;
        private string collectionVehicle;
        private string trunkVehicle;
        private string deliveryVehicle;
        private DateTime? lastImageDate;
        private bool ePodChecked;
        private DateTime? collectionTime;
        private int col_Zone;
        private int del_Zone;
        private DateTime? actDelDate;
        private int no_PalletsOversized;
        private bool bookInRequired;
        private string bookedInNotes;
        private int fTP;
        private int ePodFlag;
        private string delAddressCompany;
        private string colAddressCompany;
        private bool bookInDel;
        private DateTime? bookInTimeDel;
        private bool bookInRequiredDel;
        private string bookInNotesDel;
        private string barcode14;
        /// <summary>
        /// ugly is an ordinary int with the same change handling as every other field; it starts at
        /// 0 because the constructor does not assign it.
        /// </summary>
        private int ugly;
        private string custAccCode;
        private int delSort;
        private int trunkSort;
        private bool aMDel;
        private bool pMDel;
        private DateTime? routedDate;
        private DateTime? deliveryHour;
        private bool blIsSoftDel;
        private string datasource;
        private string deliveryHub;
        private decimal weightKg;
        private string palletSize;
        private decimal trackedPalletQty;
        private string barcode;
        private int entryNo;
        private int palletValue;
        private bool oversizedPallet;
        private string warehouse;
        private int totalPallets;
        private string customerName;
        private string consignmentID;
        private bool restrictedAccessDel;
        private bool tailLiftDel;
        private string ePodCode;
        private DateTime? ePodDate;
        private DateTime? ePodCreated;
        private string ePodDescription;
        private string serviceClass;
        private bool daySpec;
        private bool timeSpec;
        private bool stackable;
        private string oDepotName;
        private string oDepotTel;
        private string conStatus;
        private DateTime? ePodTime;
        private string ePodSigned;
        private bool softDeleted;
        private DateTime? collectionReqDate;
        private int ovrType;
        private decimal ovrVal;
        private bool lQ;
        private DateTime? delDueDate;

        /// <summary>
        /// Every setter in the class follows the pattern traced here. Suppose ServiceCode goes from
        /// "" to "ABC". First OnPropertyChanging("", "ABC") is called. Only if it returns true is
        /// the field written, and then OnValidateProperty("ServiceCode") and
        /// OnPropertyChanged("ServiceCode") run in that order. If it returns false, the field keeps
        /// "" and neither hook runs.
        /// </summary>
        public string ServiceCode
        {
            get
            {
                return this.serviceCode;
            }
            set
            {
                // The base class decides here whether the write goes ahead. It receives the old
                // value first and the incoming value second. A false result skips the assignment
                // without raising an exception, so the caller cannot tell from the setter whether
                // the value was kept.
                if (this.OnPropertyChanging(this.serviceCode, value))
                {
                    // The field is written before validation and notification, so both hooks run
                    // with the new value already stored. Moving the assignment after them would
                    // let them see the old value.
                    this.serviceCode = value;
                    // The names given to both hooks are string literals that must match the
                    // property name exactly. If the property is renamed, both strings must be
                    // changed with it; otherwise the hooks are called with a name that no longer
                    // matches any property.
                    this.OnValidateProperty("ServiceCode");
                    this.OnPropertyChanged("ServiceCode");
                }
            }
        }
        /// <summary>
        /// Oversize is an int with no range check in its setter. Any int, including a negative one,
        /// reaches OnPropertyChanging and is stored if that call returns true.
        /// </summary>
        public int Oversize
        {
            get
            {
                return this.oversize;
            }
            set
            {
                if (this.OnPropertyChanging(this.oversize, value))
                {
                    this.oversize = value;
                    this.OnValidateProperty("Oversize");
                    this.OnPropertyChanged("Oversize");
                }
            }
        }
        /// <summary>
        /// P6OVR, P7OVR and P8OVR are three separate int properties with the same setter shape.
        /// This class does not add any of them into Oversize or No_PalletsOversized.
        /// </summary>
        public int P6OVR
        {
            get
            {
                return this.p6OVR;
            }
            set
            {
                if (this.OnPropertyChanging(this.p6OVR, value))
                {
                    this.p6OVR = value;
                    this.OnValidateProperty("P6OVR");
                    this.OnPropertyChanged("P6OVR");
                }
            }
        }
        /// <summary>
        /// P7OVR starts at 0, like P6OVR, and its hooks receive the literal "P7OVR".
        /// </summary>
        public int P7OVR
        {
            get
            {
                return this.p7OVR;
            }
            set
            {
                if (this.OnPropertyChanging(this.p7OVR, value))
                {
                    this.p7OVR = value;
                    this.OnValidateProperty("P7OVR");
                    this.OnPropertyChanged("P7OVR");
                }
            }
        }
        /// <summary>
        /// P8OVR, the third int in the set, reports changes as "P8OVR".
        /// </summary>
        public int P8OVR
        {
            get
            {
                return this.p8OVR;
            }
            set
            {
                if (this.OnPropertyChanging(this.p8OVR, value))
                {
                    this.p8OVR = value;
                    this.OnValidateProperty("P8OVR");
                    this.OnPropertyChanged("P8OVR");
                }
            }
        }
        /// <summary>
        /// PalletLocation starts as "" because of the constructor. The setter has no null check of
        /// its own, so whether null can be stored depends only on what OnPropertyChanging returns.
        /// </summary>
        public string PalletLocation
        {
            get
            {
                return this.palletLocation;
            }
            set
            {
                if (this.OnPropertyChanging(this.palletLocation, value))
                {
                    this.palletLocation = value;
                    this.OnValidateProperty("PalletLocation");
                    this.OnPropertyChanged("PalletLocation");
                }
            }
        }
        /// <summary>
        /// OriginatingDepot, CollectionDepot, DeliveryDepot, Hub and DeliveryHub are five
        /// independent strings. Setting any one of them copies nothing into the others.
        /// </summary>
        public string OriginatingDepot
        {
            get
            {
                return this.originatingDepot;
            }
            set
            {
                if (this.OnPropertyChanging(this.originatingDepot, value))
                {
                    this.originatingDepot = value;
                    this.OnValidateProperty("OriginatingDepot");
                    this.OnPropertyChanged("OriginatingDepot");
                }
            }
        }
        /// <summary>
        /// CollectionDepot is free text with no format or length check in this class.
        /// </summary>
        public string CollectionDepot
        {
            get
            {
                return this.collectionDepot;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionDepot, value))
                {
                    this.collectionDepot = value;
                    this.OnValidateProperty("CollectionDepot");
                    this.OnPropertyChanged("CollectionDepot");
                }
            }
        }
        /// <summary>
        /// DeliveryDepot follows the same string pattern and starts as "".
        /// </summary>
        public string DeliveryDepot
        {
            get
            {
                return this.deliveryDepot;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryDepot, value))
                {
                    this.deliveryDepot = value;
                    this.OnValidateProperty("DeliveryDepot");
                    this.OnPropertyChanged("DeliveryDepot");
                }
            }
        }
        /// <summary>
        /// CustomerNo, CustAccCode and CustomerName are stored separately. Changing the number does
        /// not clear or reload the name.
        /// </summary>
        public string CustomerNo
        {
            get
            {
                return this.customerNo;
            }
            set
            {
                if (this.OnPropertyChanging(this.customerNo, value))
                {
                    this.customerNo = value;
                    this.OnValidateProperty("CustomerNo");
                    this.OnPropertyChanged("CustomerNo");
                }
            }
        }
        /// <summary>
        /// CollectionAddress is a single string kept apart from CollectionAddressStreet1 through
        /// CollectionAddressPostCode. Setting the parts does not rebuild this value, and setting
        /// this value does not split it into the parts.
        /// </summary>
        public string CollectionAddress
        {
            get
            {
                return this.collectionAddress;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionAddress, value))
                {
                    this.collectionAddress = value;
                    this.OnValidateProperty("CollectionAddress");
                    this.OnPropertyChanged("CollectionAddress");
                }
            }
        }
        /// <summary>
        /// DeliveryAddress relates to the DeliveryAddressStreet1 through DeliveryAddressPostCode
        /// parts in the same way: both are stored and neither is derived from the other.
        /// </summary>
        public string DeliveryAddress
        {
            get
            {
                return this.deliveryAddress;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryAddress, value))
                {
                    this.deliveryAddress = value;
                    this.OnValidateProperty("DeliveryAddress");
                    this.OnPropertyChanged("DeliveryAddress");
                }
            }
        }
        /// <summary>
        /// CustomerRef is stored as given. It starts as "", and this class applies no trimming or
        /// case change.
        /// </summary>
        public string CustomerRef
        {
            get
            {
                return this.customerRef;
            }
            set
            {
                if (this.OnPropertyChanging(this.customerRef, value))
                {
                    this.customerRef = value;
                    this.OnValidateProperty("CustomerRef");
                    this.OnPropertyChanged("CustomerRef");
                }
            }
        }
        /// <summary>
        /// ConsignmentDate starts as null. It is a full DateTime?, so any time-of-day part that is
        /// assigned is kept rather than cut off.
        /// </summary>
        public DateTime? ConsignmentDate
        {
            get
            {
                return this.consignmentDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.consignmentDate, value))
                {
                    this.consignmentDate = value;
                    this.OnValidateProperty("ConsignmentDate");
                    this.OnPropertyChanged("ConsignmentDate");
                }
            }
        }
        /// <summary>
        /// TrunkDate is set independently of ConsignmentDate and DeliveryDate; no ordering between
        /// these dates is checked here.
        /// </summary>
        public DateTime? TrunkDate
        {
            get
            {
                return this.trunkDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.trunkDate, value))
                {
                    this.trunkDate = value;
                    this.OnValidateProperty("TrunkDate");
                    this.OnPropertyChanged("TrunkDate");
                }
            }
        }
        /// <summary>
        /// DeliveryDate, DeliveryTime and DeliveryHour are three separate DateTime? values. This
        /// class never combines them or keeps them consistent.
        /// </summary>
        public DateTime? DeliveryDate
        {
            get
            {
                return this.deliveryDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryDate, value))
                {
                    this.deliveryDate = value;
                    this.OnValidateProperty("DeliveryDate");
                    this.OnPropertyChanged("DeliveryDate");
                }
            }
        }
        /// <summary>
        /// DeliveryTime holds a whole DateTime, so its date part can differ from DeliveryDate.
        /// Readers wanting only the time must take TimeOfDay themselves.
        /// </summary>
        public DateTime? DeliveryTime
        {
            get
            {
                return this.deliveryTime;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryTime, value))
                {
                    this.deliveryTime = value;
                    this.OnValidateProperty("DeliveryTime");
                    this.OnPropertyChanged("DeliveryTime");
                }
            }
        }
        /// <summary>
        /// BookedIn and BookedInTime are separate. Setting BookedIn to true does not stamp
        /// BookedInTime, and clearing it does not reset the time to null.
        /// </summary>
        public bool BookedIn
        {
            get
            {
                return this.bookedIn;
            }
            set
            {
                if (this.OnPropertyChanging(this.bookedIn, value))
                {
                    this.bookedIn = value;
                    this.OnValidateProperty("BookedIn");
                    this.OnPropertyChanged("BookedIn");
                }
            }
        }
        /// <summary>
        /// BookedInTime stays null until it is assigned, whatever BookedIn holds.
        /// </summary>
        public DateTime? BookedInTime
        {
            get
            {
                return this.bookedInTime;
            }
            set
            {
                if (this.OnPropertyChanging(this.bookedInTime, value))
                {
                    this.bookedInTime = value;
                    this.OnValidateProperty("BookedInTime");
                    this.OnPropertyChanged("BookedInTime");
                }
            }
        }
        /// <summary>
        /// ConfirmCollection is a bool that starts false, and its setter triggers only its own
        /// hooks.
        /// </summary>
        public bool ConfirmCollection
        {
            get
            {
                return this.confirmCollection;
            }
            set
            {
                if (this.OnPropertyChanging(this.confirmCollection, value))
                {
                    this.confirmCollection = value;
                    this.OnValidateProperty("ConfirmCollection");
                    this.OnPropertyChanged("ConfirmCollection");
                }
            }
        }
        /// <summary>
        /// AdditionalInsurance is a decimal with no range check in the setter. A negative amount is
        /// stored if OnPropertyChanging allows it.
        /// </summary>
        public decimal AdditionalInsurance
        {
            get
            {
                return this.additionalInsurance;
            }
            set
            {
                if (this.OnPropertyChanging(this.additionalInsurance, value))
                {
                    this.additionalInsurance = value;
                    this.OnValidateProperty("AdditionalInsurance");
                    this.OnPropertyChanged("AdditionalInsurance");
                }
            }
        }
        /// <summary>
        /// SpecialInstructions accepts text of any length, because this class sets no limit.
        /// </summary>
        public string SpecialInstructions
        {
            get
            {
                return this.specialInstructions;
            }
            set
            {
                if (this.OnPropertyChanging(this.specialInstructions, value))
                {
                    this.specialInstructions = value;
                    this.OnValidateProperty("SpecialInstructions");
                    this.OnPropertyChanged("SpecialInstructions");
                }
            }
        }
        /// <summary>
        /// ColCountryCode and DelCountryCode are plain strings. Neither is checked against a list
        /// of codes here.
        /// </summary>
        public string ColCountryCode
        {
            get
            {
                return this.colCountryCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.colCountryCode, value))
                {
                    this.colCountryCode = value;
                    this.OnValidateProperty("ColCountryCode");
                    this.OnPropertyChanged("ColCountryCode");
                }
            }
        }
        /// <summary>
        /// DelCountryCode starts as "", and an empty code is a valid stored state as far as this
        /// class is concerned.
        /// </summary>
        public string DelCountryCode
        {
            get
            {
                return this.delCountryCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.delCountryCode, value))
                {
                    this.delCountryCode = value;
                    this.OnValidateProperty("DelCountryCode");
                    this.OnPropertyChanged("DelCountryCode");
                }
            }
        }
        /// <summary>
        /// PalletType and PalletSize are separate strings; setting one does not set the other.
        /// </summary>
        public string PalletType
        {
            get
            {
                return this.palletType;
            }
            set
            {
                if (this.OnPropertyChanging(this.palletType, value))
                {
                    this.palletType = value;
                    this.OnValidateProperty("PalletType");
                    this.OnPropertyChanged("PalletType");
                }
            }
        }
        /// <summary>
        /// ConsignmentNo, ConsignmentID, EntryNo and ConsignmentBarcode are four independent
        /// identifiers. ConsignmentNo and ConsignmentID are strings and EntryNo is an int, and
        /// nothing here keeps them matched.
        /// </summary>
        public string ConsignmentNo
        {
            get
            {
                return this.consignmentNo;
            }
            set
            {
                if (this.OnPropertyChanging(this.consignmentNo, value))
                {
                    this.consignmentNo = value;
                    this.OnValidateProperty("ConsignmentNo");
                    this.OnPropertyChanged("ConsignmentNo");
                }
            }
        }
        /// <summary>
        /// CollectionPostArea is stored separately from CollectionAddressPostCode and is not
        /// derived from it.
        /// </summary>
        public string CollectionPostArea
        {
            get
            {
                return this.collectionPostArea;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionPostArea, value))
                {
                    this.collectionPostArea = value;
                    this.OnValidateProperty("CollectionPostArea");
                    this.OnPropertyChanged("CollectionPostArea");
                }
            }
        }
        /// <summary>
        /// DeliveryPostArea likewise stands apart from DeliveryAddressPostCode.
        /// </summary>
        public string DeliveryPostArea
        {
            get
            {
                return this.deliveryPostArea;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryPostArea, value))
                {
                    this.deliveryPostArea = value;
                    this.OnValidateProperty("DeliveryPostArea");
                    this.OnPropertyChanged("DeliveryPostArea");
                }
            }
        }
        /// <summary>
        /// CollectionAddressStreet1 to Street3 are three separate lines. Nothing here shifts a
        /// later line up when an earlier one is empty.
        /// </summary>
        public string CollectionAddressStreet1
        {
            get
            {
                return this.collectionAddressStreet1;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionAddressStreet1, value))
                {
                    this.collectionAddressStreet1 = value;
                    this.OnValidateProperty("CollectionAddressStreet1");
                    this.OnPropertyChanged("CollectionAddressStreet1");
                }
            }
        }
        
        /// <summary>
        /// CollectionAddressStreet2 starts as "" and may stay empty while Street1 and Street3 hold
        /// text.
        /// </summary>
        public string CollectionAddressStreet2
        {
            get
            {
                return this.collectionAddressStreet2;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionAddressStreet2, value))
                {
                    this.collectionAddressStreet2 = value;
                    this.OnValidateProperty("CollectionAddressStreet2");
                    this.OnPropertyChanged("CollectionAddressStreet2");
                }
            }
        }
        /// <summary>
        /// CollectionAddressStreet3 follows the same pattern and reports as
        /// "CollectionAddressStreet3".
        /// </summary>
        public string CollectionAddressStreet3
        {
            get
            {
                return this.collectionAddressStreet3;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionAddressStreet3, value))
                {
                    this.collectionAddressStreet3 = value;
                    this.OnValidateProperty("CollectionAddressStreet3");
                    this.OnPropertyChanged("CollectionAddressStreet3");
                }
            }
        }
        /// <summary>
        /// CollectionAddressCity is stored as given; no case or whitespace normalisation happens
        /// here.
        /// </summary>
        public string CollectionAddressCity
        {
            get
            {
                return this.collectionAddressCity;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionAddressCity, value))
                {
                    this.collectionAddressCity = value;
                    this.OnValidateProperty("CollectionAddressCity");
                    this.OnPropertyChanged("CollectionAddressCity");
                }
            }
        }
        /// <summary>
        /// CollectionAddressCounty starts as "" and is optional as far as this class is concerned.
        /// </summary>
        public string CollectionAddressCounty
        {
            get
            {
                return this.collectionAddressCounty;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionAddressCounty, value))
                {
                    this.collectionAddressCounty = value;
                    this.OnValidateProperty("CollectionAddressCounty");
                    this.OnPropertyChanged("CollectionAddressCounty");
                }
            }
        }
        /// <summary>
        /// EPODno, EPodCode, EPodFlag, EPodChecked and the EPod date and text properties are all
        /// independent. EPODno is a string, EPodFlag an int and EPodChecked a bool.
        /// </summary>
        public string EPODno
        {
            get
            {
                return this.ePODno;
            }
            set
            {
                if (this.OnPropertyChanging(this.ePODno, value))
                {
                    this.ePODno = value;
                    this.OnValidateProperty("EPODno");
                    this.OnPropertyChanged("EPODno");
                }
            }
        }
        /// <summary>
        /// CollectionAddressPostCode is declared after EPODno rather than next to the other
        /// collection address parts. Declaration order has no effect on behaviour.
        /// </summary>
        public string CollectionAddressPostCode
        {
            get
            {
                return this.collectionAddressPostCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionAddressPostCode, value))
                {
                    this.collectionAddressPostCode = value;
                    this.OnValidateProperty("CollectionAddressPostCode");
                    this.OnPropertyChanged("CollectionAddressPostCode");
                }
            }
        }
        /// <summary>
        /// DeliveryAddressStreet1 to Street3 are independent lines in the same way as the
        /// collection address lines.
        /// </summary>
        public string DeliveryAddressStreet1
        {
            get
            {
                return this.deliveryAddressStreet1;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryAddressStreet1, value))
                {
                    this.deliveryAddressStreet1 = value;
                    this.OnValidateProperty("DeliveryAddressStreet1");
                    this.OnPropertyChanged("DeliveryAddressStreet1");
                }
            }
        }
        /// <summary>
        /// DeliveryAddressStreet2 can hold text while Street1 is empty; nothing here rejects that.
        /// </summary>
        public string DeliveryAddressStreet2
        {
            get
            {
                return this.deliveryAddressStreet2;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryAddressStreet2, value))
                {
                    this.deliveryAddressStreet2 = value;
                    this.OnValidateProperty("DeliveryAddressStreet2");
                    this.OnPropertyChanged("DeliveryAddressStreet2");
                }
            }
        }
        /// <summary>
        /// DeliveryAddressStreet3 reports as "DeliveryAddressStreet3" to both hooks.
        /// </summary>
        public string DeliveryAddressStreet3
        {
            get
            {
                return this.deliveryAddressStreet3;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryAddressStreet3, value))
                {
                    this.deliveryAddressStreet3 = value;
                    this.OnValidateProperty("DeliveryAddressStreet3");
                    this.OnPropertyChanged("DeliveryAddressStreet3");
                }
            }
        }
        /// <summary>
        /// DeliveryAddressCity is a plain string with no lookup against postcodes.
        /// </summary>
        public string DeliveryAddressCity
        {
            get
            {
                return this.deliveryAddressCity;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryAddressCity, value))
                {
                    this.deliveryAddressCity = value;
                    this.OnValidateProperty("DeliveryAddressCity");
                    this.OnPropertyChanged("DeliveryAddressCity");
                }
            }
        }
        /// <summary>
        /// DeliveryAddressCounty starts as "" and is not required by any code in this class.
        /// </summary>
        public string DeliveryAddressCounty
        {
            get
            {
                return this.deliveryAddressCounty;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryAddressCounty, value))
                {
                    this.deliveryAddressCounty = value;
                    this.OnValidateProperty("DeliveryAddressCounty");
                    this.OnPropertyChanged("DeliveryAddressCounty");
                }
            }
        }
        /// <summary>
        /// DeliveryAddressPostCode is stored without format checks and is not linked to
        /// DeliveryPostArea.
        /// </summary>
        public string DeliveryAddressPostCode
        {
            get
            {
                return this.deliveryAddressPostCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryAddressPostCode, value))
                {
                    this.deliveryAddressPostCode = value;
                    this.OnValidateProperty("DeliveryAddressPostCode");
                    this.OnPropertyChanged("DeliveryAddressPostCode");
                }
            }
        }
        /// <summary>
        /// DayNight is a free string rather than a bool or enum, so any text is accepted and
        /// stored.
        /// </summary>
        public string DayNight
        {
            get
            {
                return this.dayNight;
            }
            set
            {
                if (this.OnPropertyChanging(this.dayNight, value))
                {
                    this.dayNight = value;
                    this.OnValidateProperty("DayNight");
                    this.OnPropertyChanged("DayNight");
                }
            }
        }
        /// <summary>
        /// ConsignmentBarcode, Barcode and Barcode14 are three separate strings; setting one copies
        /// nothing into the others.
        /// </summary>
        public string ConsignmentBarcode
        {
            get
            {
                return this.consignmentBarcode;
            }
            set
            {
                if (this.OnPropertyChanging(this.consignmentBarcode, value))
                {
                    this.consignmentBarcode = value;
                    this.OnValidateProperty("ConsignmentBarcode");
                    this.OnPropertyChanged("ConsignmentBarcode");
                }
            }
        }
        /// <summary>
        /// DelName starts as "" and is stored as given.
        /// </summary>
        public string DelName
        {
            get
            {
                return this.delName;
            }
            set
            {
                if (this.OnPropertyChanging(this.delName, value))
                {
                    this.delName = value;
                    this.OnValidateProperty("DelName");
                    this.OnPropertyChanged("DelName");
                }
            }
        }
        /// <summary>
        /// DelTel is a string, so leading zeros, spaces and plus signs are kept exactly as
        /// assigned.
        /// </summary>
        public string DelTel
        {
            get
            {
                return this.delTel;
            }
            set
            {
                if (this.OnPropertyChanging(this.delTel, value))
                {
                    this.delTel = value;
                    this.OnValidateProperty("DelTel");
                    this.OnPropertyChanged("DelTel");
                }
            }
        }
        /// <summary>
        /// DelOpen and DelClose are strings, not times. No parsing happens, and nothing here checks
        /// that the open value comes before the close value.
        /// </summary>
        public string DelOpen
        {
            get
            {
                return this.delOpen;
            }
            set
            {
                if (this.OnPropertyChanging(this.delOpen, value))
                {
                    this.delOpen = value;
                    this.OnValidateProperty("DelOpen");
                    this.OnPropertyChanged("DelOpen");
                }
            }
        }
        /// <summary>
        /// DelClose is stored without any comparison to DelOpen.
        /// </summary>
        public string DelClose
        {
            get
            {
                return this.delClose;
            }
            set
            {
                if (this.OnPropertyChanging(this.delClose, value))
                {
                    this.delClose = value;
                    this.OnValidateProperty("DelClose");
                    this.OnPropertyChanged("DelClose");
                }
            }
        }
        /// <summary>
        /// ColName starts as "" and is separate from ColAddressCompany.
        /// </summary>
        public string ColName
        {
            get
            {
                return this.colName;
            }
            set
            {
                if (this.OnPropertyChanging(this.colName, value))
                {
                    this.colName = value;
                    this.OnValidateProperty("ColName");
                    this.OnPropertyChanged("ColName");
                }
            }
        }
        /// <summary>
        /// ColTel, like DelTel, keeps its characters exactly as assigned.
        /// </summary>
        public string ColTel
        {
            get
            {
                return this.colTel;
            }
            set
            {
                if (this.OnPropertyChanging(this.colTel, value))
                {
                    this.colTel = value;
                    this.OnValidateProperty("ColTel");
                    this.OnPropertyChanged("ColTel");
                }
            }
        }
        /// <summary>
        /// ColOpen and ColClose are strings with no time parsing or order check.
        /// </summary>
        public string ColOpen
        {
            get
            {
                return this.colOpen;
            }
            set
            {
                if (this.OnPropertyChanging(this.colOpen, value))
                {
                    this.colOpen = value;
                    this.OnValidateProperty("ColOpen");
                    this.OnPropertyChanged("ColOpen");
                }
            }
        }
        /// <summary>
        /// ColClose is independent of ColOpen and ColAvailable.
        /// </summary>
        public string ColClose
        {
            get
            {
                return this.colClose;
            }
            set
            {
                if (this.OnPropertyChanging(this.colClose, value))
                {
                    this.colClose = value;
                    this.OnValidateProperty("ColClose");
                    this.OnPropertyChanged("ColClose");
                }
            }
        }
        /// <summary>
        /// ColAvailable is also a string, so it is not compared with CollectionDate or
        /// CollectionTime.
        /// </summary>
        public string ColAvailable
        {
            get
            {
                return this.colAvailable;
            }
            set
            {
                if (this.OnPropertyChanging(this.colAvailable, value))
                {
                    this.colAvailable = value;
                    this.OnValidateProperty("ColAvailable");
                    this.OnPropertyChanged("ColAvailable");
                }
            }
        }
        /// <summary>
        /// TrunkNo is a string, while TrunkSort is an int and TrunkVehicle another string; the
        /// three are not linked.
        /// </summary>
        public string TrunkNo
        {
            get
            {
                return this.trunkNo;
            }
            set
            {
                if (this.OnPropertyChanging(this.trunkNo, value))
                {
                    this.trunkNo = value;
                    this.OnValidateProperty("TrunkNo");
                    this.OnPropertyChanged("TrunkNo");
                }
            }
        }
        /// <summary>
        /// Security is a bool that starts false, and no other property reads it.
        /// </summary>
        public bool Security
        {
            get
            {
                return this.security;
            }
            set
            {
                if (this.OnPropertyChanging(this.security, value))
                {
                    this.security = value;
                    this.OnValidateProperty("Security");
                    this.OnPropertyChanged("Security");
                }
            }
        }
        /// <summary>
        /// SegCode is a free string that starts as "".
        /// </summary>
        public string SegCode
        {
            get
            {
                return this.segCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.segCode, value))
                {
                    this.segCode = value;
                    this.OnValidateProperty("SegCode");
                    this.OnPropertyChanged("SegCode");
                }
            }
        }
        /// <summary>
        /// Del_Service, Col_SubService, Del_SubService, ServiceCode, ServiceType and ServiceClass
        /// are six independent strings. No combination of them is validated in this class.
        /// </summary>
        public string Del_Service
        {
            get
            {
                return this.del_Service;
            }
            set
            {
                if (this.OnPropertyChanging(this.del_Service, value))
                {
                    this.del_Service = value;
                    this.OnValidateProperty("Del_Service");
                    this.OnPropertyChanged("Del_Service");
                }
            }
        }
        /// <summary>
        /// Col_SubService keeps the underscore in its name, and that exact spelling is passed to
        /// the hooks.
        /// </summary>
        public string Col_SubService
        {
            get
            {
                return this.col_SubService;
            }
            set
            {
                if (this.OnPropertyChanging(this.col_SubService, value))
                {
                    this.col_SubService = value;
                    this.OnValidateProperty("Col_SubService");
                    this.OnPropertyChanged("Col_SubService");
                }
            }
        }
        /// <summary>
        /// Del_SubService is separate from Del_Service; changing the service does not clear the
        /// sub-service.
        /// </summary>
        public string Del_SubService
        {
            get
            {
                return this.del_SubService;
            }
            set
            {
                if (this.OnPropertyChanging(this.del_SubService, value))
                {
                    this.del_SubService = value;
                    this.OnValidateProperty("Del_SubService");
                    this.OnPropertyChanged("Del_SubService");
                }
            }
        }
        /// <summary>
        /// ServiceType starts as "" and is stored as given.
        /// </summary>
        public string ServiceType
        {
            get
            {
                return this.serviceType;
            }
            set
            {
                if (this.OnPropertyChanging(this.serviceType, value))
                {
                    this.serviceType = value;
                    this.OnValidateProperty("ServiceType");
                    this.OnPropertyChanged("ServiceType");
                }
            }
        }
        /// <summary>
        /// Image is an int that starts at 0. Setting it does not update LastImageDate.
        /// </summary>
        public int Image
        {
            get
            {
                return this.image;
            }
            set
            {
                if (this.OnPropertyChanging(this.image, value))
                {
                    this.image = value;
                    this.OnValidateProperty("Image");
                    this.OnPropertyChanged("Image");
                }
            }
        }
        /// <summary>
        /// Processed is a bool that starts false. This class never sets it in response to other
        /// changes.
        /// </summary>
        public bool Processed
        {
            get
            {
                return this.processed;
            }
            set
            {
                if (this.OnPropertyChanging(this.processed, value))
                {
                    this.processed = value;
                    this.OnValidateProperty("Processed");
                    this.OnPropertyChanged("Processed");
                }
            }
        }
        /// <summary>
        /// Hub and DeliveryHub are separate strings; neither falls back to the other when empty.
        /// </summary>
        public string Hub
        {
            get
            {
                return this.hub;
            }
            set
            {
                if (this.OnPropertyChanging(this.hub, value))
                {
                    this.hub = value;
                    this.OnValidateProperty("Hub");
                    this.OnPropertyChanged("Hub");
                }
            }
        }
        /// <summary>
        /// CollectionDate, CollectionTime and CollectionReqDate are three separate nullable
        /// DateTime values that start null and are never combined here.
        /// </summary>
        public DateTime? CollectionDate
        {
            get
            {
                return this.collectionDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionDate, value))
                {
                    this.collectionDate = value;
                    this.OnValidateProperty("CollectionDate");
                    this.OnPropertyChanged("CollectionDate");
                }
            }
        }
        /// <summary>
        /// Open is a plain bool that starts false, and no other property depends on it.
        /// </summary>
        public bool Open
        {
            get
            {
                return this.open;
            }
            set
            {
                if (this.OnPropertyChanging(this.open, value))
                {
                    this.open = value;
                    this.OnValidateProperty("Open");
                    this.OnPropertyChanged("Open");
                }
            }
        }
        /// <summary>
        /// TotalWeight, Weight and WeightKg are three separate decimals. TotalWeight is not
        /// computed from the other two, and no unit conversion happens here.
        /// </summary>
        public decimal TotalWeight
        {
            get
            {
                return this.totalWeight;
            }
            set
            {
                if (this.OnPropertyChanging(this.totalWeight, value))
                {
                    this.totalWeight = value;
                    this.OnValidateProperty("TotalWeight");
                    this.OnPropertyChanged("TotalWeight");
                }
            }
        }
        /// <summary>
        /// DeleteAllowed is only stored. Nothing in this class checks it before SoftDeleted or
        /// BlIsSoftDel change.
        /// </summary>
        public bool DeleteAllowed
        {
            get
            {
                return this.deleteAllowed;
            }
            set
            {
                if (this.OnPropertyChanging(this.deleteAllowed, value))
                {
                    this.deleteAllowed = value;
                    this.OnValidateProperty("DeleteAllowed");
                    this.OnPropertyChanged("DeleteAllowed");
                }
            }
        }
        /// <summary>
        /// ManifestDate starts null and is not compared with any other date here.
        /// </summary>
        public DateTime? ManifestDate
        {
            get
            {
                return this.manifestDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.manifestDate, value))
                {
                    this.manifestDate = value;
                    this.OnValidateProperty("ManifestDate");
                    this.OnPropertyChanged("ManifestDate");
                }
            }
        }
        /// <summary>
        /// Weight is independent of WeightKg; setting 1000 here leaves WeightKg at its previous
        /// value.
        /// </summary>
        public decimal Weight
        {
            get
            {
                return this.weight;
            }
            set
            {
                if (this.OnPropertyChanging(this.weight, value))
                {
                    this.weight = value;
                    this.OnValidateProperty("Weight");
                    this.OnPropertyChanged("Weight");
                }
            }
        }
        /// <summary>
        /// CollectionVehicle, TrunkVehicle and DeliveryVehicle are three separate strings that
        /// start as "".
        /// </summary>
        public string CollectionVehicle
        {
            get
            {
                return this.collectionVehicle;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionVehicle, value))
                {
                    this.collectionVehicle = value;
                    this.OnValidateProperty("CollectionVehicle");
                    this.OnPropertyChanged("CollectionVehicle");
                }
            }
        }
        /// <summary>
        /// TrunkVehicle is not tied to TrunkNo or TrunkDate.
        /// </summary>
        public string TrunkVehicle
        {
            get
            {
                return this.trunkVehicle;
            }
            set
            {
                if (this.OnPropertyChanging(this.trunkVehicle, value))
                {
                    this.trunkVehicle = value;
                    this.OnValidateProperty("TrunkVehicle");
                    this.OnPropertyChanged("TrunkVehicle");
                }
            }
        }
        /// <summary>
        /// DeliveryVehicle reports as "DeliveryVehicle" and changes nothing else.
        /// </summary>
        public string DeliveryVehicle
        {
            get
            {
                return this.deliveryVehicle;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryVehicle, value))
                {
                    this.deliveryVehicle = value;
                    this.OnValidateProperty("DeliveryVehicle");
                    this.OnPropertyChanged("DeliveryVehicle");
                }
            }
        }
        /// <summary>
        /// LastImageDate starts null and is set only by callers, never by the Image setter.
        /// </summary>
        public DateTime? LastImageDate
        {
            get
            {
                return this.lastImageDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.lastImageDate, value))
                {
                    this.lastImageDate = value;
                    this.OnValidateProperty("LastImageDate");
                    this.OnPropertyChanged("LastImageDate");
                }
            }
        }
        /// <summary>
        /// EPodChecked is a bool that starts false, and it is separate from the int EPodFlag.
        /// </summary>
        public bool EPodChecked
        {
            get
            {
                return this.ePodChecked;
            }
            set
            {
                if (this.OnPropertyChanging(this.ePodChecked, value))
                {
                    this.ePodChecked = value;
                    this.OnValidateProperty("EPodChecked");
                    this.OnPropertyChanged("EPodChecked");
                }
            }
        }
        /// <summary>
        /// CollectionTime is a full DateTime?, so its date part can disagree with CollectionDate.
        /// </summary>
        public DateTime? CollectionTime
        {
            get
            {
                return this.collectionTime;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionTime, value))
                {
                    this.collectionTime = value;
                    this.OnValidateProperty("CollectionTime");
                    this.OnPropertyChanged("CollectionTime");
                }
            }
        }
        /// <summary>
        /// Col_Zone and Del_Zone are ints. The constructor sets both to 0, which is the same as
        /// their default, so a zone of 0 can also mean never set.
        /// </summary>
        public int Col_Zone
        {
            get
            {
                return this.col_Zone;
            }
            set
            {
                if (this.OnPropertyChanging(this.col_Zone, value))
                {
                    this.col_Zone = value;
                    this.OnValidateProperty("Col_Zone");
                    this.OnPropertyChanged("Col_Zone");
                }
            }
        }
        /// <summary>
        /// Del_Zone has no range check, so any int value reaches OnPropertyChanging.
        /// </summary>
        public int Del_Zone
        {
            get
            {
                return this.del_Zone;
            }
            set
            {
                if (this.OnPropertyChanging(this.del_Zone, value))
                {
                    this.del_Zone = value;
                    this.OnValidateProperty("Del_Zone");
                    this.OnPropertyChanged("Del_Zone");
                }
            }
        }
        /// <summary>
        /// ActDelDate and DelDueDate are separate nullable dates; nothing here compares them or
        /// marks one as late.
        /// </summary>
        public DateTime? ActDelDate
        {
            get
            {
                return this.actDelDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.actDelDate, value))
                {
                    this.actDelDate = value;
                    this.OnValidateProperty("ActDelDate");
                    this.OnPropertyChanged("ActDelDate");
                }
            }
        }
        /// <summary>
        /// No_PalletsOversized is not checked against TotalPallets. For example, 5 oversized with 3
        /// total is accepted by this class.
        /// </summary>
        public int No_PalletsOversized
        {
            get
            {
                return this.no_PalletsOversized;
            }
            set
            {
                if (this.OnPropertyChanging(this.no_PalletsOversized, value))
                {
                    this.no_PalletsOversized = value;
                    this.OnValidateProperty("No_PalletsOversized");
                    this.OnPropertyChanged("No_PalletsOversized");
                }
            }
        }
        /// <summary>
        /// BookInRequired is independent of BookedIn; a record can require booking in while
        /// BookedIn stays false.
        /// </summary>
        public bool BookInRequired
        {
            get
            {
                return this.bookInRequired;
            }
            set
            {
                if (this.OnPropertyChanging(this.bookInRequired, value))
                {
                    this.bookInRequired = value;
                    this.OnValidateProperty("BookInRequired");
                    this.OnPropertyChanged("BookInRequired");
                }
            }
        }
        /// <summary>
        /// BookedInNotes starts as "" and sits beside BookInNotesDel without sharing any value with
        /// it.
        /// </summary>
        public string BookedInNotes
        {
            get
            {
                return this.bookedInNotes;
            }
            set
            {
                if (this.OnPropertyChanging(this.bookedInNotes, value))
                {
                    this.bookedInNotes = value;
                    this.OnValidateProperty("BookedInNotes");
                    this.OnPropertyChanged("BookedInNotes");
                }
            }
        }
        /// <summary>
        /// FTP is an int with the standard setter; its hooks receive the literal "FTP".
        /// </summary>
        public int FTP
        {
            get
            {
                return this.fTP;
            }
            set
            {
                if (this.OnPropertyChanging(this.fTP, value))
                {
                    this.fTP = value;
                    this.OnValidateProperty("FTP");
                    this.OnPropertyChanged("FTP");
                }
            }
        }
        /// <summary>
        /// EPodFlag is an int, so values other than 0 and 1 are accepted.
        /// </summary>
        public int EPodFlag
        {
            get
            {
                return this.ePodFlag;
            }
            set
            {
                if (this.OnPropertyChanging(this.ePodFlag, value))
                {
                    this.ePodFlag = value;
                    this.OnValidateProperty("EPodFlag");
                    this.OnPropertyChanged("EPodFlag");
                }
            }
        }
        /// <summary>
        /// DelAddressCompany and ColAddressCompany are strings that stand apart from DelName and
        /// ColName.
        /// </summary>
        public string DelAddressCompany
        {
            get
            {
                return this.delAddressCompany;
            }
            set
            {
                if (this.OnPropertyChanging(this.delAddressCompany, value))
                {
                    this.delAddressCompany = value;
                    this.OnValidateProperty("DelAddressCompany");
                    this.OnPropertyChanged("DelAddressCompany");
                }
            }
        }
        /// <summary>
        /// ColAddressCompany starts as "" and is stored as given.
        /// </summary>
        public string ColAddressCompany
        {
            get
            {
                return this.colAddressCompany;
            }
            set
            {
                if (this.OnPropertyChanging(this.colAddressCompany, value))
                {
                    this.colAddressCompany = value;
                    this.OnValidateProperty("ColAddressCompany");
                    this.OnPropertyChanged("ColAddressCompany");
                }
            }
        }
        /// <summary>
        /// BookInDel, BookInTimeDel, BookInRequiredDel and BookInNotesDel have the same shapes as
        /// BookedIn, BookedInTime, BookInRequired and BookedInNotes. The two groups are separate
        /// fields and never copy each other.
        /// </summary>
        public bool BookInDel
        {
            get
            {
                return this.bookInDel;
            }
            set
            {
                if (this.OnPropertyChanging(this.bookInDel, value))
                {
                    this.bookInDel = value;
                    this.OnValidateProperty("BookInDel");
                    this.OnPropertyChanged("BookInDel");
                }
            }
        }
        /// <summary>
        /// BookInTimeDel starts null and is not set when BookInDel turns true.
        /// </summary>
        public DateTime? BookInTimeDel
        {
            get
            {
                return this.bookInTimeDel;
            }
            set
            {
                if (this.OnPropertyChanging(this.bookInTimeDel, value))
                {
                    this.bookInTimeDel = value;
                    this.OnValidateProperty("BookInTimeDel");
                    this.OnPropertyChanged("BookInTimeDel");
                }
            }
        }
        /// <summary>
        /// BookInRequiredDel is a bool that starts false and changes nothing else.
        /// </summary>
        public bool BookInRequiredDel
        {
            get
            {
                return this.bookInRequiredDel;
            }
            set
            {
                if (this.OnPropertyChanging(this.bookInRequiredDel, value))
                {
                    this.bookInRequiredDel = value;
                    this.OnValidateProperty("BookInRequiredDel");
                    this.OnPropertyChanged("BookInRequiredDel");
                }
            }
        }
        /// <summary>
        /// BookInNotesDel accepts any text, starting from "".
        /// </summary>
        public string BookInNotesDel
        {
            get
            {
                return this.bookInNotesDel;
            }
            set
            {
                if (this.OnPropertyChanging(this.bookInNotesDel, value))
                {
                    this.bookInNotesDel = value;
                    this.OnValidateProperty("BookInNotesDel");
                    this.OnPropertyChanged("BookInNotesDel");
                }
            }
        }
        /// <summary>
        /// Barcode14 is a plain string. This class enforces no length or character check, so any
        /// text is accepted.
        /// </summary>
        public string Barcode14
        {
            get
            {
                return this.barcode14;
            }
            set
            {
                if (this.OnPropertyChanging(this.barcode14, value))
                {
                    this.barcode14 = value;
                    this.OnValidateProperty("Barcode14");
                    this.OnPropertyChanged("Barcode14");
                }
            }
        }
        /// <summary>
        /// Ugly is an int with the standard setter, and its hooks receive the literal "Ugly".
        /// </summary>
        public int Ugly
        {
            get
            {
                return this.ugly;
            }
            set
            {
                if (this.OnPropertyChanging(this.ugly, value))
                {
                    this.ugly = value;
                    this.OnValidateProperty("Ugly");
                    this.OnPropertyChanged("Ugly");
                }
            }
        }
        /// <summary>
        /// CustAccCode is stored separately from CustomerNo; the two may differ.
        /// </summary>
        public string CustAccCode
        {
            get
            {
                return this.custAccCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.custAccCode, value))
                {
                    this.custAccCode = value;
                    this.OnValidateProperty("CustAccCode");
                    this.OnPropertyChanged("CustAccCode");
                }
            }
        }
        /// <summary>
        /// DelSort and TrunkSort are ints that start at 0. This class does not order records by
        /// them itself.
        /// </summary>
        public int DelSort
        {
            get
            {
                return this.delSort;
            }
            set
            {
                if (this.OnPropertyChanging(this.delSort, value))
                {
                    this.delSort = value;
                    this.OnValidateProperty("DelSort");
                    this.OnPropertyChanged("DelSort");
                }
            }
        }
        /// <summary>
        /// TrunkSort has no range check, and negative values are stored if allowed.
        /// </summary>
        public int TrunkSort
        {
            get
            {
                return this.trunkSort;
            }
            set
            {
                if (this.OnPropertyChanging(this.trunkSort, value))
                {
                    this.trunkSort = value;
                    this.OnValidateProperty("TrunkSort");
                    this.OnPropertyChanged("TrunkSort");
                }
            }
        }
        /// <summary>
        /// AMDel and PMDel are separate bools. Nothing here stops both from being true or both
        /// false at once.
        /// </summary>
        public bool AMDel
        {
            get
            {
                return this.aMDel;
            }
            set
            {
                if (this.OnPropertyChanging(this.aMDel, value))
                {
                    this.aMDel = value;
                    this.OnValidateProperty("AMDel");
                    this.OnPropertyChanged("AMDel");
                }
            }
        }
        /// <summary>
        /// PMDel does not clear AMDel when set, and AMDel does not clear PMDel.
        /// </summary>
        public bool PMDel
        {
            get
            {
                return this.pMDel;
            }
            set
            {
                if (this.OnPropertyChanging(this.pMDel, value))
                {
                    this.pMDel = value;
                    this.OnValidateProperty("PMDel");
                    this.OnPropertyChanged("PMDel");
                }
            }
        }
        /// <summary>
        /// RoutedDate starts null and is independent of every other date.
        /// </summary>
        public DateTime? RoutedDate
        {
            get
            {
                return this.routedDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.routedDate, value))
                {
                    this.routedDate = value;
                    this.OnValidateProperty("RoutedDate");
                    this.OnPropertyChanged("RoutedDate");
                }
            }
        }
        /// <summary>
        /// DeliveryHour is a nullable DateTime, not an int, so an hour value must be read from its
        /// Hour component.
        /// </summary>
        public DateTime? DeliveryHour
        {
            get
            {
                return this.deliveryHour;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryHour, value))
                {
                    this.deliveryHour = value;
                    this.OnValidateProperty("DeliveryHour");
                    this.OnPropertyChanged("DeliveryHour");
                }
            }
        }
        /// <summary>
        /// BlIsSoftDel and SoftDeleted are two independent bools; setting one leaves the other as
        /// it was.
        /// </summary>
        public bool BlIsSoftDel
        {
            get
            {
                return this.blIsSoftDel;
            }
            set
            {
                if (this.OnPropertyChanging(this.blIsSoftDel, value))
                {
                    this.blIsSoftDel = value;
                    this.OnValidateProperty("BlIsSoftDel");
                    this.OnPropertyChanged("BlIsSoftDel");
                }
            }
        }
        /// <summary>
        /// Datasource is a free string that starts as "".
        /// </summary>
        public string Datasource
        {
            get
            {
                return this.datasource;
            }
            set
            {
                if (this.OnPropertyChanging(this.datasource, value))
                {
                    this.datasource = value;
                    this.OnValidateProperty("Datasource");
                    this.OnPropertyChanged("Datasource");
                }
            }
        }
        /// <summary>
        /// DeliveryHub is kept apart from Hub and DeliveryDepot.
        /// </summary>
        public string DeliveryHub
        {
            get
            {
                return this.deliveryHub;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryHub, value))
                {
                    this.deliveryHub = value;
                    this.OnValidateProperty("DeliveryHub");
                    this.OnPropertyChanged("DeliveryHub");
                }
            }
        }
        /// <summary>
        /// WeightKg is a decimal stored as given; nothing here converts it from or to Weight.
        /// </summary>
        public decimal WeightKg
        {
            get
            {
                return this.weightKg;
            }
            set
            {
                if (this.OnPropertyChanging(this.weightKg, value))
                {
                    this.weightKg = value;
                    this.OnValidateProperty("WeightKg");
                    this.OnPropertyChanged("WeightKg");
                }
            }
        }
        /// <summary>
        /// PalletSize is a string and is not checked against PalletType.
        /// </summary>
        public string PalletSize
        {
            get
            {
                return this.palletSize;
            }
            set
            {
                if (this.OnPropertyChanging(this.palletSize, value))
                {
                    this.palletSize = value;
                    this.OnValidateProperty("PalletSize");
                    this.OnPropertyChanged("PalletSize");
                }
            }
        }
        /// <summary>
        /// TrackedPalletQty is a decimal while TotalPallets is an int, so fractional quantities can
        /// be stored here but not there.
        /// </summary>
        public decimal TrackedPalletQty
        {
            get
            {
                return this.trackedPalletQty;
            }
            set
            {
                if (this.OnPropertyChanging(this.trackedPalletQty, value))
                {
                    this.trackedPalletQty = value;
                    this.OnValidateProperty("TrackedPalletQty");
                    this.OnPropertyChanged("TrackedPalletQty");
                }
            }
        }
        /// <summary>
        /// Barcode starts as "" and is independent of ConsignmentBarcode and Barcode14.
        /// </summary>
        public string Barcode
        {
            get
            {
                return this.barcode;
            }
            set
            {
                if (this.OnPropertyChanging(this.barcode, value))
                {
                    this.barcode = value;
                    this.OnValidateProperty("Barcode");
                    this.OnPropertyChanged("Barcode");
                }
            }
        }
        /// <summary>
        /// EntryNo is an int that starts at 0; the class does not assign or increment it.
        /// </summary>
        public int EntryNo
        {
            get
            {
                return this.entryNo;
            }
            set
            {
                if (this.OnPropertyChanging(this.entryNo, value))
                {
                    this.entryNo = value;
                    this.OnValidateProperty("EntryNo");
                    this.OnPropertyChanged("EntryNo");
                }
            }
        }
        /// <summary>
        /// PalletValue is an int, so whole numbers only. AdditionalInsurance, by contrast, is a
        /// decimal.
        /// </summary>
        public int PalletValue
        {
            get
            {
                return this.palletValue;
            }
            set
            {
                if (this.OnPropertyChanging(this.palletValue, value))
                {
                    this.palletValue = value;
                    this.OnValidateProperty("PalletValue");
                    this.OnPropertyChanged("PalletValue");
                }
            }
        }
        /// <summary>
        /// OversizedPallet is a bool stored without reference to Oversize or No_PalletsOversized. A
        /// value of true with both counts at 0 is accepted.
        /// </summary>
        public bool OversizedPallet
        {
            get
            {
                return this.oversizedPallet;
            }
            set
            {
                if (this.OnPropertyChanging(this.oversizedPallet, value))
                {
                    this.oversizedPallet = value;
                    this.OnValidateProperty("OversizedPallet");
                    this.OnPropertyChanged("OversizedPallet");
                }
            }
        }
        /// <summary>
        /// Warehouse is a plain string that starts as "".
        /// </summary>
        public string Warehouse
        {
            get
            {
                return this.warehouse;
            }
            set
            {
                if (this.OnPropertyChanging(this.warehouse, value))
                {
                    this.warehouse = value;
                    this.OnValidateProperty("Warehouse");
                    this.OnPropertyChanged("Warehouse");
                }
            }
        }
        /// <summary>
        /// TotalPallets is an int with no lower bound in the setter, and it is not recomputed from
        /// any other count.
        /// </summary>
        public int TotalPallets
        {
            get
            {
                return this.totalPallets;
            }
            set
            {
                if (this.OnPropertyChanging(this.totalPallets, value))
                {
                    this.totalPallets = value;
                    this.OnValidateProperty("TotalPallets");
                    this.OnPropertyChanged("TotalPallets");
                }
            }
        }
        /// <summary>
        /// CustomerName is not looked up from CustomerNo; each is set on its own.
        /// </summary>
        public string CustomerName
        {
            get
            {
                return this.customerName;
            }
            set
            {
                if (this.OnPropertyChanging(this.customerName, value))
                {
                    this.customerName = value;
                    this.OnValidateProperty("CustomerName");
                    this.OnPropertyChanged("CustomerName");
                }
            }
        }
        /// <summary>
        /// ConsignmentID is a string, separate from the string ConsignmentNo and the int EntryNo.
        /// </summary>
        public string ConsignmentID
        {
            get
            {
                return this.consignmentID;
            }
            set
            {
                if (this.OnPropertyChanging(this.consignmentID, value))
                {
                    this.consignmentID = value;
                    this.OnValidateProperty("ConsignmentID");
                    this.OnPropertyChanged("ConsignmentID");
                }
            }
        }
        /// <summary>
        /// RestrictedAccessDel and TailLiftDel are independent bools that start false.
        /// </summary>
        public bool RestrictedAccessDel
        {
            get
            {
                return this.restrictedAccessDel;
            }
            set
            {
                if (this.OnPropertyChanging(this.restrictedAccessDel, value))
                {
                    this.restrictedAccessDel = value;
                    this.OnValidateProperty("RestrictedAccessDel");
                    this.OnPropertyChanged("RestrictedAccessDel");
                }
            }
        }
        /// <summary>
        /// TailLiftDel reports as "TailLiftDel" and affects nothing else.
        /// </summary>
        public bool TailLiftDel
        {
            get
            {
                return this.tailLiftDel;
            }
            set
            {
                if (this.OnPropertyChanging(this.tailLiftDel, value))
                {
                    this.tailLiftDel = value;
                    this.OnValidateProperty("TailLiftDel");
                    this.OnPropertyChanged("TailLiftDel");
                }
            }
        }
        /// <summary>
        /// EPodCode is a string that starts as "" and is not linked to EPodDescription.
        /// </summary>
        public string EPodCode
        {
            get
            {
                return this.ePodCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.ePodCode, value))
                {
                    this.ePodCode = value;
                    this.OnValidateProperty("EPodCode");
                    this.OnPropertyChanged("EPodCode");
                }
            }
        }
        /// <summary>
        /// EPodDate, EPodCreated and EPodTime are three separate nullable dates. None of them is
        /// filled in when another is set.
        /// </summary>
        public DateTime? EPodDate
        {
            get
            {
                return this.ePodDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.ePodDate, value))
                {
                    this.ePodDate = value;
                    this.OnValidateProperty("EPodDate");
                    this.OnPropertyChanged("EPodDate");
                }
            }
        }
        /// <summary>
        /// EPodCreated starts null, like the other dates.
        /// </summary>
        public DateTime? EPodCreated
        {
            get
            {
                return this.ePodCreated;
            }
            set
            {
                if (this.OnPropertyChanging(this.ePodCreated, value))
                {
                    this.ePodCreated = value;
                    this.OnValidateProperty("EPodCreated");
                    this.OnPropertyChanged("EPodCreated");
                }
            }
        }
        /// <summary>
        /// EPodDescription holds text of any length, starting from "".
        /// </summary>
        public string EPodDescription
        {
            get
            {
                return this.ePodDescription;
            }
            set
            {
                if (this.OnPropertyChanging(this.ePodDescription, value))
                {
                    this.ePodDescription = value;
                    this.OnValidateProperty("EPodDescription");
                    this.OnPropertyChanged("EPodDescription");
                }
            }
        }
        /// <summary>
        /// ServiceClass is one of the several independent service strings and starts as "".
        /// </summary>
        public string ServiceClass
        {
            get
            {
                return this.serviceClass;
            }
            set
            {
                if (this.OnPropertyChanging(this.serviceClass, value))
                {
                    this.serviceClass = value;
                    this.OnValidateProperty("ServiceClass");
                    this.OnPropertyChanged("ServiceClass");
                }
            }
        }
        /// <summary>
        /// DaySpec and TimeSpec are separate bools; nothing here checks them against DeliveryDate
        /// or DeliveryTime.
        /// </summary>
        public bool DaySpec
        {
            get
            {
                return this.daySpec;
            }
            set
            {
                if (this.OnPropertyChanging(this.daySpec, value))
                {
                    this.daySpec = value;
                    this.OnValidateProperty("DaySpec");
                    this.OnPropertyChanged("DaySpec");
                }
            }
        }
        /// <summary>
        /// TimeSpec may be true while DaySpec is false, and this class allows it.
        /// </summary>
        public bool TimeSpec
        {
            get
            {
                return this.timeSpec;
            }
            set
            {
                if (this.OnPropertyChanging(this.timeSpec, value))
                {
                    this.timeSpec = value;
                    this.OnValidateProperty("TimeSpec");
                    this.OnPropertyChanged("TimeSpec");
                }
            }
        }
        /// <summary>
        /// Stackable is a plain bool that starts false.
        /// </summary>
        public bool Stackable
        {
            get
            {
                return this.stackable;
            }
            set
            {
                if (this.OnPropertyChanging(this.stackable, value))
                {
                    this.stackable = value;
                    this.OnValidateProperty("Stackable");
                    this.OnPropertyChanged("Stackable");
                }
            }
        }
        /// <summary>
        /// ODepotName and ODepotTel are strings separate from OriginatingDepot, so changing the
        /// depot leaves them as they were.
        /// </summary>
        public string ODepotName
        {
            get
            {
                return this.oDepotName;
            }
            set
            {
                if (this.OnPropertyChanging(this.oDepotName, value))
                {
                    this.oDepotName = value;
                    this.OnValidateProperty("ODepotName");
                    this.OnPropertyChanged("ODepotName");
                }
            }
        }
        /// <summary>
        /// ODepotTel keeps its characters exactly as assigned.
        /// </summary>
        public string ODepotTel
        {
            get
            {
                return this.oDepotTel;
            }
            set
            {
                if (this.OnPropertyChanging(this.oDepotTel, value))
                {
                    this.oDepotTel = value;
                    this.OnValidateProperty("ODepotTel");
                    this.OnPropertyChanged("ODepotTel");
                }
            }
        }
        /// <summary>
        /// ConStatus is free text rather than an enum, so any status string is accepted.
        /// </summary>
        public string ConStatus
        {
            get
            {
                return this.conStatus;
            }
            set
            {
                if (this.OnPropertyChanging(this.conStatus, value))
                {
                    this.conStatus = value;
                    this.OnValidateProperty("ConStatus");
                    this.OnPropertyChanged("ConStatus");
                }
            }
        }
        /// <summary>
        /// EPodTime is a full DateTime?, so its date part may differ from EPodDate.
        /// </summary>
        public DateTime? EPodTime
        {
            get
            {
                return this.ePodTime;
            }
            set
            {
                if (this.OnPropertyChanging(this.ePodTime, value))
                {
                    this.ePodTime = value;
                    this.OnValidateProperty("EPodTime");
                    this.OnPropertyChanged("EPodTime");
                }
            }
        }
        /// <summary>
        /// EPodSigned is a string, not a bool, and starts as "".
        /// </summary>
        public string EPodSigned
        {
            get
            {
                return this.ePodSigned;
            }
            set
            {
                if (this.OnPropertyChanging(this.ePodSigned, value))
                {
                    this.ePodSigned = value;
                    this.OnValidateProperty("EPodSigned");
                    this.OnPropertyChanged("EPodSigned");
                }
            }
        }
        /// <summary>
        /// SoftDeleted changes only its own field; it does not check DeleteAllowed and does not set
        /// BlIsSoftDel.
        /// </summary>
        public bool SoftDeleted
        {
            get
            {
                return this.softDeleted;
            }
            set
            {
                if (this.OnPropertyChanging(this.softDeleted, value))
                {
                    this.softDeleted = value;
                    this.OnValidateProperty("SoftDeleted");
                    this.OnPropertyChanged("SoftDeleted");
                }
            }
        }
        /// <summary>
        /// CollectionReqDate starts null and is not compared with CollectionDate.
        /// </summary>
        public DateTime? CollectionReqDate
        {
            get
            {
                return this.collectionReqDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionReqDate, value))
                {
                    this.collectionReqDate = value;
                    this.OnValidateProperty("CollectionReqDate");
                    this.OnPropertyChanged("CollectionReqDate");
                }
            }
        }
        /// <summary>
        /// OvrType is an int with no range check, stored separately from OvrVal.
        /// </summary>
        public int OvrType
        {
            get
            {
                return this.ovrType;
            }
            set
            {
                if (this.OnPropertyChanging(this.ovrType, value))
                {
                    this.ovrType = value;
                    this.OnValidateProperty("OvrType");
                    this.OnPropertyChanged("OvrType");
                }
            }
        }
        /// <summary>
        /// OvrVal is a decimal that starts at 0m and is not derived from OvrType or the P6OVR to
        /// P8OVR counts.
        /// </summary>
        public decimal OvrVal
        {
            get
            {
                return this.ovrVal;
            }
            set
            {
                if (this.OnPropertyChanging(this.ovrVal, value))
                {
                    this.ovrVal = value;
                    this.OnValidateProperty("OvrVal");
                    this.OnPropertyChanged("OvrVal");
                }
            }
        }
        /// <summary>
        /// LQ is a bool that starts false; its hooks receive the literal "LQ".
        /// </summary>
        public bool LQ
        {
            get
            {
                return this.lQ;
            }
            set
            {
                if (this.OnPropertyChanging(this.lQ, value))
                {
                    this.lQ = value;
                    this.OnValidateProperty("LQ");
                    this.OnPropertyChanged("LQ");
                }
            }
        }
        /// <summary>
        /// DelDueDate starts null and stands apart from DeliveryDate and ActDelDate.
        /// </summary>
        public DateTime? DelDueDate
        {
            get
            {
                return this.delDueDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.delDueDate, value))
                {
                    this.delDueDate = value;
                    this.OnValidateProperty("DelDueDate");
                    this.OnPropertyChanged("DelDueDate");
                }
            }
        }


        /// <summary>
        /// Turns the base class's error list into an exception. If the count is zero, the method
        /// returns normally. If it is above zero, for example two entries, it throws with the text
        /// from ErrorMessage() and the record's field values are left as they are.
        /// </summary>
        public override void Validate()
        {
            // The base validation runs first, so Errors is read only after that call has finished
            // with it.
            base.Validate();
            // The check compares the count with zero, so a single error is enough to throw.
            if (base.Errors.Count > 0)
            {
                // A plain System.Exception is thrown, so a caller that wants to catch it must
                // catch Exception itself. The message is whatever ErrorMessage() returns at this
                // point.
                throw new Exception(base.ErrorMessage());
            }
        }

       
        /// <summary>
        /// The base constructor runs before this body. The body writes the fields directly, not
        /// through the properties, so OnPropertyChanging, OnValidateProperty and OnPropertyChanged
        /// are not called during construction.
        /// </summary>
        public ConsignmentPalletDetails()
        {
            // Every string field gets "" here. A new instance therefore returns "" rather than
            // null from each string property until a setter stores something else.
            serviceCode = "";
            palletLocation = "";
            originatingDepot = "";
            collectionDepot = "";
            deliveryDepot = "";
            customerNo = "";
            collectionAddress = "";
            deliveryAddress = "";
            customerRef = "";
            specialInstructions = "";
            colCountryCode = "";
            delCountryCode = "";
            palletType = "";
            consignmentNo = "";
            collectionPostArea = "";
            deliveryPostArea = "";
            collectionAddressStreet1 = "";
            collectionAddressStreet2 = "";
            collectionAddressStreet3 = "";
            collectionAddressCity = "";
            collectionAddressCounty = "";
            ePODno = "";
            collectionAddressPostCode = "";
            deliveryAddressStreet1 = "";
            deliveryAddressStreet2 = "";
            deliveryAddressStreet3 = "";
            deliveryAddressCity = "";
            deliveryAddressCounty = "";
            deliveryAddressPostCode = "";
            dayNight = "";
            consignmentBarcode = "";
            delName = "";
            delTel = "";
            delOpen = "";
            delClose = "";
            colName = "";
            colTel = "";
            colOpen = "";
            colClose = "";
            colAvailable = "";
            trunkNo = "";
            segCode = "";
            del_Service = "";
            col_SubService = "";
            del_SubService = "";
            serviceType = "";
            hub = "";
            collectionVehicle = "";
            trunkVehicle = "";
            deliveryVehicle = "";
            // These two assignments store 0, the same value an int field already has by default,
            // so they change no state.
            col_Zone = 0;
            del_Zone = 0;
            bookedInNotes = "";
            delAddressCompany = "";
            colAddressCompany = "";
            bookInNotesDel = "";
            barcode14 = "";
            custAccCode = ""; 
            datasource = "";
            deliveryHub = "";
            palletSize = "";
            barcode = "";
            warehouse = "";
            customerName = "";
            consignmentID = "";
            ePodCode = "";
            ePodDescription = "";
            serviceClass = "";
            oDepotName = "";
            oDepotTel = "";
            conStatus = "";
            ePodSigned = "";
        }
    }
}
