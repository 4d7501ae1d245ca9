/*
 * Keeps one row of the local Manifests table in memory as a change-notifying object, and reads it,
 * writes it and derives display values from it. A row arrives through the Fetch overloads and
 * LoadFromReader, which read columns by position and refill fixed slot collections: 10 goods
 * lines, 10 quantities, 20 strings, 10 integers, 4 dates and 10 doubles. A manifest built in code
 * needs Initialize to create those slots, because Save, the diary lines and the time-window text
 * index into them. LoadChildObjects then adds child goods, barcodes, the latest status, navigation
 * parameters and containers by stage id. Save rewrites goods and barcodes, settles the
 * acknowledgement State and replaces the row, all through the instance Transaction. Status,
 * barcode counts, load details and menu labels are cached on first read, and UpdateStatus and
 * UpdateBarcodeInformation refresh them.
 */
using Pelratia.AdvancedServices.Vehicles;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Drawing;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;
using Manpack3Functions = Pelratia.AdvancedServices.Core.ObjectModel.Manpack3Functions;
using Pelratia.Base;
using Pelratia.Common;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Traffic;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// Id, CompanyId, IsNew and the Transaction used by every save and delete here come from
    /// CompanyDataObject, as do OnPropertyChanging, OnValidateProperty and OnPropertyChanged. Most
    /// setters in this class call these three in that order and assign only when OnPropertyChanging
    /// returns true. GoodsCollection, BarcodeCollection and State assign and notify on every set
    /// without that check.
    /// </summary>
    public class Manifest : CompanyDataObject
    {
        /// <summary>
        /// Stage identifier, stored in column ID. It is the key for Fetch(string), ShortFetch,
        /// UpdateStatus and CancelLocalManifest. SaveGoods and SaveBarcodes delete and rewrite
        /// child rows by this value, so if it changes before Save the children are written under
        /// the new value and the old value is never used.
        /// </summary>
        private string stageId;
        /// <summary>
        /// Job identifier, stored in column RefID and searched by FetchByJobId. SaveBarcodes copies
        /// it onto every barcode, and LoadChildObjects passes it with the stage id when filling
        /// containers.
        /// </summary>
        private string jobId;
        /// <summary>
        /// Stored in column TraceID. For a New manifest, Save compares it with the trace id held as
        /// text on the latest load confirmation, and writes it as text into a new confirmation when
        /// the manifest arrives confirmed.
        /// </summary>
        private int traceId;
        /// <summary>
        /// Load identifier from column LoadID, with trailing whitespace trimmed on load.
        /// LoadNumber, LoadDetails, LoadRouting, the confirmation lookups in Save and every
        /// StatusChange created here all use this value.
        /// </summary>
        private string loadReference;
        private DateTime loadDate;
        private string loadSequence;
        private string jobStatus;
        private string userId;
        private DateTime subDate;
        private string deliveryNoteNumber;
        private string account;
        private string accountName;
        private string sequence;
        private string splitSequence;
        private string customerReference;
        private string referenceOne;
        private string referenceTwo;
        private string referenceThree;
        /// <summary>
        /// The collection and delivery legs are created by the constructor and hold each end's due
        /// date, address, coordinates, contact details, fence radius, geofence code and active
        /// window. Save, LoadFromReader and the diary and time properties dereference them without
        /// null checks, so they must stay non-null.
        /// </summary>
        private ManifestLeg collection;
        private ManifestLeg delivery;
        /// <summary>
        /// Job-level addresses, kept apart from the leg addresses. Save writes them to
        /// JobFromAddress1 to 7 and JobToAddress1 to 7, LoadFromReader fills them back, and Clone
        /// copies them field by field into new Address objects.
        /// </summary>
        private Core.Address jobCollectionAddress;
        private Core.Address jobDeliveryAddress;
        /// <summary>
        /// Job-level due dates. Save splits each into a date column and a time column, and
        /// LoadFromReader joins the pair back into one value.
        /// </summary>
        private DateTime jobDeliveryDate;
        private DateTime jobCollectionDate;
        /// <summary>
        /// Ten free-text goods lines mapped to Goods1 to Goods10. They are distinct from
        /// goodsCollection, which holds the child goods rows. CreateJobGoodsItem turns the first
        /// line into one child entry.
        /// </summary>
        private JobGoodsCollection goods;
        private string vehicleRegistration;
        private string driverCode;
        private string trailerRegistration;
        /// <summary>
        /// Ten quantities mapped to Quantity1 to Quantity10. The first also supplies
        /// PlannedBarcodeCount and the quantity and units of the job goods entry built by
        /// CreateJobGoodsItem.
        /// </summary>
        private JobConfigurationIntegerCollection quantities;
        private double weight;
        private string measure;
        private double volume;
        private double jobValue;
        private string notes;
        private int exchangeId;
        private string status;
        private string takenByUser;
        private string toCheck;
        private string workType;
        private string batch;
        /// <summary>
        /// Fixed slot lists stored in ConfigStr1 to 20, ConfigInt1 to 10, ConfigDat1 to 4 and
        /// ConfigDbl1 to 10. Several positions carry meaning in this class: strings 0 to 5 hold leg
        /// contacts, 10 to 13 hold the time-window text and 14 is used by IndexSummary. Integers 0
        /// and 1 choose the time display, integers 2 and 3 choose the diary lines, and dates 0 and
        /// 1 end the time windows.
        /// </summary>
        private JobConfigurationStringCollection configurationStrings;
        private JobConfigurationIntegerCollection configurationIntegers;
        private JobConfigurationDateCollection configurationDates;
        private JobConfigurationDoubleCollection configurationDoubles;
        private string stageType;
        private string jobNumber;
        private string loadFrom;
        private string loadTo;
        private string instructions;
        private string collectionInstructions;
        private string barCode;
        private string jobType;
        private string deliveryType;
        private int takenBy;
        private string depot;
        private DateTime actualDateTime;
        private bool autoDelete;
        private string ownerDepot;
        private string receivingDepot;
        private string category;
        private string activityBasedPlanningSequence;
        private short suppressPDAExport;
        private int stageNumber;
        private bool forcedExportAfterCompletion;
        /// <summary>
        /// Child goods rows for this stage. LoadChildObjects fills them and SaveGoods rewrites them
        /// in full. ValidGoodsTotal, HasExtraGoods and PlannedBarcodeAssetsCount read them.
        /// </summary>
        private ManifestGoodsCollection goodsCollection;
        /// <summary>
        /// Barcodes held for this stage. LoadChildObjects fills them and SaveBarcodes rewrites
        /// them. The barcode and asset counts are cached from this list, so
        /// UpdateBarcodeInformation must run after it changes.
        /// </summary>
        private ManifestBarcodeCollection barcodeCollection;
        private string statusCode;
        private string statusExtra;
        private string statusString;
        /// <summary>
        /// Nullable in memory, but LoadFromReader always assigns it the DateTime read from column
        /// 156.
        /// </summary>
        private DateTime? messageDateTime;
        private bool isConfirmed;
        private int manifestGroupSequence;
        private int pOCRequiredCount;
        private int pODRequiredCount;
        private string customerOwnPaperworkRequired;
        private string electronicProofOfDelivery;
        private string customerEmailAddress;
        private int loadOrder;
        private string customerName;
        /// <summary>
        /// Fetched by stage id in LoadChildObjects and held only in memory; the Manifests table has
        /// no column for it.
        /// </summary>
        private VehicleNavigationParameters navigationParameters;
        private ManifestContainersCollection containers;
        /// <summary>
        /// In-memory flag only; Save writes no column for it and LoadFromReader never sets it.
        /// </summary>
        private bool instructionsUpdated;
        private string nextStatusDescription;
        private string nextStatusCode;
        private string nextStatusExtra;
        /// <summary>
        /// Selection state for the manifest list, held only in memory. None of these three flags is
        /// stored in the table or read back by LoadFromReader.
        /// </summary>
        private bool checkState;
        private bool selectionDisabled;
        private bool selectionLocked;
        private bool isCancelled;
        /// <summary>
        /// Null means not yet worked out; the IsTorvelin getter fills it on first read.
        /// </summary>
        private bool? isTorvelin;
        /// <summary>
        /// Status records loaded lazily from statusCode and statusExtra. LoadFromReader does not
        /// clear them, so an instance that is reloaded keeps the records it fetched before.
        /// </summary>
        private Jobs.JobStatus currentStatus;
        private Jobs.JobStatus nextStatus;
        /// <summary>
        /// When not empty, this text replaces the letter-based StageTypeDescription. It has no
        /// table column.
        /// </summary>
        private string activityBasedPlanningTypeDescription;
        private int stopIndex;
        private ManifestLeg stopAddress;
        /// <summary>
        /// Set by callers and never derived from barcodeCollection here, unlike the cached
        /// ActualBarcodeCount.
        /// </summary>
        private int currentBarcodeCount;
        /// <summary>
        /// Nullable caches for the barcode and asset figures, where null means recompute on the
        /// next read. UpdateBarcodeInformation resets all five together and LoadChildObjects does
        /// not.
        /// </summary>
        private int? plannedBarcodeCount;
        private int? actualBarcodeCount;
        private bool? hasAssets;
        private int? plannedBarcodeAssetsCount;
        private int? actualBarcodeAssetCount;
        /// <summary>
        /// Set by LoadChildObjects or ShortLoadChildObjects from the latest device status for the
        /// stage, and exposed read-only through LatestStatus.
        /// </summary>
        private StatusChange latestStatus;
        /// <summary>
        /// Lazy caches keyed by loadReference. Nothing here resets them, so a later change of
        /// LoadReference keeps the old records.
        /// </summary>
        private ManifestLoadDetails loadDetails;
        private ManifestLoadRouting loadRouting;

        /// <summary>
        /// Ends with VALUES so Save can append a single parameter tuple. The column list must stay
        /// in the same order as that tuple.
        /// </summary>
        internal const string InsertSql =
            "INSERT INTO [Manifests] " +
            "([UID],[ID],[RefID],[TraceID],[LoadID],[LoadDate],[LoadSequence], " +
            "[JobStatus],[UserID],[CompanyID],[SubDate],[MP_DelNoteNum],[MP_Account],[MP_Sequence],[MP_SplitSequence],[CustRef], " +
            "[CollectDate],[CollectTime],[DeliveryDate],[DeliveryTime],[Ref1],[Ref2],[Ref3],[Goods1],[Goods2],[Goods3],[Goods4],[Goods5], " +
            "[Goods6],[Goods7],[Goods8],[Goods9],[Goods10],[FromAddress1],[FromAddress2],[FromAddress3],[FromAddress4],[FromAddress5],[FromAddress6],[FromAddress7],[ToAddress1], " +
            "[ToAddress2],[ToAddress3],[ToAddress4],[ToAddress5],[ToAddress6],[ToAddress7],[VehicleReg],[DriverID],[TrailerReg],[Quantity1],[Quantity2], " +
            "[Quantity3],[Quantity4],[Quantity5],[Quantity6],[Quantity7],[Quantity8],[Quantity9],[Quantity10],[Weight],[Measure],[Volume],[JobVal],[Notes],[ExchangeID], " +
            "[Status],[TakenByUser],[ToCheck],[WorkType],[Batch],[ConfigStr1],[ConfigStr2],[ConfigStr3],[ConfigStr4],[ConfigStr5],[ConfigStr6],[ConfigStr7],[ConfigStr8],[ConfigStr9],[ConfigStr10], " +
            "[ConfigStr11],[ConfigStr12],[ConfigStr13],[ConfigStr14],[ConfigStr15],[ConfigStr16],[ConfigStr17],[ConfigStr18],[ConfigStr19],[ConfigStr20], " +
            "[ConfigInt1],[ConfigInt2],[ConfigInt3],[ConfigInt4],[ConfigInt5],[ConfigInt6],[ConfigInt7],[ConfigInt8],[ConfigInt9],[ConfigInt10], " +
            "[ConfigDat1],[ConfigDat2],[ConfigDat3],[ConfigDat4],[ConfigDbl1],[ConfigDbl2],[ConfigDbl3],[ConfigDbl4],[ConfigDbl5],[ConfigDbl6], " +
            "[ConfigDbl7],[ConfigDbl8],[ConfigDbl9],[ConfigDbl10],[StageType],[JobID],[CLat],[CLong],[DLat],[DLong],[LoadFrom],[LoadTo],[Instructions], " +
            "[BarCode],[JobType],[DelType],[TakenBy],[CRadius],[DRadius],[Depot],[ActualDateTime],[AutoDelete],[Cemail],[Demail],[Cphone],[Dphone], " +
            "[OwnerDepot],[ReceivingDepot],[Category],[ABPLoadSeq],[ColActiveFrom],[ColActiveTo],[DelActiveFrom],[DelActiveTo],[SuppressPDAExport],[StageNo],[ColAddressCode],[DelAddressCode],[ForcedExportAfterCompletion],[Cancelled]," +
            "[CollectionRestriction],[DeliveryRestriction],[StatusCode],[StatusExtra],[StatusString],[IsConfirmed],[AccountName],[MessageDateTime],[State],[ManifestGroupSequence],[POCRequiredCount],[PODRequiredCount],[CustomerOwnPaperworkRequired],[ElectronicProofOfDelivery],[CustomerEmailAddress],[LoadOrder],[CustomerName],[CollectionInstructions],[JobFromAddress1],[JobFromAddress2],[JobFromAddress3],[JobFromAddress4],[JobFromAddress5],[JobFromAddress6],[JobFromAddress7],[JobToAddress1],[JobToAddress2],[JobToAddress3],[JobToAddress4],[JobToAddress5],[JobToAddress6],[JobToAddress7],[JobDeliveryDate],[JobDeliveryTime],[JobCollectDate],[JobCollectTime]) " +
            "VALUES ";

        #region Properties
        /// <summary>
        /// Setting the stage id here raises change events. LoadFromReader and ShortLoadFromReader
        /// assign the field directly instead. Save binds it as VarChar(50) to column ID.
        /// </summary>
        public string StageId
        {
            get { return stageId; }
            set
            {
                if (OnPropertyChanging(stageId, value))
                {
                    stageId = value;
                    OnValidateProperty("StageId");
                    OnPropertyChanged("StageId");
                }
            }
        }
        /// <summary>
        /// Bound to column RefID as VarChar(50); FetchByJobId searches this column.
        /// </summary>
        public string JobId
        {
            get { return jobId; }
            set
            {
                if (OnPropertyChanging(jobId, value))
                {
                    jobId = value;
                    OnValidateProperty("JobId");
                    OnPropertyChanged("JobId");
                }
            }
        }
        /// <summary>
        /// An int in column TraceID. Save converts a confirmation's text TraceId with
        /// Convert.ToInt32 before comparing it with this value.
        /// </summary>
        public int TraceId
        {
            get { return traceId; }
            set
            {
                if (OnPropertyChanging(traceId, value))
                {
                    traceId = value;
                    OnValidateProperty("TraceId");
                    OnPropertyChanged("TraceId");
                }
            }
        }
        /// <summary>
        /// Column LoadID. Setting it leaves the cached LoadDetails and LoadRouting in place, so
        /// they keep the records fetched for the previous reference.
        /// </summary>
        public string LoadReference
        {
            get { return loadReference; }
            set
            {
                if (OnPropertyChanging(loadReference, value))
                {
                    loadReference = value;
                    OnValidateProperty("LoadReference");
                    OnPropertyChanged("LoadReference");
                    // LoadNumber is derived from LoadReference, so its binding is refreshed here.
                    OnPropertyChanged("LoadNumber");
                }
            }
        }

        /// <summary>
        /// Read-only and recomputed on every read, so it always follows the current LoadReference.
        /// </summary>
        public string LoadNumber
        {
            get
            {
                // Drops the last "/" and everything after it, for example "L123/2" becomes "L123"
                // and "A/B/C" becomes "A/B". A reference without "/" is returned whole.
                if (string.IsNullOrEmpty(LoadReference))
                {
                    return "";
                }
                if (!loadReference.Contains("/"))
                {
                    return loadReference;
                }

                return loadReference.Substring(0, loadReference.LastIndexOf('/'));
            }
        }

        /// <summary>
        /// Column LoadDate. It is copied into every StatusChange created here and forms the second
        /// key of the IX_Manifests_VehicleReg_LoadDate_LoadId index.
        /// </summary>
        public DateTime LoadDate
        {
            get { return loadDate; }
            set
            {
                if (OnPropertyChanging(loadDate, value))
                {
                    loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }
        /// <summary>
        /// Column LoadSequence, held as text; Save declares the parameter VarChar(10).
        /// </summary>
        public string LoadSequence
        {
            get { return loadSequence; }
            set
            {
                if (OnPropertyChanging(loadSequence, value))
                {
                    loadSequence = value;
                    OnValidateProperty("LoadSequence");
                    OnPropertyChanged("LoadSequence");
                }
            }
        }
        /// <summary>
        /// Column JobStatus, reader position 7. It is separate from Status, which is column Status
        /// at position 66, and from StatusCode, which drives CurrentStatus.
        /// </summary>
        public string JobStatus
        {
            get { return jobStatus; }
            set
            {
                if (OnPropertyChanging(jobStatus, value))
                {
                    jobStatus = value;
                    OnValidateProperty("JobStatus");
                    OnPropertyChanged("JobStatus");
                }
            }
        }
        /// <summary>
        /// Column UserID, bound as NVarChar(50) and read back from position 8.
        /// </summary>
        public string UserId
        {
            get { return userId; }
            set
            {
                if (OnPropertyChanging(userId, value))
                {
                    userId = value;
                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }
        /// <summary>
        /// Column SubDate, written as one DateTime. Unlike the due dates, it is not split into date
        /// and time parts.
        /// </summary>
        public DateTime SubDate
        {
            get { return subDate; }
            set
            {
                if (OnPropertyChanging(subDate, value))
                {
                    subDate = value;
                    OnValidateProperty("SubDate");
                    OnPropertyChanged("SubDate");
                }
            }
        }
        /// <summary>
        /// Column MP_DelNoteNum. ConvertFromObjectPropertyToDatabaseField maps this property name
        /// to that column.
        /// </summary>
        public string DeliveryNoteNumber
        {
            get { return deliveryNoteNumber; }
            set
            {
                if (OnPropertyChanging(deliveryNoteNumber, value))
                {
                    deliveryNoteNumber = value;
                    OnValidateProperty("DeliveryNoteNumber");
                    OnPropertyChanged("DeliveryNoteNumber");
                }
            }
        }
        /// <summary>
        /// Column MP_Account. The account's display name is held separately in AccountName.
        /// </summary>
        public string Account
        {
            get { return account; }
            set
            {
                if (OnPropertyChanging(account, value))
                {
                    account = value;
                    OnValidateProperty("Account");
                    OnPropertyChanged("Account");
                }
            }
        }
        /// <summary>
        /// Column AccountName, reader position 158. The constructor sets it to an empty string, so
        /// JobInformationSummary and IndexSummary can use it before any load.
        /// </summary>
        public string AccountName
        {
            get { return accountName; }
            set
            {
                if (OnPropertyChanging(accountName, value))
                {
                    accountName = value;
                    OnValidateProperty("AccountName");
                    OnPropertyChanged("AccountName");
                }
            }
        }
        /// <summary>
        /// Column MP_Sequence, stored as text rather than as a number.
        /// </summary>
        public string Sequence
        {
            get { return sequence; }
            set
            {
                if (OnPropertyChanging(sequence, value))
                {
                    sequence = value;
                    OnValidateProperty("Sequence");
                    OnPropertyChanged("Sequence");
                }
            }
        }
        /// <summary>
        /// Column MP_SplitSequence, stored as text.
        /// </summary>
        public string SplitSequence
        {
            get { return splitSequence; }
            set
            {
                if (OnPropertyChanging(splitSequence, value))
                {
                    splitSequence = value;
                    OnValidateProperty("SplitSequence");
                    OnPropertyChanged("SplitSequence");
                }
            }
        }
        /// <summary>
        /// Column CustRef, bound as NVarChar(50).
        /// </summary>
        public string CustomerReference
        {
            get { return customerReference; }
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

        /// <summary>
        /// ReferenceOne, ReferenceTwo and ReferenceThree map to Ref1, Ref2 and Ref3, each bound as
        /// NVarChar(50) and read from positions 20 to 22.
        /// </summary>
        public string ReferenceOne
        {
            get { return referenceOne; }
            set
            {
                if (OnPropertyChanging(referenceOne, value))
                {
                    referenceOne = value;
                    OnValidateProperty("ReferenceOne");
                    OnPropertyChanged("ReferenceOne");
                }
            }
        }
        public string ReferenceTwo
        {
            get { return referenceTwo; }
            set
            {
                if (OnPropertyChanging(referenceTwo, value))
                {
                    referenceTwo = value;
                    OnValidateProperty("ReferenceTwo");
                    OnPropertyChanged("ReferenceTwo");
                }
            }
        }
        public string ReferenceThree
        {
            get { return referenceThree; }
            set
            {
                if (OnPropertyChanging(referenceThree, value))
                {
                    referenceThree = value;
                    OnValidateProperty("ReferenceThree");
                    OnPropertyChanged("ReferenceThree");
                }
            }
        }

        /// <summary>
        /// Assigning a new leg swaps the whole object. Save then reads CollectDate, CollectTime,
        /// FromAddress1 to 7, CLat, CLong, CRadius, Cemail, ColActiveFrom, ColActiveTo,
        /// ColAddressCode and CollectionRestriction from it.
        /// </summary>
        public ManifestLeg Collection
        {
            get { return collection; }
            set
            {
                if (OnPropertyChanging(collection, value))
                {
                    collection = value;
                    OnValidateProperty("Collection");
                    OnPropertyChanged("Collection");
                }
            }
        }

        /// <summary>
        /// The delivery leg feeds DeliveryDate, DeliveryTime, ToAddress1 to 7, DLat, DLong,
        /// DRadius, Demail, DelActiveFrom, DelActiveTo, DelAddressCode and DeliveryRestriction in
        /// the same way.
        /// </summary>
        public ManifestLeg Delivery
        {
            get { return delivery; }
            set
            {
                if (OnPropertyChanging(delivery, value))
                {
                    delivery = value;
                    OnValidateProperty("Delivery");
                    OnPropertyChanged("Delivery");
                }
            }
        }

        /// <summary>
        /// Feeds JobFromAddress1 to JobFromAddress7, with Postcode going to the seventh column.
        /// Save dereferences it, so it must not be null at save time.
        /// </summary>
        public Core.Address JobCollectionAddress
        {
            get { return jobCollectionAddress; }
            set
            {
                if (OnPropertyChanging(jobCollectionAddress, value))
                {
                    jobCollectionAddress = value;
                    OnValidateProperty("JobCollectionAddress");
                    OnPropertyChanged("JobCollectionAddress");
                }
            }
        }

        /// <summary>
        /// Feeds JobToAddress1 to JobToAddress7 in the same way, with Postcode going to
        /// JobToAddress7.
        /// </summary>
        public Core.Address JobDeliveryAddress
        {
            get { return jobDeliveryAddress; }
            set
            {
                if (OnPropertyChanging(jobDeliveryAddress, value))
                {
                    jobDeliveryAddress = value;
                    OnValidateProperty("JobDeliveryAddress");
                    OnPropertyChanged("JobDeliveryAddress");
                }
            }
        }

        
        /// <summary>
        /// Saved as JobDeliveryDate and JobDeliveryTime, and rebuilt on load from positions 185 and
        /// 186.
        /// </summary>
        public DateTime JobDeliveryDate
        {
            get { return jobDeliveryDate; }
            set
            {
                if (OnPropertyChanging(jobDeliveryDate, value))
                {
                    jobDeliveryDate = value;
                    OnValidateProperty("JobDeliveryDate");
                    OnPropertyChanged("JobDeliveryDate");
                }
            }
        }

        /// <summary>
        /// Saved as JobCollectDate and JobCollectTime, and rebuilt on load from positions 183 and
        /// 184.
        /// </summary>
        public DateTime JobCollectionDate
        {
            get { return jobCollectionDate; }
            set
            {
                if (OnPropertyChanging(jobCollectionDate, value))
                {
                    jobCollectionDate = value;
                    OnValidateProperty("JobCollectionDate");
                    OnPropertyChanged("JobCollectionDate");
                }
            }
        }


        /// <summary>
        /// Replacing the collection notifies only Goods. HasGoods reads the new list on its next
        /// read, but no notification is raised for it.
        /// </summary>
        public JobGoodsCollection Goods
        {
            get { return goods; }
            set
            {
                if (OnPropertyChanging(goods, value))
                {
                    goods = value;
                    OnValidateProperty("Goods");
                    OnPropertyChanged("Goods");
                }
            }
        }
        /// <summary>
        /// Checks if the manifest has goods lines that have text
        /// </summary>
        public bool HasGoods
        {
            get
            {
                if (goods != null)
                {
                    // Only lines with non-empty text count. Ten blank lines from Initialize give
                    // false.
                    return goods.Where(x => !string.IsNullOrEmpty(x.Value)).Count() > 0;
                }

                return false;
            }
        }
        /// <summary>
        /// Column VehicleReg, the leading key of two of the table's indexes, together with load
        /// date or with State.
        /// </summary>
        public string VehicleRegistration
        {
            get { return vehicleRegistration; }
            set
            {
                if (OnPropertyChanging(vehicleRegistration, value))
                {
                    vehicleRegistration = value;
                    OnValidateProperty("VehicleRegistration");
                    OnPropertyChanged("VehicleRegistration");
                }
            }
        }
        /// <summary>
        /// Column DriverID, indexed together with State by IX_Manifests_DriverID_State.
        /// </summary>
        public string DriverCode
        {
            get { return driverCode; }
            set
            {
                if (OnPropertyChanging(driverCode, value))
                {
                    driverCode = value;
                    OnValidateProperty("DriverCode");
                    OnPropertyChanged("DriverCode");
                }
            }
        }
        /// <summary>
        /// Column TrailerReg, bound as NVarChar(50).
        /// </summary>
        public string TrailerRegistration
        {
            get { return trailerRegistration; }
            set
            {
                if (OnPropertyChanging(trailerRegistration, value))
                {
                    trailerRegistration = value;
                    OnValidateProperty("TrailerRegistration");
                    OnPropertyChanged("TrailerRegistration");
                }
            }
        }
        /// <summary>
        /// Replacing the collection notifies only Quantities. TotalQuantity is recomputed on its
        /// next read, but the cached PlannedBarcodeCount keeps its old value until
        /// UpdateBarcodeInformation runs.
        /// </summary>
        public JobConfigurationIntegerCollection Quantities
        {
            get { return quantities; }
            set
            {
                if (OnPropertyChanging(quantities, value))
                {
                    quantities = value;
                    OnValidateProperty("Quantities");
                    OnPropertyChanged("Quantities");
                }
            }
        }
        /// <summary>
        /// Returns the cumulative value of all quantities on the manifest
        /// </summary>
        public int TotalQuantity
        {
            get
            {
                int total = 0;
                if (quantities != null)
                {
                    foreach (JobConfigurationInteger quantity in quantities)
                    {
                        // Sums in unchecked int arithmetic, so a total that does not fit in an int
                        // wraps around instead of throwing.
                        total += quantity.Value;
                    }
                }

                return total;
            }
        }
        /// <summary>
        /// Column Weight, stored as a float. CreateJobGoodsItem copies it into the job goods entry.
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
        /// <summary>
        /// Column Measure; Save declares the parameter NVarChar(10).
        /// </summary>
        public string Measure
        {
            get { return measure; }
            set
            {
                if (OnPropertyChanging(measure, value))
                {
                    measure = value;
                    OnValidateProperty("Measure");
                    OnPropertyChanged("Measure");
                }
            }
        }
        /// <summary>
        /// Column Volume, stored as a float. CreateJobGoodsItem copies it into the job goods entry.
        /// </summary>
        public double Volume
        {
            get { return volume; }
            set
            {
                if (OnPropertyChanging(volume, value))
                {
                    volume = value;
                    OnValidateProperty("Volume");
                    OnPropertyChanged("Volume");
                }
            }
        }
        /// <summary>
        /// Column JobVal, stored as a float; the name mapping is listed in
        /// ConvertFromObjectPropertyToDatabaseField.
        /// </summary>
        public double JobValue
        {
            get { return jobValue; }
            set
            {
                if (OnPropertyChanging(jobValue, value))
                {
                    jobValue = value;
                    OnValidateProperty("JobValue");
                    OnPropertyChanged("JobValue");
                }
            }
        }
        /// <summary>
        /// Column Notes, bound as NVarChar(500).
        /// </summary>
        public string Notes
        {
            get { return notes; }
            set
            {
                if (OnPropertyChanging(notes, value))
                {
                    notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }
        /// <summary>
        /// Column ExchangeID, an int read from position 65.
        /// </summary>
        public int ExchangeId
        {
            get { return exchangeId; }
            set
            {
                if (OnPropertyChanging(exchangeId, value))
                {
                    exchangeId = value;
                    OnValidateProperty("ExchangeId");
                    OnPropertyChanged("ExchangeId");
                }
            }
        }
        /// <summary>
        /// Column Status, reader position 66. It is independent of StatusCode, StatusExtra and
        /// StatusString, which UpdateStatus keeps in step with the current status record.
        /// </summary>
        public string Status
        {
            get { return status; }
            set
            {
                if (OnPropertyChanging(status, value))
                {
                    status = value;
                    OnValidateProperty("Status");
                    OnPropertyChanged("Status");
                }
            }
        }
        /// <summary>
        /// Column TakenByUser, held as text; the numeric TakenBy is a separate column.
        /// </summary>
        public string TakenByUser
        {
            get { return takenByUser; }
            set
            {
                if (OnPropertyChanging(takenByUser, value))
                {
                    takenByUser = value;
                    OnValidateProperty("TakenByUser");
                    OnPropertyChanged("TakenByUser");
                }
            }
        }

        /// <summary>
        /// Column ToCheck, bound as NVarChar(50).
        /// </summary>
        public string ToCheck
        {
            get { return toCheck; }
            set
            {
                if (OnPropertyChanging(toCheck, value))
                {
                    toCheck = value;
                    OnValidateProperty("ToCheck");
                    OnPropertyChanged("ToCheck");
                }
            }
        }
        /// <summary>
        /// Column WorkType; Save declares the parameter NVarChar(10).
        /// </summary>
        public string WorkType
        {
            get { return workType; }
            set
            {
                if (OnPropertyChanging(workType, value))
                {
                    workType = value;
                    OnValidateProperty("WorkType");
                    OnPropertyChanged("WorkType");
                }
            }
        }

        /// <summary>
        /// Column Batch, bound as NVarChar(50).
        /// </summary>
        public string Batch
        {
            get { return batch; }
            set
            {
                if (OnPropertyChanging(batch, value))
                {
                    batch = value;
                    OnValidateProperty("Batch");
                    OnPropertyChanged("Batch");
                }
            }
        }
        /// <summary>
        /// Replacing this collection does not update the leg contact name, telephone and mobile
        /// fields. LoadFromReader copies those from positions 0 to 5 only while it loads.
        /// </summary>
        public JobConfigurationStringCollection ConfigurationStrings
        {
            get { return configurationStrings; }
            set
            {
                if (OnPropertyChanging(configurationStrings, value))
                {
                    configurationStrings = value;
                    OnValidateProperty("ConfigurationStrings");
                    OnPropertyChanged("ConfigurationStrings");
                }
            }
        }
        /// <summary>
        /// Positions 0 and 1 choose the collection and delivery time display, and 2 and 3 choose
        /// the diary address lines. The time properties catch a missing slot, but the diary methods
        /// let the index error reach the caller.
        /// </summary>
        public JobConfigurationIntegerCollection ConfigurationIntegers
        {
            get { return configurationIntegers; }
            set
            {
                if (OnPropertyChanging(configurationIntegers, value))
                {
                    configurationIntegers = value;
                    OnValidateProperty("ConfigurationIntegers");
                    OnPropertyChanged("ConfigurationIntegers");
                }
            }
        }
        /// <summary>
        /// Positions 0 and 1 supply the end time of the collection and delivery windows for the one
        /// company that the time properties handle separately.
        /// </summary>
        public JobConfigurationDateCollection ConfigurationDates
        {
            get { return configurationDates; }
            set
            {
                if (OnPropertyChanging(configurationDates, value))
                {
                    configurationDates = value;
                    OnValidateProperty("ConfigurationDates");
                    OnPropertyChanged("ConfigurationDates");
                }
            }
        }
        /// <summary>
        /// Ten doubles stored in ConfigDbl1 to ConfigDbl10. In this class they are only saved,
        /// loaded and cloned, never read by position.
        /// </summary>
        public JobConfigurationDoubleCollection ConfigurationDoubles
        {
            get { return configurationDoubles; }
            set
            {
                if (OnPropertyChanging(configurationDoubles, value))
                {
                    configurationDoubles = value;
                    OnValidateProperty("ConfigurationDoubles");
                    OnPropertyChanged("ConfigurationDoubles");
                }
            }
        }
        /// <summary>
        /// A single letter in column StageType, bound as NVarChar(1). The setter also notifies
        /// StageTypeDescription, which turns F, C, D, T and E into text.
        /// </summary>
        public string StageType
        {
            get { return stageType; }
            set
            {
                if (OnPropertyChanging(stageType, value))
                {
                    stageType = value;
                    OnValidateProperty("StageType");
                    OnPropertyChanged("StageType");
                    OnPropertyChanged("StageTypeDescription");
                }
            }
        }
        /// <summary>
        /// Column JobID, declared CHAR(20) in the table. It is a different value from JobId, which
        /// lives in column RefID.
        /// </summary>
        public string JobNumber
        {
            get { return jobNumber; }
            set
            {
                if (OnPropertyChanging(jobNumber, value))
                {
                    jobNumber = value;
                    OnValidateProperty("JobNumber");
                    OnPropertyChanged("JobNumber");
                }
            }
        }

        /// <summary>
        /// LoadFrom and LoadTo map to columns of the same names, each bound as NVarChar(50).
        /// </summary>
        public string LoadFrom
        {
            get { return loadFrom; }
            set
            {
                if (OnPropertyChanging(loadFrom, value))
                {
                    loadFrom = value;
                    OnValidateProperty("LoadFrom");
                    OnPropertyChanged("LoadFrom");
                }
            }
        }
        public string LoadTo
        {
            get { return loadTo; }
            set
            {
                if (OnPropertyChanging(loadTo, value))
                {
                    loadTo = value;
                    OnValidateProperty("LoadTo");
                    OnPropertyChanged("LoadTo");
                }
            }
        }
        /// <summary>
        /// Column Instructions, bound as NVarChar(500). Collection instructions have their own
        /// column, CollectionInstructions.
        /// </summary>
        public string Instructions
        {
            get { return instructions; }
            set
            {
                if (OnPropertyChanging(instructions, value))
                {
                    instructions = value;
                    OnValidateProperty("Instructions");
                    OnPropertyChanged("Instructions");
                }
            }
        }
        public string CollectionInstructions
        {
            get { return collectionInstructions; }
            set
            {
                if (OnPropertyChanging(collectionInstructions, value))
                {
                    collectionInstructions = value;
                    OnValidateProperty("CollectionInstructions");
                    OnPropertyChanged("CollectionInstructions");
                }
            }
        }
        /// <summary>
        /// Column BarCode, a single VarChar(50) value held apart from the barcode child rows in
        /// BarcodeCollection.
        /// </summary>
        public string BarCode
        {
            get { return barCode; }
            set
            {
                if (OnPropertyChanging(barCode, value))
                {
                    barCode = value;
                    OnValidateProperty("BarCode");
                    OnPropertyChanged("BarCode");
                }
            }
        }
        /// <summary>
        /// Raw job type code in column JobType. FullJobType looks up its label in the
        /// DriverManifestsJobType menu, and once a label is cached, changing JobType does not
        /// refresh it.
        /// </summary>
        public string JobType
        {
            get { return jobType; }
            set
            {
                if (OnPropertyChanging(jobType, value))
                {
                    jobType = value;
                    OnValidateProperty("JobType");
                    OnPropertyChanged("JobType");
                }
            }
        }
        /// <summary>
        /// Raw code in column DelType. FullDeliveryType looks up its label in the
        /// DriverManifestsDelType menu and keeps the first label found, so a later change here is
        /// not reflected.
        /// </summary>
        public string DeliveryType
        {
            get { return deliveryType; }
            set
            {
                if (OnPropertyChanging(deliveryType, value))
                {
                    deliveryType = value;
                    OnValidateProperty("DeliveryType");
                    OnPropertyChanged("DeliveryType");
                }
            }
        }
        /// <summary>
        /// Numeric column TakenBy, separate from the text TakenByUser.
        /// </summary>
        public int TakenBy
        {
            get { return takenBy; }
            set
            {
                if (OnPropertyChanging(takenBy, value))
                {
                    takenBy = value;
                    OnValidateProperty("TakenBy");
                    OnPropertyChanged("TakenBy");
                }
            }
        }
        /// <summary>
        /// Column Depot; Save declares the parameter NVarChar(4).
        /// </summary>
        public string Depot
        {
            get { return depot; }
            set
            {
                if (OnPropertyChanging(depot, value))
                {
                    depot = value;
                    OnValidateProperty("Depot");
                    OnPropertyChanged("Depot");
                }
            }
        }
        /// <summary>
        /// Column ActualDateTime, written whole without the date and time split used for due dates.
        /// </summary>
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
        /// Column AutoDelete, a bit.
        /// </summary>
        public bool AutoDelete
        {
            get { return autoDelete; }
            set
            {
                if (OnPropertyChanging(autoDelete, value))
                {
                    autoDelete = value;
                    OnValidateProperty("AutoDelete");
                    OnPropertyChanged("AutoDelete");
                }
            }
        }
        /// <summary>
        /// OwnerDepot and ReceivingDepot map to columns of the same names, each declared with size
        /// 4.
        /// </summary>
        public string OwnerDepot
        {
            get { return ownerDepot; }
            set
            {
                if (OnPropertyChanging(ownerDepot, value))
                {
                    ownerDepot = value;
                    OnValidateProperty("OwnerDepot");
                    OnPropertyChanged("OwnerDepot");
                }
            }
        }
        public string ReceivingDepot
        {
            get { return receivingDepot; }
            set
            {
                if (OnPropertyChanging(receivingDepot, value))
                {
                    receivingDepot = value;
                    OnValidateProperty("ReceivingDepot");
                    OnPropertyChanged("ReceivingDepot");
                }
            }
        }
        /// <summary>
        /// Column Category; Save declares the parameter VarChar(3).
        /// </summary>
        public string Category
        {
            get { return category; }
            set
            {
                if (OnPropertyChanging(category, value))
                {
                    category = value;
                    OnValidateProperty("Category");
                    OnPropertyChanged("Category");
                }
            }
        }
        /// <summary>
        /// Column ABPLoadSeq; Save declares the parameter VarChar(7).
        /// </summary>
        public string ActivityBasedPlanningSequence
        {
            get { return activityBasedPlanningSequence; }
            set
            {
                if (OnPropertyChanging(activityBasedPlanningSequence, value))
                {
                    activityBasedPlanningSequence = value;
                    OnValidateProperty("ActivityBasedPlanningSequence");
                    OnPropertyChanged("ActivityBasedPlanningSequence");
                }
            }
        }
        /// <summary>
        /// The property is spelled SupressPDAExport, while the field and column are
        /// SuppressPDAExport. Bindings and the change notification use the property spelling. The
        /// value is stored as a smallint.
        /// </summary>
        public short SupressPDAExport
        {
            get { return suppressPDAExport; }
            set
            {
                if (OnPropertyChanging(suppressPDAExport, value))
                {
                    suppressPDAExport = value;
                    OnValidateProperty("SupressPDAExport");
                    OnPropertyChanged("SupressPDAExport");
                }
            }
        }
        /// <summary>
        /// Column StageNo. JobAndStageSummary appends it after the job number when it is above 0.
        /// </summary>
        public int StageNumber
        {
            get { return stageNumber; }
            set
            {
                if (OnPropertyChanging(stageNumber, value))
                {
                    stageNumber = value;
                    OnValidateProperty("StageNumber");
                    OnPropertyChanged("StageNumber");
                }
            }
        }
        /// <summary>
        /// Column ForcedExportAfterCompletion, a bit.
        /// </summary>
        public bool ForcedExportAfterCompletion
        {
            get { return forcedExportAfterCompletion; }
            set
            {
                if (OnPropertyChanging(forcedExportAfterCompletion, value))
                {
                    forcedExportAfterCompletion = value;
                    OnValidateProperty("ForcedExportAfterCompletion");
                    OnPropertyChanged("ForcedExportAfterCompletion");
                }
            }
        }
        /// <summary>
        /// Notifies HasExtraGoods but not ValidGoodsTotal, and it does not reset the cached
        /// PlannedBarcodeAssetsCount.
        /// </summary>
        public ManifestGoodsCollection GoodsCollection
        {
            get { return goodsCollection; }
            set
            {
                // Set without the change check, so every assignment notifies, including
                // HasExtraGoods, which depends on it.
                goodsCollection = value;
                OnPropertyChanged("GoodsCollection");
                OnPropertyChanged("HasExtraGoods");
            }
        }
        /// <summary>
        /// True for any child goods entry, including the job goods entry that CreateJobGoodsItem
        /// adds.
        /// </summary>
        public bool HasExtraGoods
        {
            get
            {
                if ((goodsCollection != null) && (goodsCollection.Count > 0))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Set without a change check and without clearing the cached barcode and asset counts, so
        /// UpdateBarcodeInformation must follow.
        /// </summary>
        public ManifestBarcodeCollection BarcodeCollection { get
            {
                return barcodeCollection;
            }
            set
            {
                barcodeCollection = value;
                OnPropertyChanged("BarcodeCollection");
            }
        }

        /// <summary>
        /// Column StatusCode. Setting it does not replace a CurrentStatus that is already loaded;
        /// UpdateStatus sets both.
        /// </summary>
        public string StatusCode
        {
            get { return statusCode; }
            set
            {
                if (OnPropertyChanging(statusCode, value))
                {
                    statusCode = value;
                    OnValidateProperty("StatusCode");
                    OnPropertyChanged("StatusCode");
                }
            }
        }
        /// <summary>
        /// Column StatusExtra. Together with StatusCode and CompanyId it selects the JobStatus
        /// record.
        /// </summary>
        public string StatusExtra
        {
            get { return statusExtra; }
            set
            {
                if (OnPropertyChanging(statusExtra, value))
                {
                    statusExtra = value;
                    OnValidateProperty("StatusExtra");
                    OnPropertyChanged("StatusExtra");
                }
            }
        }
        /// <summary>
        /// Column StatusString. UpdateStatus fills it from statusChange.Status.
        /// </summary>
        public string StatusString
        {
            get { return statusString; }
            set
            {
                if (OnPropertyChanging(statusString, value))
                {
                    statusString = value;
                    OnValidateProperty("StatusString");
                    OnPropertyChanged("StatusString");
                }
            }
        }
        /// <summary>
        /// Column MessageDateTime, read back from position 156.
        /// </summary>
        public DateTime? MessageDateTime
        {
            get { return messageDateTime; }
            set
            {
                if (OnPropertyChanging(messageDateTime, value))
                {
                    messageDateTime = value;
                    OnValidateProperty("MessageDateTime");
                    OnPropertyChanged("MessageDateTime");
                }
            }
        }
        /// <summary>
        /// Column IsConfirmed. Save reads it only while State is New. Acknowledge sets the field
        /// directly, so it raises no IsConfirmed notification.
        /// </summary>
        public bool IsConfirmed
        {
            get { return isConfirmed; }
            set
            {
                if (OnPropertyChanging(isConfirmed, value))
                {
                    isConfirmed = value;
                    OnValidateProperty("IsConfirmed");
                    OnPropertyChanged("IsConfirmed");
                }
            }
        }
        /// <summary>
        /// Column ManifestGroupSequence, an int read from position 160.
        /// </summary>
        public int ManifestGroupSequence
        {
            get { return manifestGroupSequence; }
            set
            {
                if (OnPropertyChanging(manifestGroupSequence, value))
                {
                    manifestGroupSequence = value;
                    OnValidateProperty("ManifestGroupSequence");
                    OnPropertyChanged("ManifestGroupSequence");
                }
            }
        }
        /// <summary>
        /// POCRequiredCount and PODRequiredCount map to int columns of the same names, read from
        /// positions 161 and 162.
        /// </summary>
        public int POCRequiredCount
        {
            get { return pOCRequiredCount; }
            set
            {
                if (OnPropertyChanging(pOCRequiredCount, value))
                {
                    pOCRequiredCount = value;
                    OnValidateProperty("POCRequiredCount");
                    OnPropertyChanged("POCRequiredCount");
                }
            }
        }
        public int PODRequiredCount
        {
            get { return pODRequiredCount; }
            set
            {
                if (OnPropertyChanging(pODRequiredCount, value))
                {
                    pODRequiredCount = value;
                    OnValidateProperty("PODRequiredCount");
                    OnPropertyChanged("PODRequiredCount");
                }
            }
        }
        /// <summary>
        /// Single-character flag in an NVarChar(1) column. The constructor sets it to an empty
        /// string.
        /// </summary>
        public string CustomerOwnPaperworkRequired
        {
            get { return customerOwnPaperworkRequired; }
            set
            {
                if (OnPropertyChanging(customerOwnPaperworkRequired, value))
                {
                    customerOwnPaperworkRequired = value;
                    OnValidateProperty("CustomerOwnPaperworkRequired");
                    OnPropertyChanged("CustomerOwnPaperworkRequired");
                }
            }
        }
        /// <summary>
        /// Single-character flag in an NVarChar(1) column, read from position 164.
        /// </summary>
        public string ElectronicProofOfDelivery
        {
            get { return electronicProofOfDelivery; }
            set
            {
                if (OnPropertyChanging(electronicProofOfDelivery, value))
                {
                    electronicProofOfDelivery = value;
                    OnValidateProperty("ElectronicProofOfDelivery");
                    OnPropertyChanged("ElectronicProofOfDelivery");
                }
            }
        }
        /// <summary>
        /// Column CustomerEmailAddress, separate from the leg email addresses in Cemail and Demail.
        /// </summary>
        public string CustomerEmailAddress
        {
            get { return customerEmailAddress; }
            set
            {
                if (OnPropertyChanging(customerEmailAddress, value))
                {
                    customerEmailAddress = value;
                    OnValidateProperty("CustomerEmailAddress");
                    OnPropertyChanged("CustomerEmailAddress");
                }
            }
        }
        /// <summary>
        /// Column LoadOrder, an int read from position 166.
        /// </summary>
        public int LoadOrder
        {
            get { return loadOrder; }
            set
            {
                if (OnPropertyChanging(loadOrder, value))
                {
                    loadOrder = value;
                    OnValidateProperty("LoadOrder");
                    OnPropertyChanged("LoadOrder");
                }
            }
        }
        /// <summary>
        /// Column CustomerName; Save declares the parameter VarChar(50).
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
        /// <summary>
        /// Filled by LoadChildObjects and not written by Save.
        /// </summary>
        public VehicleNavigationParameters NavigationParameters
        {
            get { return navigationParameters; }
            set
            {
                if (OnPropertyChanging(navigationParameters, value))
                {
                    navigationParameters = value;
                    OnValidateProperty("NavigationParameters");
                    OnPropertyChanged("NavigationParameters");
                }
            }
        }

        /// <summary>
        /// Filled by LoadChildObjects from the job id and stage id. Save does not write containers,
        /// and Clone copies each container with its own Clone.
        /// </summary>
        public ManifestContainersCollection Containers
        {
            get { return containers; }
            set
            {
                if (OnPropertyChanging(containers, value))
                {
                    containers = value;
                    OnValidateProperty("Containers");
                    OnPropertyChanged("Containers");
                }
            }
        }
        /// <summary>
        /// In-memory flag with no column. Clone does not copy it.
        /// </summary>
        public bool InstructionsUpdated
        {
            get { return instructionsUpdated; }
            set
            {
                if (OnPropertyChanging(instructionsUpdated, value))
                {
                    instructionsUpdated = value;
                    OnValidateProperty("InstructionsUpdated");
                    OnPropertyChanged("InstructionsUpdated");
                }
            }
        }

        /// <summary>
        /// Recomputed on every read. No setter raises a change for it, so a bound view refreshes
        /// only when it reads the value again.
        /// </summary>
        public string CollectionTimeByTimeType
        {
            get
            {
                var timeString = "";
                // Before Initialize or a load the slot lists are empty, so the indexing throws.
                // The catch logs the error and returns an empty string.
                try
                {
                    // One company id, 30000293, gets its own format. When its first configuration
                    // integer is 7, it shows a time range from the collection due time to the time
                    // part of the first configuration date, for example "08:00-10:30".
                    if (Core.Application.CompanyId == CompanyLogic.EvteVan.COMPANY_ID)
                    {
                        if (ConfigurationIntegers[0].Value == (int)TimeType.TimeWindow)
                        {
                            timeString = collection.DueDate.ToString("HH:mm") + "-" +
                                  ConfigurationDates[0].Value.ToString("HH:mm");   
                        }
                        else
                        {
                            timeString = collection.DueDate.ToString("HH:mm");
                        }    
                    }
                    else
                    {
                        // For every other company, a value of 7 shows the text from configuration
                        // strings 11 and 12 joined with " to ". Any other value shows only the due
                        // time as HH:mm.
                        if (ConfigurationIntegers[0].Value == (int)TimeType.TimeWindow)
                        {
                            timeString = ConfigurationStrings[10]?.ToString() + " to " + ConfigurationStrings[11]?.ToString();
                        }
                        else
                        {
                            timeString = collection.DueDate.ToString("HH:mm");
                        }
                    }    
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    timeString = "";
                }

                return timeString;
            }
        }

        /// <summary>
        /// Recomputed on every read and never notified, like CollectionTimeByTimeType.
        /// </summary>
        public string DeliveryTimeByTimeType
        {
            get
            {
                var timeString = "";
                // The catch also covers empty slot lists here, logging the error and returning an
                // empty string.
                try
                {
                    // This mirrors CollectionTimeByTimeType but reads the second configuration
                    // integer and date, and strings 13 and 14.
                    if (Core.Application.CompanyId == CompanyLogic.EvteVan.COMPANY_ID)
                    {
                        if (ConfigurationIntegers[1].Value == (int)TimeType.TimeWindow)
                        {
                            timeString = delivery.DueDate.ToString("HH:mm") + "-" +
                                  ConfigurationDates[1].Value.ToString("HH:mm");     
                        }
                        else
                        {
                            timeString = delivery.DueDate.ToString("HH:mm");
                        }
                    }
                    else if (ConfigurationIntegers[1].Value == (int)TimeType.TimeWindow)
                    {
                        timeString = ConfigurationStrings[12]?.ToString() + " to " + ConfigurationStrings[13]?.ToString();
                    }
                    else
                    {
                        timeString = delivery.DueDate.ToString("HH:mm");
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    timeString = "";
                }

                return timeString;
            }
        }

        /// <summary>
        /// Recomputed on every read. Because GetCollectionDiaryLine has no try, fewer than three
        /// configuration integers make this getter throw.
        /// </summary>
        public string CollectionDiaryLine => GetCollectionDiaryLine();

        public string GetCollectionDiaryLine()
        {
            // The third configuration integer chooses which collection address line (1 to 5) the
            // diary shows. Any other value, including 0, falls back to line 1. Line 6 and the
            // postcode are never chosen.
            switch (configurationIntegers[2].Value)
            {
                case 1:
                    return collection.Address.AddressLine1;
                case 2:
                    return collection.Address.AddressLine2;
                case 3:
                    return collection.Address.AddressLine3;
                case 4:
                    return collection.Address.AddressLine4;
                case 5:
                    return collection.Address.AddressLine5;
                default:
                    return collection.Address.AddressLine1;
            }
        }

        /// <summary>
        /// Recomputed on every read. It throws if fewer than four configuration integers exist.
        /// </summary>
        public string DeliveryDiaryLine => GetDeliveryDiaryLine();

        public string GetDeliveryDiaryLine()
        {
            // Same rule as the collection diary line, driven by the fourth configuration integer.
            switch (configurationIntegers[3].Value)
            {
                case 1:
                    return delivery.Address.AddressLine1;
                case 2:
                    return delivery.Address.AddressLine2;
                case 3:
                    return delivery.Address.AddressLine3;
                case 4:
                    return delivery.Address.AddressLine4;
                case 5:
                    return delivery.Address.AddressLine5;
                default:
                    return delivery.Address.AddressLine1;
            }
        }

        /// <summary>
        /// Cache for FullDeliveryType. It is not cleared by setting DeliveryType, by LoadFromReader
        /// or by Clone.
        /// </summary>
        private string fullDeliveryType = "";
        /// <summary>
        /// For example, a DeliveryType "ABC" with a matching menu entry labelled "Same day" gives
        /// "Same day". With no entry it gives "ABC", and with an empty or null code it gives "N/A".
        /// </summary>
        public string FullDeliveryType
        {
            get
            {
                // The label is cached once found. While it is empty or "N/A", every read repeats
                // the display-menu lookup, so a label that appears in the cache later is picked
                // up.
                if (string.IsNullOrEmpty(fullDeliveryType) || fullDeliveryType == "N/A")
                {
                    fullDeliveryType = CalculateFullType(DeliveryType, "DriverManifestsDelType");
                }
                return fullDeliveryType;
            }
        }

        /// <summary>
        /// Cache for FullJobType, with the same retry rule as fullDeliveryType.
        /// </summary>
        private string fullJobType = "";
        /// <summary>
        /// Works like FullDeliveryType but looks up JobType in the DriverManifestsJobType menu.
        /// </summary>
        public string FullJobType
        {
            get
            {
                if (string.IsNullOrEmpty(fullJobType) || fullJobType == "N/A")
                {
                    fullJobType = CalculateFullType(JobType, "DriverManifestsJobType");
                }
                return fullJobType;
            }
        }

        /// <summary>
        /// Looks up a display-menu label by menu name, value and this manifest's company, and falls
        /// back to the raw value. A null value throws inside the try. Together with an empty value,
        /// that gives "N/A".
        /// </summary>
        private string CalculateFullType(string value, string menuName)
        {
            // Starts empty, so an exception swallowed by the empty catch below ends as "N/A".
            string output = "";
            try
            {
                // The cache is read twice: once for the null check and once for the query.
                if (Core.ClientDataCache.GetDisplayMenuCollection() != null)
                {
                    // Matches menu name, value and this manifest's CompanyId. When several entries
                    // match, the first in cache order wins.
                    DisplayMenu deliveryType = Core.ClientDataCache.GetDisplayMenuCollection()
                            .Where(o => o.MenuName == menuName.ToString()
                            && o.Val == value.ToString() && o.CompanyId == CompanyId)
                            .FirstOrDefault();

                    if (deliveryType != null)
                    {
                        output = deliveryType.Label;
                    }
                    else
                    {
                        // A code with no matching menu entry is shown as is, for example "XYZ"
                        // stays "XYZ".
                        output = value.ToString();
                    }
                }
                else
                {
                    output = value.ToString();
                }
            }
            catch (Exception)
            {
            }
            // An empty label found in the menu also ends here and becomes "N/A".
            if (string.IsNullOrEmpty(output))
            {
                output = "N/A";
            }
            return output;

        }

        /// <summary>
        /// Plain auto-property with no change notification; Clone copies it.
        /// </summary>
        public bool IsLicenced { get; set; }

        /// <summary>
        /// Starts at New. Save works out the acknowledgement State only while the manifest is New,
        /// and LoadFromReader overwrites the field with the stored int.
        /// </summary>
        private ManifestState state = ManifestState.New;

        #endregion Properties

        #region Constructors
        /// <summary>
        /// Every child object and collection is created here so that later code can index into them
        /// without null checks. The collections stay empty until Initialize or LoadFromReader fills
        /// them.
        /// </summary>
        public Manifest()
        {
            // Each leg records whether it is the collection end or the delivery end through
            // TypeOfLeg.
            collection = new ManifestLeg() { TypeOfLeg = JobSearchType.Collection };
            delivery = new ManifestLeg() { TypeOfLeg = JobSearchType.Delivery };
            jobCollectionAddress = new Core.Address();
            jobDeliveryAddress = new Core.Address();
            goods = new JobGoodsCollection();
            quantities = new JobConfigurationIntegerCollection();
            configurationIntegers = new JobConfigurationIntegerCollection();
            configurationDoubles = new JobConfigurationDoubleCollection();
            configurationStrings = new JobConfigurationStringCollection();
            configurationDates = new JobConfigurationDateCollection();
            goodsCollection = new ManifestGoodsCollection();
            barcodeCollection = new ManifestBarcodeCollection();
            // The status and customer strings start empty rather than null. IndexSummary can then
            // read AccountName.Length, and Save binds empty strings for them when nothing has been
            // loaded.
            statusCode = "";
            statusExtra = "";
            statusString = "";
            accountName = "";
            customerOwnPaperworkRequired = "";
            electronicProofOfDelivery = "";
            customerEmailAddress = "";
            // Containers start empty. LoadChildObjects replaces the collection rather than adding
            // to it.
            containers = new ManifestContainersCollection();
        }

        /// <summary>
        /// Appends slots without clearing first. Calling it twice, or after LoadFromReader, leaves
        /// 20 goods and so on. Save still reads only the first 10, 4 or 20 of each kind.
        /// </summary>
        public void Initialize()
        {
            // These sizes are the fixed slot counts that Save and the diary and time properties
            // index into: 10 goods, quantities, integers and doubles, 4 dates and 20 strings.
            for (int i = 1; i <= 10; i ++)
            {
                // Goods and strings start as empty text and the numeric slots as 0, so HasGoods is
                // false and TotalQuantity is 0 after Initialize alone.
                goods.Add(new JobGoods(){ Value = "" });
                quantities.Add(new JobConfigurationInteger() { Value = 0 });
                configurationIntegers.Add(new JobConfigurationInteger() { Value = 0 });
                configurationDoubles.Add(new JobConfigurationDouble() { Value = 0 });
            }

            for (int i = 1; i <= 4; i++)
            {
                configurationDates.Add(new JobConfigurationDate());
            }

            for (int i = 1; i <= 20; i++)
            {
                configurationStrings.Add(new JobConfigurationString() { Value = "" });
            }
        }
        #endregion Constructors


        #region Embedded Properties
        /// <summary>
        /// XmlIgnore keeps this out of XmlSerializer output, and the table has no column for it, so
        /// it lives only in memory.
        /// </summary>
        [XmlIgnore]
        public string NextStatusDescription
        {
            get { return nextStatusDescription; }
            set
            {
                if (OnPropertyChanging(nextStatusDescription, value))
                {
                    nextStatusDescription = value;
                    OnValidateProperty("NextStatusDescription");
                    OnPropertyChanged("NextStatusDescription");
                }
            }
        }
        /// <summary>
        /// XmlIgnore keeps this out of XmlSerializer output, and there is no column for it.
        /// </summary>
        [XmlIgnore]
        public string NextStatusCode
        {
            get { return nextStatusCode; }
            set
            {
                if (OnPropertyChanging(nextStatusCode, value))
                {
                    nextStatusCode = value;
                    OnValidateProperty("NextStatusCode");
                    OnPropertyChanged("NextStatusCode");
                }
            }
        }
        /// <summary>
        /// XmlIgnore keeps this out of XmlSerializer output; it is held only in memory.
        /// </summary>
        [XmlIgnore]
        public string NextStatusExtra
        {
            get { return nextStatusExtra; }
            set
            {
                if (OnPropertyChanging(nextStatusExtra, value))
                {
                    nextStatusExtra = value;
                    OnValidateProperty("NextStatusExtra");
                    OnPropertyChanged("NextStatusExtra");
                }
            }
        }
        #endregion Embedded Properties

        #region Db actions
        /// <summary>
        /// Shorthand for the transaction overload with no transaction.
        /// </summary>
        public static Manifest Fetch(long id)
        {
            return Fetch(id, null);
        }

        /// <summary>
        /// Looks up by the numeric UID column. SELECT * returns the columns in table order, which
        /// the reader positions in LoadFromReader rely on.
        /// </summary>
        public static Manifest Fetch(long id, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM Manifests WHERE UID=@UID";
                // UID is the local numeric key; the string overloads below match the stage id in
                // the ID column or the job id in RefID.
                DatabaseCommand.Add(command.Parameters, "@UID", SqlDbType.BigInt).Value = id;
                // Without a transaction the two-argument Fetch is used. Otherwise the caller's
                // transaction is passed, so the read runs inside it.
                if (transaction == null)
                {
                    return Fetch<Manifest>(command);
                }
                else
                {
                    return Fetch<Manifest>(command, transaction);
                }
            }
        }

        /// <summary>
        /// Shorthand for the stage id lookup with no transaction.
        /// </summary>
        public static Manifest Fetch(string manifestGuid)
        {
            return Fetch(manifestGuid, null);
        }

        /// <summary>
        /// Matches the stage id in column ID, which IX_Manifests_Id indexes.
        /// </summary>
        public static Manifest Fetch(string manifestGuid, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM Manifests WHERE Id=@Id";
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.VarChar, 50).Value = manifestGuid;
                if (transaction == null)
                {
                    return Fetch<Manifest>(command);
                }
                else
                {
                    return Fetch<Manifest>(command, transaction);
                }
            }
        }

        /// <summary>
        /// Shorthand for the job id lookup with no transaction.
        /// </summary>
        public static Manifest FetchByJobId(string jobId)
        {
            return FetchByJobId(jobId, null);
        }

        /// <summary>
        /// Matches column RefID. CreateTableIndexesCommand defines no index on RefID.
        /// </summary>
        public static Manifest FetchByJobId(string jobId, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM Manifests WHERE RefID=@RefID";
                DatabaseCommand.Add(command.Parameters, "@RefID", SqlDbType.VarChar, 50).Value = jobId;
                if (transaction == null)
                {
                    return Fetch<Manifest>(command);
                }
                else
                {
                    return Fetch<Manifest>(command, transaction);
                }
            }
        }

        /// <summary>
        /// Shorthand for ShortFetch with no transaction.
        /// </summary>
        public static Manifest ShortFetch(string manifestGuid)
        {
            return ShortFetch(manifestGuid, null);
        }

        /// <summary>
        /// Loads only the ids, load reference, job number and both leg addresses. The slot lists
        /// and child objects stay as the constructor made them, so Save, the diary lines and the
        /// time text cannot be used on the result as it stands.
        /// </summary>
        public static Manifest ShortFetch(string manifestGuid, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The column positions here drive the reader indexes below. FromAddress7 and
                // ToAddress7 hold the postcode.
                command.CommandText = "SELECT UID, Id, RefId, LoadID, JobId, FromAddress1, FromAddress2, FromAddress3, FromAddress4, FromAddress5, FromAddress6, FromAddress7, ToAddress1, ToAddress2, ToAddress3, ToAddress4, ToAddress5, ToAddress6, ToAddress7 FROM Manifests WHERE Id=@Id";
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.VarChar, 50).Value = manifestGuid;
                // The first delegate maps the row through the public properties, so each
                // assignment raises change events. The second delegate passed is empty.
                return Fetch<Manifest>(command, (manifest, reader) =>
                {
                    manifest.Id = DataField.GetValue<long>(reader[0]);
                    manifest.StageId = DataField.GetValue<string>(reader[1]);
                    manifest.JobId = DataField.GetValue<string>(reader[2]);
                    // Trimmed the same way as in LoadFromReader, so LoadNumber gives the same
                    // result for both loads.
                    manifest.LoadReference = DataField.GetValue<string>(reader[3]).TrimEnd();
                    manifest.JobNumber = DataField.GetValue<string>(reader[4]);
                    manifest.Collection.Address.AddressLine1 = DataField.GetValue<string>(reader[5]);
                    manifest.Collection.Address.AddressLine2 = DataField.GetValue<string>(reader[6]);
                    manifest.Collection.Address.AddressLine3 = DataField.GetValue<string>(reader[7]);
                    manifest.Collection.Address.AddressLine4 = DataField.GetValue<string>(reader[8]);
                    manifest.Collection.Address.AddressLine5 = DataField.GetValue<string>(reader[9]);
                    manifest.Collection.Address.AddressLine6 = DataField.GetValue<string>(reader[10]);
                    // The seventh address column goes into Postcode, matching Save and
                    // LoadFromReader.
                    manifest.Collection.Address.Postcode = DataField.GetValue<string>(reader[11]);
                    manifest.Delivery.Address.AddressLine1 = DataField.GetValue<string>(reader[12]);
                    manifest.Delivery.Address.AddressLine2 = DataField.GetValue<string>(reader[13]);
                    manifest.Delivery.Address.AddressLine3 = DataField.GetValue<string>(reader[14]);
                    manifest.Delivery.Address.AddressLine4 = DataField.GetValue<string>(reader[15]);
                    manifest.Delivery.Address.AddressLine5 = DataField.GetValue<string>(reader[16]);
                    manifest.Delivery.Address.AddressLine6 = DataField.GetValue<string>(reader[17]);
                    manifest.Delivery.Address.Postcode = DataField.GetValue<string>(reader[18]);
                }, manifest => { }, transaction);
            }
        }

        /// <summary>
        /// XmlIgnore keeps the tick state out of serialized output. Clone copies it before copying
        /// SelectionDisabled, so the copy keeps a true value even when the source is disabled.
        /// </summary>
        [XmlIgnore]
        public bool CheckState
        {
            get { return checkState; }
            set
            {
                // This checks the field, so a manifest that is only SelectionLocked can still be
                // checked. A disabled manifest is forced unchecked without raising a change event.
                if (selectionDisabled)
                {
                    checkState = false;
                    return;
                }
                if (OnPropertyChanging(checkState, value))
                {
                    checkState = value;
                    OnValidateProperty("CheckState");
                    OnPropertyChanged("CheckState");
                }
            }
        }

        /// <summary>
        /// Not marked XmlIgnore, unlike CheckState. Its getter folds in SelectionLocked, so a
        /// serialized value can differ from the stored flag.
        /// </summary>
        public bool SelectionDisabled
        {
            get
            {
                // A lock always reports the manifest as disabled, whatever selectionDisabled
                // holds.
                if (SelectionLocked)
                {
                    return true;
                }
                return selectionDisabled;
            }
            set
            {
                if (OnPropertyChanging(selectionDisabled, value))
                {
                    selectionDisabled = value;
                    OnValidateProperty("SelectionDisabled");
                    OnPropertyChanged("SelectionDisabled");
                }
            }
        }

        /// <summary>
        /// A lock alone does not force CheckState false, because the CheckState setter tests only
        /// the selectionDisabled field.
        /// </summary>
        public bool SelectionLocked
        {
            get { return selectionLocked; }
            set
            {
                if (OnPropertyChanging(selectionLocked, value))
                {
                    selectionLocked = value;
                    OnValidateProperty("SelectionLocked");
                    OnPropertyChanged("SelectionLocked");
                    // SelectionDisabled depends on the lock, so its binding is refreshed as well.
                    OnPropertyChanged("SelectionDisabled");
                }
            }
        }

        /// <summary>
        /// Written as an int to column State by Save and Acknowledge, and cast back to
        /// ManifestState on load. Indexes on VehicleReg and DriverID include it.
        /// </summary>
        [XmlIgnore]
        public ManifestState State
        {
            get { return state; }
            set
            {
                state = value;
                OnPropertyChanged("State");
            }
        }

        /// <summary>
        /// Column Cancelled. CancelLocalManifest sets that column by stage id directly, without
        /// updating any instance in memory.
        /// </summary>
        public bool IsCancelled
        {
            get { return isCancelled; }
            set
            {
                if (OnPropertyChanging(isCancelled, value))
                {
                    isCancelled = value;
                    OnValidateProperty("IsCancelled");
                    OnPropertyChanged("IsCancelled");
                }
                // The colour bindings are refreshed on every set, even when the value is
                // unchanged.
                OnPropertyChanged("TitleColor");
                OnPropertyChanged("SubtitleColor");
            }
        }

        /// <summary>
        /// Has no setter, so the cached answer can only be replaced by a new instance. Clone does
        /// not copy it, so the copy works it out again.
        /// </summary>
        [XmlIgnore]
        public bool? IsTorvelin
        {
            get
            {
                // Computed on first read and then cached, including a false result. Later changes
                // to the manifest are not re-evaluated.
                if (!isTorvelin.HasValue)
                {
                    isTorvelin = Core.ClientDataCache.TorvelinManager.IsMatchingTorvelinManifest(this);
                }
                return isTorvelin;
            }
        }

        /// <summary>
        /// The private setter is used by UpdateStatus and Clone. Clone shares the same JobStatus
        /// object with the source rather than copying it.
        /// </summary>
        [XmlIgnore]
        public Jobs.JobStatus CurrentStatus
        {
            get
            {
                // Loaded lazily from statusCode and statusExtra and then kept. Setting StatusCode
                // afterwards does not reset it; UpdateStatus assigns it explicitly.
                if (currentStatus == null)
                {
                    currentStatus = Jobs.JobStatus.Fetch(statusCode, statusExtra, CompanyId);
                }
                return currentStatus;
            }
            private set
            {
                currentStatus = value;
                OnPropertyChanged("CurrentStatus");
                OnPropertyChanged("StatusTextColor");
                OnPropertyChanged("ShapeBackgroundColor");
            }
        }

        /// <summary>
        /// Fetched with the same code, extra and company as CurrentStatus. The two are separate
        /// objects unless a caller assigns one to the other.
        /// </summary>
        [XmlIgnore]
        public Jobs.JobStatus NextStatus
        {
            get
            {
                // Until something sets it, the next status starts as the same status record as the
                // current one.
                if (nextStatus == null)
                {
                    nextStatus = Jobs.JobStatus.Fetch(statusCode, statusExtra, CompanyId);
                }
                return nextStatus;
            }
            set
            {
                if (OnPropertyChanging(nextStatus, value))
                {
                    nextStatus = value;
                    OnValidateProperty("NextStatus");
                    OnPropertyChanged("NextStatus");
                }
            }
        }

        /// <summary>
        /// Reading CurrentStatus here triggers its lazy fetch, unlike ShapeBackgroundColor. ToUpper
        /// makes "#ffffff" count as white as well.
        /// </summary>
        [XmlIgnore]
        public Xamarin.Forms.Color StatusTextColor
        {
            get
            {
                // A white status background (#FFFFFF or #FFFFFFFF) gives black text. Any other
                // status colours its text with its own background colour.
                if (CurrentStatus == null || CurrentStatus.ShapeBackgroundColorString.ToUpper() == "#FFFFFF" || CurrentStatus.ShapeBackgroundColorString.ToUpper() == "#FFFFFFFF")
                {
                    return Base.Drawing.ColorManager.ColorFromHexValue("#000000");
                }
                return Base.Drawing.ColorManager.ColorFromHexValue(CurrentStatus.ShapeBackgroundColorString);
            }
        }

        /// <summary>
        /// Defaults to white while no status is held, so a fresh manifest shows a white shape until
        /// CurrentStatus has been read or assigned.
        /// </summary>
        [XmlIgnore]
        public Xamarin.Forms.Color ShapeBackgroundColor
        {
            get
            {
                // This reads the field, not CurrentStatus, so it stays white until the status has
                // been loaded or assigned.
                if (currentStatus == null)
                {
                    return Base.Drawing.ColorManager.ColorFromHexValue("#FFFFFF");
                }
                return Base.Drawing.ColorManager.ColorFromHexValue(currentStatus.ShapeBackgroundColorString);
            }
        }

        /// <summary>
        /// For example, stage type "C" with no planning description gives "Collection", "X" gives
        /// "", and any planning description wins whatever the letter.
        /// </summary>
        public string StageTypeDescription
        {
            get
            {
                string description = "";
                // An activity-based planning description, when present, overrides the
                // single-letter stage type. Letters not listed below give an empty description.
                if (!string.IsNullOrEmpty(activityBasedPlanningTypeDescription))
                {
                    description = activityBasedPlanningTypeDescription;
                }
                else if (string.IsNullOrEmpty(stageType))
                {
                    description = "";
                }
                else if (stageType == "F")
                {
                    description = "Full Move";
                }
                else if (stageType == "C")
                {
                    description = "Collection";
                }
                else if (stageType == "D")
                {
                    description = "Delivery";
                }
                else if (stageType == "T")
                {
                    description = "Trunk";
                }
                else if (stageType == "E")
                {
                    description = "Empty";
                }
                return description;
            }
        }

        /// <summary>
        /// XmlIgnore and no column. The setter also notifies StageTypeDescription because that text
        /// depends on this value.
        /// </summary>
        [XmlIgnore]
        public string ActivityBasedPlanningTypeDescription
        {
            get { return activityBasedPlanningTypeDescription; }
            set
            {
                if (OnPropertyChanging(activityBasedPlanningTypeDescription, value))
                {
                    activityBasedPlanningTypeDescription = value;
                    OnValidateProperty("ActivityBasedPlanningTypeDescription");
                    OnPropertyChanged("ActivityBasedPlanningTypeDescription");
                    OnPropertyChanged("StageTypeDescription");
                }
            }
        }

        /// <summary>
        /// In-memory position of this manifest in a list of stops. It is not saved and Clone does
        /// not copy it.
        /// </summary>
        [XmlIgnore]
        public int StopIndex
        {
            get { return stopIndex; }
            set
            {
                if (OnPropertyChanging(stopIndex, value))
                {
                    stopIndex = value;
                    OnValidateProperty("StopIndex");
                    OnPropertyChanged("StopIndex");
                }
            }
        }

        /// <summary>
        /// In-memory leg chosen for a stop view. It is not saved and Clone does not copy it.
        /// </summary>
        [XmlIgnore]
        public ManifestLeg StopAddress
        {
            get { return stopAddress; }
            set
            {
                if (OnPropertyChanging(stopAddress, value))
                {
                    stopAddress = value;
                    OnValidateProperty("StopAddress");
                    OnPropertyChanged("StopAddress");
                }
            }
        }

        /// <summary>
        /// Caller-maintained count, copied by Clone. It has no link to the cached
        /// ActualBarcodeCount.
        /// </summary>
        [XmlIgnore]
        public int CurrentBarcodeCount
        {
            get { return currentBarcodeCount; }
            set
            {
                if (OnPropertyChanging(currentBarcodeCount, value))
                {
                    currentBarcodeCount = value;
                    OnValidateProperty("CurrentBarcodeCount");
                    OnPropertyChanged("CurrentBarcodeCount");
                }
            }
        }

        /// <summary>
        /// string.Format shows a null argument as empty text, for example "J100 - " when the
        /// account name is null.
        /// </summary>
        [XmlIgnore]
        public string JobInformationSummary
        {
            get
            {
                try
                {
                    return string.Format("{0} - {1}", jobNumber, accountName);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return "";
                }
            }
        }

        /// <summary>
        /// Produces "P1 - P2" from the collection and delivery postcodes. An empty postcode leaves
        /// its side blank, for example " - P2".
        /// </summary>
        [XmlIgnore]
        public string AddressInformationSummary
        {
            get
            {
                try
                {
                    return string.Format("{0} - {1}",
                        Delivery != null && Delivery.Address != null && !string.IsNullOrEmpty(Collection.Address.Postcode) ? Collection.Address.Postcode : "",
                        Delivery != null && Delivery.Address != null && !string.IsNullOrEmpty(Delivery.Address.Postcode) ? Delivery.Address.Postcode : "");
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return "";
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps it out of serialized output. The value is rebuilt on every read.
        /// </summary>
        [XmlIgnore]
        public string JobAndStageSummary
        {
            get
            {
                try
                {
                    // A stage number of 0 or less shows only the job number, for example "J100";
                    // otherwise it shows "J100/2".
                    if (StageNumber <= 0)
                    {
                        return string.Format("{0}", JobNumber);
                    }
                    return string.Format("{0}/{1}", JobNumber, StageNumber);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return "";
                }
            }
        }

        /// <summary>
        /// For example, with the licence and the setting on, lines ("Pallet", quantity 2) and
        /// ("Box", quantity 0, weight 5) count 1. With the setting off they count 2. Without the
        /// licence the same lines count only if their Reference is filled.
        /// </summary>
        [XmlIgnore]
        public int ValidGoodsTotal
        {
            get
            {
                int total = 0;
                // Which goods lines count depends on the licence and on a company setting. With
                // the licence and the setting on, a line needs a description and a quantity above
                // 0. With the licence but not the setting, a line needs a description and any
                // positive quantity, weight or volume. Without the licence, the reference takes
                // the place of the description.
                bool showExtraChargesNotGoods = Core.ClientDataCache.GetCompanySettingToType<bool>("ShowExtraChargesNotGoodsManifests");
                // The company setting is read once before the loop, and the licence flag on each
                // iteration.
                foreach (ManifestGoods goodsEntry in GoodsCollection)
                {
                    if (Core.ClientDataCache.TmsGoLicenseExists)
                    {
                        if (showExtraChargesNotGoods)
                        {
                            if (!string.IsNullOrEmpty(goodsEntry.Description) && goodsEntry.Quantity > 0)
                            {
                                total++;
                            }
                        }
                        else if (!string.IsNullOrEmpty(goodsEntry.Description)
                            && (goodsEntry.Quantity > 0 || goodsEntry.Weight > 0 || goodsEntry.Volume > 0))
                        {
                            total++;
                        }
                    }
                    else if (!string.IsNullOrEmpty(goodsEntry.Reference)
                        && (goodsEntry.Quantity > 0 || goodsEntry.Weight > 0 || goodsEntry.Volume > 0))
                    {
                        total++;
                    }
                }
                return total;
            }
        }

        /// <summary>
        /// For example, UI version 2 without assets gives "Planned: 10 Actual: 8", and other
        /// versions give "Barcodes - Planned: 10 Actual: 8". All four figures come from the cached
        /// counts.
        /// </summary>
        public string BarcodeInformationSummary
        {
            get
            {
                try
                {
                    // The UI version comes from the client cache for the current application
                    // identifier.
                    int uiVersion = Core.ClientDataCache.UiVersion(Core.ClientDataCache.ApplicationIdentifier);
                    // UI version 2 shows asset counts on a second line only when some barcode has
                    // assets. Otherwise it uses a shorter label.
                    if (uiVersion == 2)
                    {
                        string summary = "";
                        if (HasAssets)
                        {
                            // A planned count comes from quantities and an actual count from
                            // barcodes held, so the two can differ while scanning is in progress.
                            summary = string.Format("Barcodes - Planned: {0} Actual: {1}{2}Assets - Planned: {3} Actual: {4}",
                                PlannedBarcodeCount, ActualBarcodeCount, Environment.NewLine, PlannedBarcodeAssetsCount, ActualBarcodeAssetCount);
                        }
                        else
                        {
                            summary = string.Format("Planned: {0} Actual: {1}", PlannedBarcodeCount, ActualBarcodeCount);
                        }
                        return summary;
                    }
                    return string.Format("Barcodes - Planned: {0} Actual: {1}", PlannedBarcodeCount, ActualBarcodeCount);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return "";
                }
            }
        }

        /// <summary>
        /// Always formats the asset figures. When no barcode has assets, both read 0, giving
        /// "Assets - Planned: 0 Actual: 0".
        /// </summary>
        public string BarcodeAssetInformationSummary
        {
            get
            {
                try
                {
                    return string.Format("Assets - Planned: {0} Actual: {1}", PlannedBarcodeAssetsCount, ActualBarcodeAssetCount);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return "";
                }
            }
        }

        /// <summary>
        /// Not refreshed when Quantities is replaced. Only UpdateBarcodeInformation clears the
        /// cache.
        /// </summary>
        public int PlannedBarcodeCount
        {
            get
            {
                // The planned barcode count is the first quantity, cached on first read.
                // Quantities that are missing or empty give 0. Call UpdateBarcodeInformation to
                // recompute it.
                if (!plannedBarcodeCount.HasValue)
                {
                    try
                    {
                        plannedBarcodeCount = quantities != null && quantities[0] != null ? quantities[0].Value : 0;
                    }
                    catch
                    {
                        plannedBarcodeCount = 0;
                    }
                }
                return plannedBarcodeCount.Value;
            }
        }

        /// <summary>
        /// Reflects the barcode list at the first read. Adding barcodes later changes nothing here
        /// until UpdateBarcodeInformation runs.
        /// </summary>
        public int ActualBarcodeCount
        {
            get
            {
                // The actual count is the number of barcodes held, cached until
                // UpdateBarcodeInformation.
                if (!actualBarcodeCount.HasValue)
                {
                    try
                    {
                        actualBarcodeCount = barcodeCollection != null ? barcodeCollection.Count : 0;
                    }
                    catch
                    {
                        actualBarcodeCount = 0;
                    }
                }
                return actualBarcodeCount.Value;
            }
        }

        /// <summary>
        /// Unlike ActualBarcodeCount, this loop has no null guard, so it relies on
        /// barcodeCollection being set, as the constructor sets it.
        /// </summary>
        public bool HasAssets
        {
            get
            {
                // Cached as well. This is true as soon as any barcode has assets.
                if (!hasAssets.HasValue)
                {
                    hasAssets = false;
                    // Stops at the first barcode with assets, so the result depends only on
                    // whether any such barcode exists.
                    foreach (ManifestBarcode barcode in barcodeCollection)
                    {
                        if (barcode.HasAssets)
                        {
                            hasAssets = true;
                            break;
                        }
                    }
                }
                return hasAssets.Value;
            }
        }

        /// <summary>
        /// For example, goods lines with Units of 3, null and 4 give 7, because reading the null
        /// Units throws and that line is skipped. Convert.ToInt32 rounds fractional units.
        /// </summary>
        public int PlannedBarcodeAssetsCount
        {
            get
            {
                // Sums the Units of every goods line, only when assets exist. A line whose Units
                // cannot be converted is skipped rather than failing the total.
                if (!plannedBarcodeAssetsCount.HasValue)
                {
                    plannedBarcodeAssetsCount = 0;
                    if (HasAssets)
                    {
                        foreach (ManifestGoods goodsEntry in GoodsCollection)
                        {
                            try
                            {
                                plannedBarcodeAssetsCount += Convert.ToInt32(goodsEntry.Units.Value);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                return plannedBarcodeAssetsCount.Value;
            }
        }

        /// <summary>
        /// Barcodes without assets add nothing, so this is 0 when HasAssets is false.
        /// </summary>
        public int ActualBarcodeAssetCount
        {
            get
            {
                if (!actualBarcodeAssetCount.HasValue)
                {
                    // Counts asset serial numbers across all barcodes that carry assets, for
                    // example two assets with 3 and 4 serials give 7.
                    actualBarcodeAssetCount = 0;
                    foreach (ManifestBarcode barcode in barcodeCollection)
                    {
                        if (barcode.HasAssets)
                        {
                            foreach (BarcodeAsset asset in barcode.Assets)
                            {
                                actualBarcodeAssetCount += asset.AssetSerialNumbersCount;
                            }
                        }
                    }
                }
                return actualBarcodeAssetCount.Value;
            }
        }

        /// <summary>
        /// Returned as a hex string for binding. For example, planned 10 and actual 10 give the
        /// positive colour, and 10 against 8 gives the negative one.
        /// </summary>
        public string BarcodeCountStateColor
        {
            get
            {
                // Negative by default. Positive when the planned and actual barcode counts match.
                string color = ResourceHelper.NegativeColor.ToHex();
                // Reading these properties also fills any count caches that are still empty.
                if (HasAssets && PlannedBarcodeCount == ActualBarcodeCount && PlannedBarcodeAssetsCount == ActualBarcodeAssetCount)
                {
                    color = ResourceHelper.PositiveColor.ToHex();
                }
                else if (PlannedBarcodeCount == ActualBarcodeCount)
                {
                    color = ResourceHelper.PositiveColor.ToHex();
                }
                return color;
            }
        }

        /// <summary>
        /// Clears all five cached counts so the next read recomputes them, then refreshes every
        /// binding that depends on them. Call it after barcodes or goods change.
        /// </summary>
        public void UpdateBarcodeInformation()
        {
            plannedBarcodeCount = null;
            actualBarcodeCount = null;
            hasAssets = null;
            plannedBarcodeAssetsCount = null;
            actualBarcodeAssetCount = null;
            OnPropertyChanged("PlannedBarcodeCount");
            OnPropertyChanged("ActualBarcodeCount");
            OnPropertyChanged("HasAssets");
            OnPropertyChanged("PlannedBarcodeAssetsCount");
            OnPropertyChanged("ActualBarcodeAssetCount");
            OnPropertyChanged("BarcodeInformationSummary");
            OnPropertyChanged("BarcodeAssetInformationSummary");
            OnPropertyChanged("BarcodeCountStateColor");
        }

        /// <summary>
        /// A null accountName throws on Length. The catch logs it and returns an empty string.
        /// </summary>
        public string IndexSummary
        {
            get
            {
                try
                {
                    string shortAccountName = "";
                    // Account names longer than 20 characters are cut to 17 plus "...", so the
                    // result is 20 characters. For example, a 25-character name shows its first 17
                    // characters followed by "...".
                    if (accountName.Length > 20)
                    {
                        shortAccountName = string.Format("{0}...", accountName.Substring(0, 17));
                    }
                    else
                    {
                        shortAccountName = accountName;
                    }
                    // Configuration string 15 sits between the job number and the account name,
                    // with the account name on a second line.
                    return string.Format("{0} - {1}{2}{3}", jobNumber, configurationStrings[14], Environment.NewLine, shortAccountName);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return "";
                }
            }
        }

        /// <summary>
        /// Read-only here. Only LoadChildObjects and ShortLoadChildObjects assign it.
        /// </summary>
        public StatusChange LatestStatus
        {
            get { return latestStatus; }
        }

        /// <summary>
        /// Not copied by Clone, so a copy fetches its own record on first use.
        /// </summary>
        public ManifestLoadDetails LoadDetails
        {
            get
            {
                // Fetched by load reference on first use and then cached for the life of this
                // instance.
                if (loadDetails == null)
                {
                    loadDetails = ManifestLoadDetails.Fetch(loadReference);
                }
                return loadDetails;
            }
        }

        /// <summary>
        /// Fetched by load reference like LoadDetails and cached for the life of this instance.
        /// </summary>
        public ManifestLoadRouting LoadRouting
        {
            get
            {
                if (loadRouting == null)
                {
                    loadRouting = ManifestLoadRouting.Fetch(loadReference);
                }
                return loadRouting;
            }
        }

        /// <summary>
        /// Writes only State and IsConfirmed straight to the database, unlike Save, which rewrites
        /// the whole row.
        /// </summary>
        public void Acknowledge()
        {
            // Assigning through State raises its change notification before the database write.
            State = ManifestState.Acknowledged;
            // Set on the field, so no IsConfirmed notification is raised.
            isConfirmed = true;
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "UPDATE Manifests SET State = @State, IsConfirmed = @IsConfirmed WHERE UID = @UID";
                DatabaseCommand.Add(command.Parameters, "@UID", SqlDbType.Int).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@State", SqlDbType.Int).Value = state;
                DatabaseCommand.Add(command.Parameters, "@IsConfirmed", SqlDbType.Bit).Value = isConfirmed;
                // Runs in the instance Transaction. Unlike Save, a failure here reaches the
                // caller.
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Every database step here uses the instance Transaction: the child deletes and inserts,
        /// any confirmation, and the final delete and insert of the row.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // The row is replaced rather than updated: the delete and the insert run as
                    // one command in the same transaction, so a save always rewrites every column.
                    // The values tuple must list its parameters in the same order as the column
                    // list in InsertSql. The parameters themselves are bound by name, so the order
                    // of the Add calls below does not matter.
                    command.CommandText = "DELETE FROM Manifests WHERE UID = @UID;" + InsertSql +
                                          "(@UID,@ID,@RefID,@TraceID,@LoadID,@LoadDate,@LoadSequence,@JobStatus,@UserID,@CompanyID,@SubDate,@MP_DelNoteNum,@MP_Account,@MP_Sequence,@MP_SplitSequence,@CustRef,@CollectDate,@CollectTime,@DeliveryDate,@DeliveryTime,@Ref1,@Ref2,@Ref3,@Goods1,@Goods2,@Goods3,@Goods4,@Goods5,@Goods6,@Goods7,@Goods8,@Goods9," +
                                          "@Goods10,@FromAddress1,@FromAddress2,@FromAddress3,@FromAddress4,@FromAddress5,@FromAddress6,@FromAddress7,@ToAddress1,@ToAddress2,@ToAddress3,@ToAddress4,@ToAddress5,@ToAddress6,@ToAddress7,@VehicleReg,@DriverID,@TrailerReg,@Quantity1,@Quantity2,@Quantity3,@Quantity4,@Quantity5,@Quantity6,@Quantity7,@Quantity8,@Quantity9,@Quantity10,@Weight,@Measure," +
                                          "@Volume,@JobVal,@Notes,@ExchangeID,@Status,@TakenByUser,@ToCheck,@WorkType,@Batch,@ConfigStr1,@ConfigStr2,@ConfigStr3,@ConfigStr4,@ConfigStr5,@ConfigStr6,@ConfigStr7,@ConfigStr8,@ConfigStr9,@ConfigStr10,@ConfigStr11,@ConfigStr12,@ConfigStr13,@ConfigStr14,@ConfigStr15,@ConfigStr16,@ConfigStr17,@ConfigStr18,@ConfigStr19,@ConfigStr20,@ConfigInt1,@ConfigInt2,@ConfigInt3,@ConfigInt4,@ConfigInt5,@ConfigInt6,@ConfigInt7,@ConfigInt8,@ConfigInt9,@ConfigInt10,@ConfigDat1,@ConfigDat2," +
                                          "@ConfigDat3,@ConfigDat4,@ConfigDbl1,@ConfigDbl2,@ConfigDbl3,@ConfigDbl4,@ConfigDbl5,@ConfigDbl6,@ConfigDbl7,@ConfigDbl8,@ConfigDbl9,@ConfigDbl10,@StageType,@JobID,@CLat,@CLong,@DLat,@DLong,@LoadFrom,@LoadTo,@Instructions,@BarCode,@JobType,@DelType,@TakenBy,@CRadius,@DRadius,@Depot,@ActualDateTime,@AutoDelete,@Cemail,@Demail,@Cphone,@Dphone,@OwnerDepot,@ReceivingDepot,@Category,@ABPLoadSeq,@ColActiveFrom,@ColActiveTo,@DelActiveFrom,@DelActiveTo,@SuppressPDAExport,@StageNo,@ColAddressCode,@DelAddressCode,@ForcedExportAfterCompletion, " +
                                          "@Cancelled, @CollectionRestriction, @DeliveryRestriction, @StatusCode, @StatusExtra," +
                                          "@StatusString, @IsConfirmed,@AccountName,@MessageDateTime,@State,@ManifestGroupSequence,@POCRequiredCount,@PODRequiredCount,@CustomerOwnPaperworkRequired,@ElectronicProofOfDelivery,@CustomerEmailAddress,@LoadOrder,@CustomerName,@CollectionInstructions,@JobFromAddress1,@JobFromAddress2,@JobFromAddress3,@JobFromAddress4,@JobFromAddress5,@JobFromAddress6,@JobFromAddress7,@JobToAddress1,@JobToAddress2,@JobToAddress3,@JobToAddress4,@JobToAddress5,@JobToAddress6,@JobToAddress7,@JobDeliveryDate,@JobDeliveryTime,@JobCollectDate,@JobCollectTime)";
                    // Save reads goods, quantities and the configuration collections by fixed
                    // index: 10 goods, 10 quantities, 20 strings, 10 integers, 4 dates and 10
                    // doubles. A manifest must have been through Initialize or LoadFromReader
                    // first, or the indexing throws and the save is abandoned.
                    DatabaseCommand.Add(command.Parameters, "@UID", SqlDbType.Int).Value = Id;
                    // The stage id goes to column ID. SaveGoods and SaveBarcodes below key on the
                    // same value.
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.VarChar, 50).Value = stageId;
                    DatabaseCommand.Add(command.Parameters, "@RefID", SqlDbType.VarChar, 50).Value = jobId;
                    DatabaseCommand.Add(command.Parameters, "@TraceID", SqlDbType.Int).Value = traceId;
                    DatabaseCommand.Add(command.Parameters, "@LoadID", SqlDbType.VarChar, 50).Value = loadReference;
                    // Plain DateTime values are bound unchanged. Only the due dates are split into
                    // date and time parts.
                    DatabaseCommand.Add(command.Parameters, "@LoadDate", SqlDbType.DateTime).Value = loadDate;
                    DatabaseCommand.Add(command.Parameters, "@LoadSequence", SqlDbType.VarChar, 10).Value = loadSequence;
                    DatabaseCommand.Add(command.Parameters, "@JobStatus", SqlDbType.NVarChar, 50).Value = jobStatus;
                    DatabaseCommand.Add(command.Parameters, "@UserID", SqlDbType.NVarChar, 50).Value = userId;
                    // CompanyId comes from the base object and is stored per row.
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@SubDate", SqlDbType.DateTime).Value = subDate;
                    DatabaseCommand.Add(command.Parameters, "@MP_DelNoteNum", SqlDbType.NVarChar, 50).Value = deliveryNoteNumber;
                    DatabaseCommand.Add(command.Parameters, "@MP_Account", SqlDbType.NVarChar, 50).Value = account;
                    DatabaseCommand.Add(command.Parameters, "@MP_Sequence", SqlDbType.NVarChar, 50).Value = sequence;
                    DatabaseCommand.Add(command.Parameters, "@MP_SplitSequence", SqlDbType.NVarChar, 50).Value = splitSequence;
                    DatabaseCommand.Add(command.Parameters, "@CustRef", SqlDbType.NVarChar, 50).Value = customerReference;
                    // Each due date is split into separate date and time columns. LoadFromReader
                    // puts them back together with DateTimeFromManpack3Format.
                    DatabaseCommand.Add(command.Parameters, "@CollectDate", SqlDbType.DateTime).Value = collection.DueDate.ToManpack3DateTimeFormat().DatePart;
                    DatabaseCommand.Add(command.Parameters, "@CollectTime", SqlDbType.DateTime).Value = collection.DueDate.ToManpack3DateTimeFormat().TimePart;
                    DatabaseCommand.Add(command.Parameters, "@DeliveryDate", SqlDbType.DateTime).Value = delivery.DueDate.ToManpack3DateTimeFormat().DatePart;
                    DatabaseCommand.Add(command.Parameters, "@DeliveryTime", SqlDbType.DateTime).Value = delivery.DueDate.ToManpack3DateTimeFormat().TimePart;
                    DatabaseCommand.Add(command.Parameters, "@Ref1", SqlDbType.NVarChar, 50).Value = referenceOne;
                    DatabaseCommand.Add(command.Parameters, "@Ref2", SqlDbType.NVarChar, 50).Value = referenceTwo;
                    DatabaseCommand.Add(command.Parameters, "@Ref3", SqlDbType.NVarChar, 50).Value = referenceThree;
                    // Parameter names run 1 to 10 while list indexes run 0 to 9, so Goods1 holds
                    // goods[0].
                    for(int i = 1; i <= 10; i ++)
                    {
                        DatabaseCommand.Add(command.Parameters, "@Goods" + i, SqlDbType.NVarChar, 50).Value = goods[i - 1].Value;
                    }

                    // The collection leg address fills FromAddress1 to 7, with Postcode as the
                    // seventh, matching the reader positions 33 to 39.
                    DatabaseCommand.Add(command.Parameters, "@FromAddress1", SqlDbType.NVarChar, 50).Value = collection.Address.AddressLine1;
                    DatabaseCommand.Add(command.Parameters, "@FromAddress2", SqlDbType.NVarChar, 50).Value = collection.Address.AddressLine2;
                    DatabaseCommand.Add(command.Parameters, "@FromAddress3", SqlDbType.NVarChar, 50).Value = collection.Address.AddressLine3;
                    DatabaseCommand.Add(command.Parameters, "@FromAddress4", SqlDbType.NVarChar, 50).Value = collection.Address.AddressLine4;
                    DatabaseCommand.Add(command.Parameters, "@FromAddress5", SqlDbType.NVarChar, 50).Value = collection.Address.AddressLine5;
                    DatabaseCommand.Add(command.Parameters, "@FromAddress6", SqlDbType.NVarChar, 50).Value = collection.Address.AddressLine6;
                    DatabaseCommand.Add(command.Parameters, "@FromAddress7", SqlDbType.NVarChar, 50).Value = collection.Address.Postcode;

                    // The delivery leg address fills ToAddress1 to 7, matching reader positions 40
                    // to 46.
                    DatabaseCommand.Add(command.Parameters, "@ToAddress1", SqlDbType.NVarChar, 50).Value = delivery.Address.AddressLine1;
                    DatabaseCommand.Add(command.Parameters, "@ToAddress2", SqlDbType.NVarChar, 50).Value = delivery.Address.AddressLine2;
                    DatabaseCommand.Add(command.Parameters, "@ToAddress3", SqlDbType.NVarChar, 50).Value = delivery.Address.AddressLine3;
                    DatabaseCommand.Add(command.Parameters, "@ToAddress4", SqlDbType.NVarChar, 50).Value = delivery.Address.AddressLine4;
                    DatabaseCommand.Add(command.Parameters, "@ToAddress5", SqlDbType.NVarChar, 50).Value = delivery.Address.AddressLine5;
                    DatabaseCommand.Add(command.Parameters, "@ToAddress6", SqlDbType.NVarChar, 50).Value = delivery.Address.AddressLine6;
                    DatabaseCommand.Add(command.Parameters, "@ToAddress7", SqlDbType.NVarChar, 50).Value = delivery.Address.Postcode;

                    // VehicleReg and DriverID are the keys of the table's lookup indexes, together
                    // with load date or State.
                    DatabaseCommand.Add(command.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50).Value = vehicleRegistration;
                    DatabaseCommand.Add(command.Parameters, "@DriverID", SqlDbType.NVarChar, 50).Value = driverCode;
                    DatabaseCommand.Add(command.Parameters, "@TrailerReg", SqlDbType.NVarChar, 50).Value = trailerRegistration;
                    for (int i = 1; i <= 10; i++)
                    {
                        DatabaseCommand.Add(command.Parameters, "@Quantity" + i, SqlDbType.Int).Value = quantities[i - 1].Value;
                    }

                    // Weight, volume and job value are bound as floats.
                    DatabaseCommand.Add(command.Parameters, "@Weight", SqlDbType.Float).Value = weight;
                    DatabaseCommand.Add(command.Parameters, "@Measure", SqlDbType.NVarChar, 10).Value = measure;
                    DatabaseCommand.Add(command.Parameters, "@Volume", SqlDbType.Float).Value = volume;
                    DatabaseCommand.Add(command.Parameters, "@JobVal", SqlDbType.Float).Value = jobValue;
                    // Notes and both instruction fields are bound as NVarChar(500).
                    DatabaseCommand.Add(command.Parameters, "@Notes", SqlDbType.NVarChar, 500).Value = notes;
                    DatabaseCommand.Add(command.Parameters, "@ExchangeID", SqlDbType.Int).Value = exchangeId;
                    DatabaseCommand.Add(command.Parameters, "@Status", SqlDbType.NVarChar, 50).Value = status;
                    DatabaseCommand.Add(command.Parameters, "@TakenByUser", SqlDbType.NVarChar, 50).Value = takenByUser;
                    DatabaseCommand.Add(command.Parameters, "@ToCheck", SqlDbType.NVarChar, 50).Value = toCheck;
                    DatabaseCommand.Add(command.Parameters, "@WorkType", SqlDbType.NVarChar, 10).Value = workType;
                    DatabaseCommand.Add(command.Parameters, "@Batch", SqlDbType.NVarChar, 50).Value = batch;
                    //configurationString
                    for (int i = 1; i <= 20; i++)
                    {
                        DatabaseCommand.Add(command.Parameters, "@ConfigStr" + i, SqlDbType.NVarChar, 30).Value = configurationStrings[i - 1].Value;
                    }
                    //configurationInt
                    for (int i = 1; i <= 10; i++)
                    {
                        DatabaseCommand.Add(command.Parameters, "@ConfigInt" + i, SqlDbType.Int).Value = configurationIntegers[i - 1].Value;
                    }
                    //configuration date
                    for (int i = 1; i <= 4; i++)
                    {
                        DatabaseCommand.Add(command.Parameters, "@ConfigDat" + i, SqlDbType.DateTime).Value = configurationDates[i - 1].Value;
                    }
                    //configuration double
                    for (int i = 1; i <= 10; i++)
                    {
                        DatabaseCommand.Add(command.Parameters, "@ConfigDbl" + i, SqlDbType.Float).Value = configurationDoubles[i - 1].Value;
                    }

                    // Only a single letter is expected for StageType, which StageTypeDescription
                    // maps to text.
                    DatabaseCommand.Add(command.Parameters, "@StageType", SqlDbType.NVarChar, 1).Value = stageType;
                    // The job number goes to column JobID, declared CHAR(20) in the table.
                    DatabaseCommand.Add(command.Parameters, "@JobID", SqlDbType.Char, 20).Value = jobNumber;
                    // Coordinates come from each leg address's GeoPoint, which LoadFromReader
                    // always replaces with a new instance.
                    DatabaseCommand.Add(command.Parameters, "@CLat", SqlDbType.Float).Value = collection.Address.GeoPoint.Lat;
                    DatabaseCommand.Add(command.Parameters, "@CLong", SqlDbType.Float).Value = collection.Address.GeoPoint.Long;
                    DatabaseCommand.Add(command.Parameters, "@DLat", SqlDbType.Float).Value = delivery.Address.GeoPoint.Lat;
                    DatabaseCommand.Add(command.Parameters, "@DLong", SqlDbType.Float).Value = delivery.Address.GeoPoint.Long;
                    DatabaseCommand.Add(command.Parameters, "@LoadFrom", SqlDbType.NVarChar, 50).Value = loadFrom;
                    DatabaseCommand.Add(command.Parameters, "@LoadTo", SqlDbType.NVarChar, 50).Value = loadTo;
                    DatabaseCommand.Add(command.Parameters, "@Instructions", SqlDbType.NVarChar, 500).Value = instructions;
                    DatabaseCommand.Add(command.Parameters, "@CollectionInstructions", SqlDbType.NVarChar, 500).Value = collectionInstructions;
                    DatabaseCommand.Add(command.Parameters, "@BarCode", SqlDbType.VarChar, 50).Value = barCode;
                    DatabaseCommand.Add(command.Parameters, "@JobType", SqlDbType.NVarChar, 3).Value = jobType;
                    DatabaseCommand.Add(command.Parameters, "@DelType", SqlDbType.NVarChar, 3).Value = deliveryType;
                    DatabaseCommand.Add(command.Parameters, "@TakenBy", SqlDbType.Int).Value = takenBy;
                    // Each leg's fence radius goes to CRadius or DRadius as a float.
                    DatabaseCommand.Add(command.Parameters, "@CRadius", SqlDbType.Float).Value = collection.FenceRadius;
                    DatabaseCommand.Add(command.Parameters, "@DRadius", SqlDbType.Float).Value = delivery.FenceRadius;
                    DatabaseCommand.Add(command.Parameters, "@Depot", SqlDbType.NVarChar, 4).Value = depot;
                    DatabaseCommand.Add(command.Parameters, "@ActualDateTime", SqlDbType.DateTime).Value = actualDateTime;
                    DatabaseCommand.Add(command.Parameters, "@AutoDelete", SqlDbType.Bit).Value = autoDelete;
                    // Leg email addresses go to Cemail and Demail, while CustomerEmailAddress has
                    // its own column.
                    DatabaseCommand.Add(command.Parameters, "@Cemail", SqlDbType.NVarChar, 100).Value = collection.EmailAddress;
                    DatabaseCommand.Add(command.Parameters, "@Demail", SqlDbType.NVarChar, 100).Value = delivery.EmailAddress;
                    // Phone columns are always written empty. Contact phone numbers travel in the
                    // configuration strings instead; see LoadFromReader.
                    DatabaseCommand.Add(command.Parameters, "@Cphone", SqlDbType.NVarChar, 30).Value = "";
                    DatabaseCommand.Add(command.Parameters, "@Dphone", SqlDbType.NVarChar, 30).Value = "";
                    DatabaseCommand.Add(command.Parameters, "@OwnerDepot", SqlDbType.NVarChar, 4).Value = ownerDepot;
                    DatabaseCommand.Add(command.Parameters, "@ReceivingDepot", SqlDbType.VarChar, 4).Value = receivingDepot;
                    DatabaseCommand.Add(command.Parameters, "@Category", SqlDbType.VarChar, 3).Value = category;
                    DatabaseCommand.Add(command.Parameters, "@ABPLoadSeq", SqlDbType.VarChar, 7).Value = activityBasedPlanningSequence;
                    // Each leg's active window goes to two DateTime columns, read back from
                    // positions 141 to 144.
                    DatabaseCommand.Add(command.Parameters, "@ColActiveFrom", SqlDbType.DateTime).Value = collection.ActiveFrom;
                    DatabaseCommand.Add(command.Parameters, "@ColActiveTo", SqlDbType.DateTime).Value = collection.ActiveTo;
                    DatabaseCommand.Add(command.Parameters, "@DelActiveFrom", SqlDbType.DateTime).Value = delivery.ActiveFrom;
                    DatabaseCommand.Add(command.Parameters, "@DelActiveTo", SqlDbType.DateTime).Value = delivery.ActiveTo;
                    // The short field is bound as SmallInt to match the smallint column.
                    DatabaseCommand.Add(command.Parameters, "@SuppressPDAExport", SqlDbType.SmallInt).Value = suppressPDAExport;
                    DatabaseCommand.Add(command.Parameters, "@StageNo", SqlDbType.Int).Value = stageNumber;
                    // Geofence codes go to ColAddressCode and DelAddressCode, read back at
                    // positions 147 and 148.
                    DatabaseCommand.Add(command.Parameters, "@ColAddressCode", SqlDbType.VarChar, 20).Value = collection.GeofenceCode;
                    DatabaseCommand.Add(command.Parameters, "@DelAddressCode", SqlDbType.VarChar, 20).Value = delivery.GeofenceCode;
                    DatabaseCommand.Add(command.Parameters, "@ForcedExportAfterCompletion", SqlDbType.Bit).Value = forcedExportAfterCompletion;
                    // The cancellation flag is written with the rest of the row, so a Save can
                    // overwrite a Cancelled flag that CancelLocalManifest set directly in the
                    // database.
                    DatabaseCommand.Add(command.Parameters, "@Cancelled", SqlDbType.Bit).Value = isCancelled;
                    DatabaseCommand.Add(command.Parameters, "@CollectionRestriction", SqlDbType.VarChar, 255).Value = collection.Restriction;
                    DatabaseCommand.Add(command.Parameters, "@DeliveryRestriction", SqlDbType.VarChar, 255).Value = delivery.Restriction;
                    // StatusCode is bound as VarChar(1), so a single-character code is expected.
                    DatabaseCommand.Add(command.Parameters, "@StatusCode", SqlDbType.VarChar, 1).Value = statusCode;
                    DatabaseCommand.Add(command.Parameters, "@StatusExtra", SqlDbType.VarChar, 255).Value = statusExtra;
                    DatabaseCommand.Add(command.Parameters, "@StatusString", SqlDbType.VarChar, 255).Value = statusString;
                    DatabaseCommand.Add(command.Parameters, "@IsConfirmed", SqlDbType.Bit).Value = isConfirmed;
                    DatabaseCommand.Add(command.Parameters, "@AccountName", SqlDbType.VarChar, 255).Value = accountName;
                    // The nullable MessageDateTime is passed as it is.
                    DatabaseCommand.Add(command.Parameters, "@MessageDateTime", SqlDbType.DateTime).Value = messageDateTime;
                    // Child goods and barcodes are written before the manifest row itself, which
                    // only executes at the end of this method. Both steps use the same
                    // Transaction, so they commit or roll back together with the row.
                    SaveGoods();
                    SaveBarcodes();
                    // The acknowledgement state is worked out only for a manifest still marked
                    // New, and before @State is bound, so the computed value is what gets stored.
                    // It is assigned to the field, so no State change notification is raised here.
                    if (state == ManifestState.New)
                    {
                        if (IsConfirmed)
                        {
                            // A manifest that arrives already confirmed records its own
                            // confirmation entry for the load and trace, then counts as
                            // acknowledged.
                            ManifestConfirmation manifestConfirmation = new ManifestConfirmation()
                            {
                                CompanyId = CompanyId,
                                LoadId = loadReference,
                                TraceId = traceId.ToString()
                            };
                            // Failing to find the current user or driver only leaves Username
                            // unset. The confirmation is still saved.
                            try
                            {
                                // The current user's username is used as the email to find the
                                // driver record.
                                var email = Core.UserDetails.Fetch(Transaction).Username;
                                manifestConfirmation.Username = Driver.FetchByEmail(email, Transaction).DriverName;
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }
                            // The confirmation joins the manifest's Transaction before it saves,
                            // so it commits or rolls back with the row.
                            manifestConfirmation.AddToTransaction(Transaction);
                            manifestConfirmation.Save();
                            // Assigned to the field, so State raises no change event here.
                            state = ManifestState.Acknowledged;
                        }
                        else
                        {
                            // A manifest that is not yet confirmed is treated as acknowledged when
                            // an earlier confirmation exists for the same load and carries the
                            // same trace id.
                            ManifestConfirmation manifestConfirmation = ManifestConfirmation.LatestConfirmationExcludingCompleted(loadReference, Transaction);
                            int tryCastedInt = 0;
                            try
                            {
                                // TraceId is held as text on the confirmation. A value that
                                // Convert.ToInt32 cannot parse leaves tryCastedInt at 0.
                                tryCastedInt = Convert.ToInt32(manifestConfirmation.TraceId);
                            }
                            catch
                            {
                                tryCastedInt = 0;
                            }
                            // IsNew is checked first, so a confirmation object created empty by
                            // the lookup is never matched against this trace id.
                            if (!manifestConfirmation.IsNew && tryCastedInt == traceId)
                            {
                                state = ManifestState.Acknowledged;
                            }
                        }
                    }
                    // Bound after the acknowledgement logic above, so the stored State reflects
                    // that decision.
                    DatabaseCommand.Add(command.Parameters, "@State", SqlDbType.Int).Value = state;
                    // From here on, the parameters have no dependence on the acknowledgement step,
                    // and their order again does not matter.
                    DatabaseCommand.Add(command.Parameters, "@ManifestGroupSequence", SqlDbType.Int).Value = manifestGroupSequence;
                    DatabaseCommand.Add(command.Parameters, "@POCRequiredCount", SqlDbType.Int).Value = pOCRequiredCount;
                    DatabaseCommand.Add(command.Parameters, "@PODRequiredCount", SqlDbType.Int).Value = pODRequiredCount;
                    DatabaseCommand.Add(command.Parameters, "@CustomerOwnPaperworkRequired", SqlDbType.NVarChar, 1).Value = customerOwnPaperworkRequired;
                    DatabaseCommand.Add(command.Parameters, "@ElectronicProofOfDelivery", SqlDbType.NVarChar, 1).Value = electronicProofOfDelivery;
                    DatabaseCommand.Add(command.Parameters, "@CustomerEmailAddress", SqlDbType.NVarChar, 100).Value = customerEmailAddress;
                    DatabaseCommand.Add(command.Parameters, "@LoadOrder", SqlDbType.Int).Value = loadOrder;
                    DatabaseCommand.Add(command.Parameters, "@CustomerName", SqlDbType.VarChar, 50).Value = customerName;
                    // The job-level addresses fill JobFromAddress1 to 7 and JobToAddress1 to 7,
                    // read back from positions 169 to 182.
                    DatabaseCommand.Add(command.Parameters, "@JobFromAddress1", SqlDbType.NVarChar, 50).Value = jobCollectionAddress.AddressLine1;
                    DatabaseCommand.Add(command.Parameters, "@JobFromAddress2", SqlDbType.NVarChar, 50).Value = jobCollectionAddress.AddressLine2;
                    DatabaseCommand.Add(command.Parameters, "@JobFromAddress3", SqlDbType.NVarChar, 50).Value = jobCollectionAddress.AddressLine3;
                    DatabaseCommand.Add(command.Parameters, "@JobFromAddress4", SqlDbType.NVarChar, 50).Value = jobCollectionAddress.AddressLine4;
                    DatabaseCommand.Add(command.Parameters, "@JobFromAddress5", SqlDbType.NVarChar, 50).Value = jobCollectionAddress.AddressLine5;
                    DatabaseCommand.Add(command.Parameters, "@JobFromAddress6", SqlDbType.NVarChar, 50).Value = jobCollectionAddress.AddressLine6;
                    DatabaseCommand.Add(command.Parameters, "@JobFromAddress7", SqlDbType.NVarChar, 50).Value = jobCollectionAddress.Postcode;
                    DatabaseCommand.Add(command.Parameters, "@JobToAddress1", SqlDbType.NVarChar, 50).Value = jobDeliveryAddress.AddressLine1;
                    DatabaseCommand.Add(command.Parameters, "@JobToAddress2", SqlDbType.NVarChar, 50).Value = jobDeliveryAddress.AddressLine2;
                    DatabaseCommand.Add(command.Parameters, "@JobToAddress3", SqlDbType.NVarChar, 50).Value = jobDeliveryAddress.AddressLine3;
                    DatabaseCommand.Add(command.Parameters, "@JobToAddress4", SqlDbType.NVarChar, 50).Value = jobDeliveryAddress.AddressLine4;
                    DatabaseCommand.Add(command.Parameters, "@JobToAddress5", SqlDbType.NVarChar, 50).Value = jobDeliveryAddress.AddressLine5;
                    DatabaseCommand.Add(command.Parameters, "@JobToAddress6", SqlDbType.NVarChar, 50).Value = jobDeliveryAddress.AddressLine6;
                    DatabaseCommand.Add(command.Parameters, "@JobToAddress7", SqlDbType.NVarChar, 50).Value = jobDeliveryAddress.Postcode;
                    // The job dates are split like the leg due dates, and LoadFromReader rebuilds
                    // them.
                    DatabaseCommand.Add(command.Parameters, "@JobDeliveryDate", SqlDbType.DateTime).Value = jobDeliveryDate.ToManpack3DateTimeFormat().DatePart;
                    DatabaseCommand.Add(command.Parameters, "@JobDeliveryTime", SqlDbType.DateTime).Value = jobDeliveryDate.ToManpack3DateTimeFormat().TimePart;
                    DatabaseCommand.Add(command.Parameters, "@JobCollectDate", SqlDbType.DateTime).Value = jobCollectionDate.ToManpack3DateTimeFormat().DatePart;
                    DatabaseCommand.Add(command.Parameters, "@JobCollectTime", SqlDbType.DateTime).Value = jobCollectionDate.ToManpack3DateTimeFormat().TimePart;
                    // When no row has this UID, the delete removes nothing and the insert adds the
                    // row, so the same path serves new and existing manifests.
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch(Exception ex)
            {
                // Every failure inside Save, including failures from the child saves, is logged
                // here and not rethrown, so callers get no signal that the row was not written.
                Core.Application.WriteLog(ex);
            }
        }

        // <summary>
        /// Save or update as required, then execute
        /// </summary>
        public void SaveGoods()
        {
            // Existing goods for the stage are deleted first, so entries removed from the
            // collection disappear. An empty collection leaves the stage with no goods rows.
            ManifestGoodsCollection.DeleteJobGoods(stageId, Transaction);
            // A null collection skips the loop as well, after the delete above has already run.
            if (goodsCollection != null && goodsCollection.Count > 0)
            {
                foreach (ManifestGoods goodsEntry in goodsCollection)
                {
                    // Each entry is stamped with this stage before saving, so entries added from
                    // elsewhere are written under this manifest.
                    goodsEntry.StageId = StageId;
                    // AddToTransaction before Save makes each goods row write in the manifest's
                    // transaction.
                    goodsEntry.AddToTransaction(Transaction);
                    goodsEntry.Save(); 
                }
            }
        }

        /// <summary>
        /// Only changes the in-memory goodsCollection. Save or SaveGoods writes the new entry
        /// later. An empty goods or quantities list throws inside the try, and the error is logged.
        /// </summary>
        public void CreateJobGoodsItem()
        {
            //Create a goods entry for the job goods
            try
            {
                // Adds at most one job goods entry, built from the first goods line and first
                // quantity, and only when that line has text. IsNew is false so it is not treated
                // as a new entry.
                if (goodsCollection.Where(o => o.IsJobGoods).FirstOrDefault() == null && !string.IsNullOrEmpty(goods[0].Value))
                {
                    // For example, goods line "Pallets", first quantity 4 and weight 120 give an
                    // entry with Description and Reference "Pallets", Quantity and Units 4, and
                    // Weight 120.
                    ManifestGoods jobGoods = new ManifestGoods();
                    jobGoods.Description = goods[0].Value;
                    jobGoods.Reference = goods[0].Value;
                    jobGoods.Quantity = quantities[0].Value;
                    jobGoods.Units = quantities[0].Value;
                    jobGoods.Weight = weight;
                    jobGoods.Volume = volume;
                    jobGoods.IsJobGoods = true;
                    jobGoods.IsNew = false;
                    goodsCollection.Add(jobGoods); 
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Save or update as required, then execute
        /// </summary>
        public void SaveBarcodes()
        {
            // Same replace-all rule as SaveGoods: every barcode for the stage is deleted and the
            // current list is re-inserted with this job and stage.
            ManifestBarcodeCollection.DeleteJobBarcodes(stageId, Transaction);
            // The barcode list is rewritten in full, so any barcode removed from the list is gone
            // after the save.
            if(barcodeCollection != null && barcodeCollection.Count > 0)
            {
                foreach (ManifestBarcode barcodeEntry in barcodeCollection)
                {
                    // Every barcode is stamped with this manifest's job id and stage id before it
                    // saves.
                    barcodeEntry.JobId = JobId;
                    barcodeEntry.StageId = stageId;
                    barcodeEntry.AddToTransaction(Transaction);
                    barcodeEntry.Save();
                }
            }
        }

        /// <summary>
        /// Deletes by UID and by stage id inside the instance Transaction. Unlike Save, it lets any
        /// failure reach the caller.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM Manifests WHERE UID = @UID";
                DatabaseCommand.Add(command.Parameters, "@UID", SqlDbType.Int).Value = Id;
                // Child rows are removed by stage id before the manifest row, all in the same
                // transaction.
                ManifestGoodsCollection.DeleteJobGoods(stageId, Transaction);
                ManifestBarcodeCollection.DeleteJobBarcodes(stageId, Transaction);
                // The manifest row is deleted last, after its goods and barcodes.
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Create a status change for this job/stage.
        /// </summary>
        /// <param name="displayMenu"></param>
        /// <returns></returns>
        public StatusChange CreateStatusChange(DisplayMenu displayMenu)
        {
            // Unlike the other two overloads, this one does not look up the driver name, so
            // Username keeps the StatusChange default. Manifest = this lets UpdateStatus update
            // this instance later.
            return new StatusChange()
            {
                CompanyId = CompanyId,
                StageGuid = stageId,
                JobNumber = jobNumber,
                JobGuid = jobId,
                StageType = StageType,
                LoadId = loadReference,
                LoadDate = loadDate,
                Manifest = this,
                PODRef = "",
                PODRef2 = "",
                PODBy = "",
                PODDate = null,
                PODSignatureData = "",
                SelectedConformance = displayMenu,
                CustomerInformed = false,
                CustomerName = "",
                InformedDate = null,
                InformedBy = "",
                ConfOurRef = "",
                ConfCustRef = "",
                ConformanceNotes1 = "",
                ConformanceNotes2 = "",
                ConformanceNotes3 = ""
            };
        }

        /// <summary>
        /// Create a status change for this job/stage.
        /// </summary>
        /// <param name="conformanceCode"></param>
        /// <returns></returns>
        public StatusChange CreateStatusChange(ConformanceCode conformanceCode)
        {
            // The conformance code goes into SelectedTrafficConformance, while the DisplayMenu
            // overload fills SelectedConformance.
            var statusChange = new StatusChange()
            {
                CompanyId = CompanyId,
                StageGuid = stageId,
                JobNumber = jobNumber,
                JobGuid = jobId,
                StageType = StageType,
                LoadId = loadReference,
                LoadDate = loadDate,
                Manifest = this,
                PODRef = "",
                PODRef2 = "",
                PODBy = "",
                PODDate = null,
                PODSignatureData = "",
                SelectedTrafficConformance = conformanceCode,
                CustomerInformed = false,
                CustomerName = "",
                InformedDate = null,
                InformedBy = "",
                ConfOurRef = "",
                ConfCustRef = "",
                ConformanceNotes1 = "",
                ConformanceNotes2 = "",
                ConformanceNotes3 = ""
            };
            try
            {
                // Only the driver name depends on the current user lookup. A failure is logged and
                // the status change is still returned without Username.
                var email = Core.UserDetails.Fetch().Username;
                statusChange.Username = Driver.FetchByEmail(email).DriverName;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return statusChange;
        }

        /// <summary>
        /// Create a status change for this job/stage.
        /// </summary>
        /// <returns></returns>
        public StatusChange CreateStatusChange()
        {

            // Takes the first cached driver conformance code, or the default value when that list
            // is empty. The list itself is read outside the try.
            var statusChange = new StatusChange()
            {
                CompanyId = CompanyId,
                StageGuid = stageId,
                JobNumber = jobNumber,
                JobGuid = jobId,
                StageType = StageType,
                LoadId = loadReference,
                LoadDate = loadDate,
                Manifest = this,
                PODRef = "",
                PODRef2 = "",
                PODBy = "",
                PODDate = null,
                PODSignatureData = "",
                SelectedTrafficConformance = Core.ClientDataCache.DriverConformanceCodes.FirstOrDefault(),
        CustomerInformed = false,
                CustomerName = "",
                InformedDate = null,
                InformedBy = "",
                ConfOurRef = "",
                ConfCustRef = "",
                ConformanceNotes1 = "",
                ConformanceNotes2 = "",
                ConformanceNotes3 = ""
            };
            try
            {
                var email = Core.UserDetails.Fetch().Username;
                statusChange.Username = Driver.FetchByEmail(email).DriverName;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return statusChange;
        }

        /// <summary>
        /// Cancels the local manifest so it no longer displays in the driver master list
        /// </summary>
        /// <param name="stageId">The guid of the manifest</param>
        /// <param name="transaction">Current DB Transaction</param>
        public static void CancelLocalManifest(string stageId, IDbTransaction transaction)
        {
            // Static and keyed on stage id, so it changes only the row. Any Manifest instance in
            // memory keeps its old IsCancelled value.
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // Only the Cancelled flag is set. The row stays in the table and is matched by
                    // stage id (ID), not UID.
                    command.CommandText = "UPDATE  [Manifests] SET Cancelled = 1 WHERE ID = @StageID";
                    DatabaseCommand.Add(command.Parameters, "@StageID", SqlDbType.VarChar, 50).Value = stageId;
                    // Runs in the transaction passed in, not in an instance Transaction.
                    DatabaseCommand.ExecuteNonQuery(command, transaction);
                }
            }
            catch (Exception ex)
            {
                Core.Application.WriteLog(ex);
                // Unlike Save, this logs and then rethrows, so the caller's transaction can roll
                // back.
                throw ex;
            }
        }

        /// <summary>
        /// For database storage
        /// </summary>
        /// <param name="reader"></param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Reader indexes follow the column order of CreateTableCommand, because Fetch uses
            // SELECT *. That order differs from InsertSql in places: here MessageDateTime is 156,
            // IsConfirmed 157 and AccountName 158. Adding or moving a column means changing these
            // indexes.
            Id = DataField.GetValue<long>(reader[0]);
            // Fields are assigned directly, so loading raises no change events and does not call
            // OnValidateProperty. The cached status records, barcode counts, menu labels,
            // IsTorvelin answer and load details are not reset.
            stageId = DataField.GetValue<string>(reader[1]);
            jobId = DataField.GetValue<string>(reader[2]);
            traceId = DataField.GetValue<int>(reader[3]);
            // TrimEnd drops trailing spaces, for example "L123/2  " becomes "L123/2" before
            // LoadNumber splits it.
            loadReference = DataField.GetValue<string>(reader[4]).TrimEnd();
            loadDate = DataField.GetValue<DateTime>(reader[5]);
            loadSequence = DataField.GetValue<string>(reader[6]);
            // Column 7 is JobStatus in the table. Status is read separately from column 66.
            jobStatus = DataField.GetValue<string>(reader[7]);
            userId = DataField.GetValue<string>(reader[8]);
            // CompanyId is overwritten from the row, and it drives the status and menu lookups
            // that follow.
            CompanyId = DataField.GetValue<int>(reader[9]);
            subDate = DataField.GetValue<DateTime>(reader[10]);
            deliveryNoteNumber = DataField.GetValue<string>(reader[11]);
            account = DataField.GetValue<string>(reader[12]);
            sequence = DataField.GetValue<string>(reader[13]);
            splitSequence = DataField.GetValue<string>(reader[14]);
            customerReference = DataField.GetValue<string>(reader[15]);
            // The separate date and time columns 16/17 and 18/19 are combined into a single due
            // date for each leg.
            collection.DueDate = Manpack3Functions.DateTimeFromManpack3Format(DataField.GetValue<DateTime>(reader[16]), DataField.GetValue<DateTime>(reader[17]));
            delivery.DueDate = Manpack3Functions.DateTimeFromManpack3Format(DataField.GetValue<DateTime>(reader[18]), DataField.GetValue<DateTime>(reader[19]));
            referenceOne = DataField.GetValue<string>(reader[20]);
            referenceTwo = DataField.GetValue<string>(reader[21]);
            referenceThree = DataField.GetValue<string>(reader[22]);
            // Each collection is cleared before it is refilled, so reloading an existing instance
            // does not append a second set of entries.
            goods.Clear();
            // Exactly ten entries are added, matching Goods1 to Goods10 and the slots that Save
            // indexes.
            goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[23]) });
            goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[24]) });
            goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[25]) });
            goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[26]) });
            goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[27]) });
            goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[28]) });
            goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[29]) });
            goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[30]) });
            goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[31]) });
            goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[32]) });
            collection.Address.AddressLine1 = DataField.GetValue<string>(reader[33]);
            collection.Address.AddressLine2 = DataField.GetValue<string>(reader[34]);
            collection.Address.AddressLine3 = DataField.GetValue<string>(reader[35]);
            collection.Address.AddressLine4 = DataField.GetValue<string>(reader[36]);
            collection.Address.AddressLine5 = DataField.GetValue<string>(reader[37]);
            collection.Address.AddressLine6 = DataField.GetValue<string>(reader[38]);
            collection.Address.Postcode = DataField.GetValue<string>(reader[39]);
            delivery.Address.AddressLine1 = DataField.GetValue<string>(reader[40]);
            delivery.Address.AddressLine2 = DataField.GetValue<string>(reader[41]);
            delivery.Address.AddressLine3 = DataField.GetValue<string>(reader[42]);
            delivery.Address.AddressLine4 = DataField.GetValue<string>(reader[43]);
            delivery.Address.AddressLine5 = DataField.GetValue<string>(reader[44]);
            delivery.Address.AddressLine6 = DataField.GetValue<string>(reader[45]);
            delivery.Address.Postcode = DataField.GetValue<string>(reader[46]);
            vehicleRegistration = DataField.GetValue<string>(reader[47]);
            driverCode = DataField.GetValue<string>(reader[48]);
            trailerRegistration = DataField.GetValue<string>(reader[49]);
            // Ten quantities from positions 50 to 59. The first later feeds PlannedBarcodeCount.
            quantities.Clear();
            quantities.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[50]) });
            quantities.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[51]) });
            quantities.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[52]) });
            quantities.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[53]) });
            quantities.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[54]) });
            quantities.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[55]) });
            quantities.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[56]) });
            quantities.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[57]) });
            quantities.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[58]) });
            quantities.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[59]) });
            // Positions 60 to 70 cover weight through batch in table order, with Status at 66.
            weight = DataField.GetValue<double>(reader[60]);
            measure = DataField.GetValue<string>(reader[61]);
            volume = DataField.GetValue<double>(reader[62]);
            jobValue = DataField.GetValue<double>(reader[63]);
            notes = DataField.GetValue<string>(reader[64]);
            exchangeId = DataField.GetValue<int>(reader[65]);
            status = DataField.GetValue<string>(reader[66]);
            takenByUser = DataField.GetValue<string>(reader[67]);
            toCheck = DataField.GetValue<string>(reader[68]);
            workType = DataField.GetValue<string>(reader[69]);
            batch = DataField.GetValue<string>(reader[70]);
            //configurationString
            configurationStrings.Clear();
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[71]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[72]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[73]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[74]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[75]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[76]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[77]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[78]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[79]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[80]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[81]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[82]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[83]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[84]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[85]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[86]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[87]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[88]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[89]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[90]) });

            //configurationInt
            configurationIntegers.Clear();
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[91]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[92]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[93]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[94]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[95]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[96]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[97]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[98]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[99]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[100]) });

            //configuration date
            configurationDates.Clear();
            configurationDates.Add(new JobConfigurationDate() { Value = DataField.GetValue<DateTime>(reader[101]) });
            configurationDates.Add(new JobConfigurationDate() { Value = DataField.GetValue<DateTime>(reader[102]) });
            configurationDates.Add(new JobConfigurationDate() { Value = DataField.GetValue<DateTime>(reader[103]) });
            configurationDates.Add(new JobConfigurationDate() { Value = DataField.GetValue<DateTime>(reader[104]) });

            //configuration double
            configurationDoubles.Clear();
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[105]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[106]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[107]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[108]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[109]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[110]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[111]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[112]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[113]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[114]) });

            stageType = DataField.GetValue<string>(reader[115]);
            jobNumber = DataField.GetValue<string>(reader[116]);
            // Each leg gets a new GeoPoint built from the latitude and longitude columns.
            collection.Address.GeoPoint = new Base.Spatial.GeoPoint() { Lat = DataField.GetValue<double>(reader[117]), Long = DataField.GetValue<double>(reader[118]) };
            delivery.Address.GeoPoint = new Base.Spatial.GeoPoint() { Lat = DataField.GetValue<double>(reader[119]), Long = DataField.GetValue<double>(reader[120]) };
            loadFrom = DataField.GetValue<string>(reader[121]);
            loadTo = DataField.GetValue<string>(reader[122]);
            instructions = DataField.GetValue<string>(reader[123]);
            barCode = DataField.GetValue<string>(reader[124]);
            jobType = DataField.GetValue<string>(reader[125]);
            deliveryType = DataField.GetValue<string>(reader[126]);
            // Positions 128 and 129 hold the collection and delivery fence radii.
            takenBy = DataField.GetValue<int>(reader[127]);
            collection.FenceRadius = DataField.GetValue<double>(reader[128]);
            delivery.FenceRadius = DataField.GetValue<double>(reader[129]);
            depot = DataField.GetValue<string>(reader[130]);
            actualDateTime = DataField.GetValue<DateTime>(reader[131]);
            // Position 132 is the AutoDelete bit.
            autoDelete = DataField.GetValue<bool>(reader[132]);
            collection.EmailAddress = DataField.GetValue<string>(reader[133]);
            delivery.EmailAddress = DataField.GetValue<string>(reader[134]);
            // Columns 135 and 136 (Cphone, Dphone) are skipped. Save always writes them empty.
            ownerDepot = DataField.GetValue<string>(reader[137]);
            receivingDepot = DataField.GetValue<string>(reader[138]);
            category = DataField.GetValue<string>(reader[139]);
            activityBasedPlanningSequence = DataField.GetValue<string>(reader[140]);
            collection.ActiveFrom = DataField.GetValue<DateTime>(reader[141]);
            collection.ActiveTo = DataField.GetValue<DateTime>(reader[142]);
            delivery.ActiveFrom = DataField.GetValue<DateTime>(reader[143]);
            delivery.ActiveTo = DataField.GetValue<DateTime>(reader[144]);
            // Read as a short to match the smallint column.
            suppressPDAExport = DataField.GetValue<short>(reader[145]);
            stageNumber = DataField.GetValue<int>(reader[146]);
            collection.GeofenceCode = DataField.GetValue<string>(reader[147]);
            // Contact name, telephone and mobile for both legs come from configuration strings 0
            // to 5. This must run after the configuration strings are loaded above, or the
            // indexing fails.
            collection.ContactName = ConfigurationStrings[0].Value;
            collection.Telephone = ConfigurationStrings[1].Value;
            collection.Mobile = ConfigurationStrings[4].Value;
            delivery.GeofenceCode = DataField.GetValue<string>(reader[148]);
            delivery.ContactName = ConfigurationStrings[2].Value;
            delivery.Telephone = ConfigurationStrings[3].Value;
            delivery.Mobile = ConfigurationStrings[5].Value;
            forcedExportAfterCompletion = DataField.GetValue<bool>(reader[149]);
            // Column 150 is Cancelled, the same column that CancelLocalManifest sets.
            isCancelled = DataField.GetValue<bool>(reader[150]);
            collection.Restriction = DataField.GetValue<string>(reader[151]);
            delivery.Restriction = DataField.GetValue<string>(reader[152]);
            // Reloading these three fields does not refresh a CurrentStatus that was fetched
            // before.
            statusCode = DataField.GetValue<string>(reader[153]);
            statusExtra = DataField.GetValue<string>(reader[154]);
            statusString = DataField.GetValue<string>(reader[155]);
            // A database null becomes whatever DataField.GetValue returns for DateTime, not a null
            // MessageDateTime.
            messageDateTime = DataField.GetValue<DateTime>(reader[156]);
            // IsConfirmed is read here. Save checks it only while State is New.
            isConfirmed = DataField.GetValue<bool>(reader[157]);
            accountName = DataField.GetValue<string>(reader[158]);
            // The stored integer is cast directly to ManifestState, so the enum values must stay
            // in step with the values saved by Save and Acknowledge.
            state = (ManifestState)DataField.GetValue<int>(reader[159]);
            manifestGroupSequence = DataField.GetValue<int>(reader[160]);
            pOCRequiredCount = DataField.GetValue<int>(reader[161]);
            pODRequiredCount = DataField.GetValue<int>(reader[162]);
            customerOwnPaperworkRequired = DataField.GetValue<string>(reader[163]);
            electronicProofOfDelivery = DataField.GetValue<string>(reader[164]);
            customerEmailAddress = DataField.GetValue<string>(reader[165]);
            loadOrder = DataField.GetValue<int>(reader[166]);
            customerName = DataField.GetValue<string>(reader[167]);
            collectionInstructions = DataField.GetValue<string>(reader[168]);
            // Positions 169 to 182 hold the job-level addresses, seven lines for each end.
            jobCollectionAddress.AddressLine1 = DataField.GetValue<string>(reader[169]);
            jobCollectionAddress.AddressLine2 = DataField.GetValue<string>(reader[170]);
            jobCollectionAddress.AddressLine3 = DataField.GetValue<string>(reader[171]);
            jobCollectionAddress.AddressLine4 = DataField.GetValue<string>(reader[172]);
            jobCollectionAddress.AddressLine5 = DataField.GetValue<string>(reader[173]);
            jobCollectionAddress.AddressLine6 = DataField.GetValue<string>(reader[174]);
            // The seventh job address line goes into Postcode here, matching Save, which writes
            // Postcode into JobFromAddress7 and JobToAddress7.
            jobCollectionAddress.Postcode = DataField.GetValue<string>(reader[175]);
            jobDeliveryAddress.AddressLine1 = DataField.GetValue<string>(reader[176]);
            jobDeliveryAddress.AddressLine2 = DataField.GetValue<string>(reader[177]);
            jobDeliveryAddress.AddressLine3 = DataField.GetValue<string>(reader[178]);
            jobDeliveryAddress.AddressLine4 = DataField.GetValue<string>(reader[179]);
            jobDeliveryAddress.AddressLine5 = DataField.GetValue<string>(reader[180]);
            jobDeliveryAddress.AddressLine6 = DataField.GetValue<string>(reader[181]);
            jobDeliveryAddress.Postcode = DataField.GetValue<string>(reader[182]);
            // Columns 183 to 186 are JobCollectDate, JobCollectTime, JobDeliveryDate and
            // JobDeliveryTime, in the table's order.
            jobCollectionDate = Manpack3Functions.DateTimeFromManpack3Format(DataField.GetValue<DateTime>(reader[183]), DataField.GetValue<DateTime>(reader[184]));
            // Position 185 supplies the job delivery date part and 186 the time part.
            jobDeliveryDate = Manpack3Functions.DateTimeFromManpack3Format(DataField.GetValue<DateTime>(reader[185]), DataField.GetValue<DateTime>(reader[186]));
        }

        /// <summary>
        /// Overwrites only the three fields it reads. Everything else keeps whatever the instance
        /// held before.
        /// </summary>
        public override void ShortLoadFromReader(IDataReader reader)
        {
            // The short load expects a query that returns stage id, load id and trace id in that
            // order.
            stageId = DataField.GetValue<string>(reader[0]);
            loadReference = DataField.GetValue<string>(reader[1]);
            traceId = DataField.GetValue<int>(reader[2]);
        }

        /// <summary>
        /// Each call adds to goodsCollection and barcodeCollection, while it replaces latestStatus,
        /// navigationParameters and containers.
        /// </summary>
        public override void LoadChildObjects()
        {
            // AddRange appends to the existing lists, so this is meant to run once after a fresh
            // load.
            goodsCollection.AddRange(ManifestGoodsCollection.Fill(stageId, Transaction));
            barcodeCollection.AddRange(ManifestBarcodeCollection.Fill(stageId, Transaction));
            // The latest device status for the stage, exposed through LatestStatus.
            latestStatus = StatusChange.FindLatestDeviceStatus(stageId, Transaction);
            // Navigation parameters are fetched by stage id in the instance Transaction.
            navigationParameters = VehicleNavigationParameters.Fetch(stageId, Transaction);
            // Containers are looked up by both job id and stage id, and this call passes no
            // transaction.
            containers = ManifestContainersCollection.Fill(jobId, stageId);
        }

        /// <summary>
        /// Loads only the latest status, to go with ShortLoadFromReader. Goods, barcodes and
        /// containers stay empty.
        /// </summary>
        public override void ShortLoadChildObjects()
        {
            latestStatus = StatusChange.FindLatestDeviceStatus(stageId, Transaction);
        }

        /// <summary>
        /// The table declares no key or constraint, so UID uniqueness rests on Save deleting before
        /// it inserts. Column order here fixes the positions that LoadFromReader reads.
        /// </summary>
        public static string CreateTableCommand()
        {
            //There are a lot of properties in this table & the drivers app uses a lot of them, so it is quicker to down load empty values.
            return "CREATE TABLE Manifests" +
                    "(UID INT, ID VARCHAR(50), RefID VARCHAR(50), TraceID INT, LoadID NVARCHAR(50), LoadDate DATETIME, LoadSequence VARCHAR(10), " +
                    "JobStatus NVARCHAR(50), UserID NVARCHAR(50), CompanyID INT, SubDate DATETIME, MP_DelNoteNum NVARCHAR(50), MP_Account NVARCHAR(50), " +
                    "MP_Sequence NVARCHAR(50), MP_SplitSequence NVARCHAR(50), CustRef NVARCHAR(50), CollectDate DATETIME, " +
                    "CollectTime DATETIME, DeliveryDate DATETIME, DeliveryTime DATETIME, Ref1 NVARCHAR(50), Ref2 NVARCHAR(50), Ref3 NVARCHAR(50), Goods1 NVARCHAR(50), Goods2 NVARCHAR(50), " +
                    "Goods3 NVARCHAR(50), Goods4 NVARCHAR(50), Goods5 NVARCHAR(50), Goods6 NVARCHAR(50), Goods7 NVARCHAR(50), Goods8 NVARCHAR(50), Goods9 NVARCHAR(50), Goods10 NVARCHAR(50), " +
                    "FromAddress1 NVARCHAR(50), FromAddress2 NVARCHAR(50), FromAddress3 NVARCHAR(50), FromAddress4 NVARCHAR(50), FromAddress5 NVARCHAR(50), " +
                    "FromAddress6 NVARCHAR(50), FromAddress7 NVARCHAR(50), ToAddress1 NVARCHAR(30), ToAddress2 NVARCHAR(30), ToAddress3 NVARCHAR(30), " +
                    "ToAddress4 NVARCHAR(30), ToAddress5 NVARCHAR(30), ToAddress6 NVARCHAR(30), ToAddress7 NVARCHAR(30), VehicleReg NVARCHAR(50), DriverID NVARCHAR(50), " +
                    "TrailerReg NVARCHAR(50), Quantity1 INT, Quantity2 INT, Quantity3 INT, Quantity4 INT, Quantity5 INT, Quantity6 INT, Quantity7 INT, Quantity8 INT, " +
                    "Quantity9 INT, Quantity10 INT, Weight FLOAT, Measure NVARCHAR(10), Volume FLOAT, JobVal FLOAT, Notes NVARCHAR(500), ExchangeID INT, Status NVARCHAR(50), " +
                    "TakenByUser NVARCHAR(50), ToCheck NVARCHAR(50), WorkType NVARCHAR(10), Batch NVARCHAR(50), ConfigStr1 NVARCHAR(30), ConfigStr2 NVARCHAR(30), ConfigStr3 NVARCHAR(30), " +
                    "ConfigStr4 NVARCHAR(30), ConfigStr5 NVARCHAR(30), ConfigStr6 NVARCHAR(30), ConfigStr7 NVARCHAR(30), ConfigStr8 NVARCHAR(30), ConfigStr9 NVARCHAR(30), " +
                    "ConfigStr10 NVARCHAR(30), ConfigStr11 NVARCHAR(30), ConfigStr12 NVARCHAR(30), ConfigStr13 NVARCHAR(30), ConfigStr14 NVARCHAR(30), ConfigStr15 NVARCHAR(30), ConfigStr16 NVARCHAR(30), ConfigStr17 NVARCHAR(30), ConfigStr18 NVARCHAR(30), ConfigStr19 NVARCHAR(30), ConfigStr20 NVARCHAR(30), ConfigInt1 INT, " +
                    "ConfigInt2 INT, ConfigInt3 INT, ConfigInt4 INT, ConfigInt5 INT, ConfigInt6 INT, ConfigInt7 INT, ConfigInt8 INT, ConfigInt9 INT, ConfigInt10 INT, " +
                    "ConfigDat1 DATETIME, ConfigDat2 DATETIME, ConfigDat3 DATETIME, ConfigDat4 DATETIME, ConfigDbl1 FLOAT, ConfigDbl2 FLOAT, ConfigDbl3 FLOAT, ConfigDbl4 FLOAT, ConfigDbl5 FLOAT, " +
                    "ConfigDbl6 FLOAT, ConfigDbl7 FLOAT, ConfigDbl8 FLOAT, ConfigDbl9 FLOAT, ConfigDbl10 FLOAT, StageType NVARCHAR(1), JobID CHAR(20), CLat FLOAT, CLong FLOAT, DLat FLOAT, DLong FLOAT, LoadFrom NVARCHAR(50), LoadTo NVARCHAR(50), " +
                    "Instructions NVARCHAR(500), BarCode VARCHAR(50), JobType NVARCHAR(3), DelType NVARCHAR(6), TakenBy INT, CRadius FLOAT, DRadius FLOAT, Depot NVARCHAR(4), " +
                     "ActualDateTime DATETIME, AutoDelete bit, Cemail NVARCHAR(100), " +
                    "Demail NVARCHAR(100), Cphone NVARCHAR(30), Dphone NVARCHAR(30), OwnerDepot VARCHAR(4), ReceivingDepot VARCHAR(4), Category VARCHAR(3), " +
                    "ABPLoadSeq VARCHAR(7), ColActiveFrom DATETIME, ColActiveTo DATETIME, DelActiveFrom DATETIME, DelActiveTo DATETIME, SuppressPDAExport smallINT, StageNo INT, ColAddressCode VARCHAR(20), DelAddressCode VARCHAR(20), ForcedExportAfterCompletion bit, " +
                    "Cancelled bit,CollectionRestriction VARCHAR(255), DeliveryRestriction VARCHAR(255), StatusCode VARCHAR(1), " +
                    "StatusExtra VARCHAR(4), StatusString VARCHAR(30), MessageDateTime DATETIME, IsConfirmed BIT, AccountName VARCHAR(255), " +
                    "State INT, ManifestGroupSequence INT, POCRequiredCount INT, PODRequiredCount INT, CustomerOwnPaperworkRequired NVARCHAR(1), ElectronicProofOfDelivery NVARCHAR(1), CustomerEmailAddress NVARCHAR(100), LoadOrder INT, CustomerName VARCHAR(50), CollectionInstructions " +
                    "NVARCHAR(500), JobFromAddress1 NVARCHAR(50), JobFromAddress2 NVARCHAR(50), JobFromAddress3 NVARCHAR(50), JobFromAddress4 NVARCHAR(50), JobFromAddress5 NVARCHAR(50), JobFromAddress6 NVARCHAR(50), JobFromAddress7 NVARCHAR(50), JobToAddress1 NVARCHAR(50), JobToAddress2 NVARCHAR(50), JobToAddress3 NVARCHAR(50), " +
                    "JobToAddress4 NVARCHAR(50), JobToAddress5 NVARCHAR(50), JobToAddress6 NVARCHAR(50), JobToAddress7 NVARCHAR(50), JobCollectDate DATETIME, JobCollectTime DATETIME, JobDeliveryDate DATETIME, JobDeliveryTime DATETIME )";
        }

        /// <summary>
        /// Returns one string holding four statements separated by semicolons, to be run after the
        /// table exists.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            // These indexes serve lookups by vehicle and load date, by stage id, and by vehicle or
            // driver together with State.
            return "CREATE INDEX [IX_Manifests_VehicleReg_LoadDate_LoadId] ON [Manifests] ([VehicleReg] ASC, [LoadDate] ASC, [LoadID] ASC);" +
                    "CREATE INDEX [IX_Manifests_Id] ON [Manifests] ([ID] ASC);" +
                    "CREATE INDEX [IX_Manifests_VehicleReg_State] ON [Manifests] ([VehicleReg] ASC, [State] ASC);" +
                    "CREATE INDEX [IX_Manifests_DriverID_State] ON [Manifests] ([DriverID] ASC, [State] ASC);";
        }

        /// <summary>
        /// Returns SQL that empties only the Manifests table; the caller executes it.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM Manifests;";
        }

        /// <summary>
        /// Updates the manifest held by the status change in memory, then updates its row by stage
        /// id in the given transaction. statusChange.Manifest must be set.
        /// </summary>
        public static void UpdateStatus(StatusChange statusChange, IDbTransaction transaction)
        {
            //Update our local copy of the manifest
            statusChange.Manifest.StatusCode = statusChange.StatusCode;
            statusChange.Manifest.StatusExtra = statusChange.StatusExtra;
            statusChange.Manifest.StatusString = statusChange.Status;
            // Assigning through the private setter refreshes the status colours that are bound to
            // it.
            statusChange.Manifest.CurrentStatus = Jobs.JobStatus.Fetch(statusChange.StatusCode, statusChange.StatusExtra, statusChange.Manifest.CompanyId, transaction);
            // The setter leaves CheckState false whether or not selection is disabled.
            statusChange.Manifest.CheckState = false;
            // Writes only the three status columns. The rest of the row stays as it was.
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "UPDATE Manifests SET StatusCode = @StatusCode, StatusExtra = @StatusExtra, StatusString = @StatusString WHERE ID = @StageID";
                DatabaseCommand.Add(command.Parameters, "@StageID", SqlDbType.VarChar, 50).Value = statusChange.Manifest.StageId;
                DatabaseCommand.Add(command.Parameters, "@StatusCode", SqlDbType.VarChar, 1).Value = statusChange.Manifest.StatusCode;
                DatabaseCommand.Add(command.Parameters, "@StatusExtra", SqlDbType.VarChar, 255).Value = statusChange.Manifest.StatusExtra;
                DatabaseCommand.Add(command.Parameters, "@StatusString", SqlDbType.VarChar, 255).Value = statusChange.Manifest.StatusString;
                DatabaseCommand.ExecuteNonQuery(command, transaction);
            }
        }

        /// <summary>
        /// Fields not set in the initializer, such as NavigationParameters, LatestStatus,
        /// LoadDetails, LoadRouting, NextStatus, StopIndex, StopAddress and InstructionsUpdated,
        /// keep their defaults in the copy. The barcode count caches and the IsTorvelin answer
        /// start empty.
        /// </summary>
        public Manifest Clone()
        {
            // Properties are copied through their setters, so the copy raises change events while
            // it is being built. Child collections are replaced below with independent copies, so
            // editing the clone does not touch this instance.
            Manifest manifest = new Manifest
            {
                Account = account,
                AccountName = accountName,
                ActionPerformedByUserId = ActionPerformedByUserId,
                Active = Active,
                ActivityBasedPlanningSequence = activityBasedPlanningSequence,
                ActivityBasedPlanningTypeDescription = activityBasedPlanningTypeDescription,
                ActualDateTime = actualDateTime,
                AutoDelete = autoDelete,
                BarCode = barCode,
                Batch = Batch,
                CannotBeDeletedKey = CannotBeDeletedKey,
                Category = category,
                CheckState = checkState,
                CompanyId = CompanyId,
                CurrentBarcodeCount = currentBarcodeCount,
                CurrentStatus = currentStatus,
                CustomerOwnPaperworkRequired = customerOwnPaperworkRequired,
                CustomerReference = CustomerReference,
                DateTimeCreated = DateTimeCreated,
                DateTimeUpdated = DateTimeCreated,
                DeliveryNoteNumber = deliveryNoteNumber,
                DeliveryType = DeliveryType,
                Depot = depot,
                DriverCode = driverCode,
                ElectronicProofOfDelivery = ElectronicProofOfDelivery,
                CustomerEmailAddress = CustomerEmailAddress,
                ExchangeId = ExchangeId,
                Errors = Errors,
                ForcedExportAfterCompletion = ForcedExportAfterCompletion,
                Id = Id,
                Instructions = instructions,
                IsCancelled = isCancelled,
                IsConfirmed = isConfirmed,
                IsLicenced = IsLicenced,
                IsNew = IsNew,
                JobId = jobId,
                JobNumber = jobNumber,
                JobStatus = jobStatus,
                JobType = jobType,
                JobValue = jobValue,
                LoadDate = loadDate,
                LoadFrom = LoadFrom,
                LoadReference = loadReference,
                LoadSequence = loadSequence,
                LoadTo = loadTo,
                LocaleId = LocaleId,
                ManifestGroupSequence = manifestGroupSequence,
                Measure = measure,
                MessageDateTime = messageDateTime,
                NextStatusCode = nextStatusCode,
                NextStatusDescription = nextStatusDescription,
                NextStatusExtra = nextStatusExtra,
                Notes = notes,
                OpLock = OpLock,
                OwnerDepot = ownerDepot,
                POCRequiredCount = pOCRequiredCount,
                PODRequiredCount = pODRequiredCount,
                ReceivingDepot = receivingDepot,
                ReferenceOne = referenceOne,
                ReferenceThree = ReferenceThree,
                ReferenceTwo = referenceTwo,
                SelectionDisabled = selectionDisabled,
                SelectionLocked = selectionLocked,
                Sequence = sequence,
                SplitSequence = splitSequence,
                StageId = stageId,
                StageNumber = stageNumber,
                StageType = StageType,
                State = state,
                Status = status,
                StatusCode = statusCode,
                StatusExtra = statusExtra,
                StatusString = statusString,
                SubDate = subDate,
                SupressPDAExport = suppressPDAExport,
                TakenBy = takenBy,
                TakenByUser = takenByUser,
                ToCheck = toCheck,
                TraceId = traceId,
                TrailerRegistration = trailerRegistration,
                UserId = userId,
                VehicleRegistration = vehicleRegistration,
                Volume = volume,
                Weight = weight,
                WorkType = workType,
                LoadOrder = loadOrder,
                CustomerName = customerName,
                CollectionInstructions = collectionInstructions,
                JobDeliveryAddress = new Core.Address()
                {
                    AddressLine1 = jobDeliveryAddress.AddressLine1,
                    AddressLine2 = jobDeliveryAddress.AddressLine2,
                    AddressLine3 = jobDeliveryAddress.AddressLine3,
                    AddressLine4 = jobDeliveryAddress.AddressLine4,
                    AddressLine5 = jobDeliveryAddress.AddressLine5,
                    AddressLine6 = jobDeliveryAddress.AddressLine6,
                    AddressLine7 = jobDeliveryAddress.AddressLine7,
                    AddressType = jobDeliveryAddress.AddressType,
                    GeoPoint = new Base.Spatial.GeoPoint() { Lat = jobDeliveryAddress.GeoPoint.Lat, Long = jobDeliveryAddress.GeoPoint.Long },
                    Postcode = jobDeliveryAddress.Postcode
                },
                JobCollectionAddress = new Core.Address()
                {
                    AddressLine1 = jobCollectionAddress.AddressLine1,
                    AddressLine2 = jobCollectionAddress.AddressLine2,
                    AddressLine3 = jobCollectionAddress.AddressLine3,
                    AddressLine4 = jobCollectionAddress.AddressLine4,
                    AddressLine5 = jobCollectionAddress.AddressLine5,
                    AddressLine6 = jobCollectionAddress.AddressLine6,
                    AddressLine7 = jobCollectionAddress.AddressLine7,
                    AddressType = jobCollectionAddress.AddressType,
                    GeoPoint = new Base.Spatial.GeoPoint() { Lat = jobCollectionAddress.GeoPoint.Lat, Long = jobCollectionAddress.GeoPoint.Long },
                    Postcode = jobCollectionAddress.Postcode
                },
                JobDeliveryDate = jobDeliveryDate,
                JobCollectionDate = jobCollectionDate
            };
            // A null collection on the source leaves the clone's default empty collection from the
            // constructor in place.
            if (barcodeCollection != null)
            {
                // The new list is assigned to the field, and the items are added through the
                // property, which returns that same list.
                manifest.barcodeCollection = new ManifestBarcodeCollection();
                foreach (var value in barcodeCollection)
                {
                    manifest.BarcodeCollection.Add(value.Clone());
                }
            }

            // Both legs are copied with ManifestLeg.Clone, so they must be non-null on the source.
            manifest.collection = collection.Clone();
            manifest.delivery = delivery.Clone();
            // Each slot list is rebuilt entry by entry with the same values and count, so an
            // Initialize'd or loaded source keeps its fixed slots.
            if (configurationDates != null)
            {
                manifest.configurationDates = new JobConfigurationDateCollection();
                foreach (var value in configurationDates)
                {
                    manifest.configurationDates.Add(new JobConfigurationDate() { Value = value.Value });
                }
            }

            if (configurationDoubles != null)
            {
                manifest.configurationDoubles = new JobConfigurationDoubleCollection();
                foreach (var value in configurationDoubles)
                {
                    manifest.configurationDoubles.Add(new JobConfigurationDouble() { Value = value.Value });
                }
            }

            if (configurationIntegers != null)
            {
                manifest.configurationIntegers = new JobConfigurationIntegerCollection();
                foreach (var value in configurationIntegers)
                {
                    manifest.configurationIntegers.Add(new JobConfigurationInteger() { Value = value.Value });
                }
            }

            if (configurationStrings != null)
            {
                manifest.configurationStrings = new JobConfigurationStringCollection();
                foreach (var value in configurationStrings)
                {
                    manifest.configurationStrings.Add(new JobConfigurationString() { Value = value.Value });
                }
            }

            if (goods != null)
            {
                manifest.goods = new JobGoodsCollection();
                foreach (var value in goods)
                {
                    manifest.goods.Add(new JobGoods() { Value = value.Value });
                }
            }

            // Child goods entries are copied with their own Clone, replacing the empty list from
            // the constructor.
            if (goodsCollection != null)
            {
                manifest.goodsCollection = new ManifestGoodsCollection();
                foreach (var value in goodsCollection)
                {
                    manifest.goodsCollection.Add(value.Clone());
                }
            }

            if (quantities != null)
            {
                manifest.quantities = new JobConfigurationIntegerCollection();
                foreach (var value in quantities)
                {
                    manifest.quantities.Add(new JobConfigurationInteger() { Value = value.Value });
                }
            }

            // Containers are copied one by one with their own Clone.
            if(containers != null)
            {
                manifest.containers = new ManifestContainersCollection();
                foreach (var container in containers)
                {
                    manifest.containers.Add(container.Clone()); 
                }
            }

            // The copy keeps the source's Id and IsNew, so saving it replaces the same row.
            return manifest;
        }
        #endregion Embedded Properties

        /// <summary>
        /// For example, "Quantities[2]" gives "Quantity3", "Collection.Address.Postcode" gives
        /// "FromAddress7" and "Weight" comes back unchanged.
        /// </summary>
        public static string ConvertFromObjectPropertyToDatabaseField(string objectProperty)
        {
            // Names without a mapping are returned unchanged. That covers properties whose column
            // has the same name, such as Weight.
            string databaseField = objectProperty;
            // The string switch matches exactly and is case-sensitive, so "stageid" is not mapped.
            switch(objectProperty)
            {
                // The base Id maps to the numeric UID column.
                case "Id":
                    databaseField = "UID";
                    break;
                // StageId and JobId map to the ID and RefID columns, written here as "Id" and
                // "RefId".
                case "StageId":
                    databaseField = "Id";   
                    break;
                case "JobId":
                    databaseField = "RefId";
                    break;
                case "LoadReference":
                    databaseField = "LoadID";
                    break;
                case "DeliveryNoteNumber":
                    databaseField = "MP_DelNoteNum";
                    break;
                case "Account":
                    databaseField = "MP_Account";
                    break;
                case "Sequence":
                    databaseField = "MP_Sequence";
                    break;
                case "SplitSequence":
                    databaseField = "MP_SplitSequence";
                    break;
                case "CustomerReference":
                    databaseField = "CustRef";
                    break;
                case "ReferenceOne":
                    databaseField = "Ref1";
                    break;
                case "ReferenceTwo":
                    databaseField = "Ref2";
                    break;
                case "ReferenceThree":
                    databaseField = "Ref3";
                    break;
                // Indexed goods paths run from 0 while the columns run from 1, so "Goods[n]" maps
                // to Goods n+1.
                case "Goods[0]":
                    databaseField = "Goods1";
                    break;
                case "Goods[1]":
                    databaseField = "Goods2";
                    break;
                case "Goods[2]":
                    databaseField = "Goods3";
                    break;
                case "Goods[3]":
                    databaseField = "Goods4";
                    break;
                case "Goods[4]":
                    databaseField = "Goods5";
                    break;
                case "Goods[5]":
                    databaseField = "Goods6";
                    break;
                case "Goods[6]":
                    databaseField = "Goods7";
                    break;
                case "Goods[7]":
                    databaseField = "Goods8";
                    break;
                case "Goods[8]":
                    databaseField = "Goods9";
                    break;
                case "Goods[9]":
                    databaseField = "Goods10";
                    break;
                case "Collection.Address.AddressLine1":
                    databaseField = "FromAddress1";
                    break;
                case "Collection.Address.AddressLine2":
                    databaseField = "FromAddress2";
                    break;
                case "Collection.Address.AddressLine3":
                    databaseField = "FromAddress3";
                    break;
                case "Collection.Address.AddressLine4":
                    databaseField = "FromAddress4";
                    break;
                case "Collection.Address.AddressLine5":
                    databaseField = "FromAddress5";
                    break;
                case "Collection.Address.AddressLine6":
                    databaseField = "FromAddress6";
                    break;
                // Each leg's Postcode maps to the seventh address column.
                case "Collection.Address.Postcode":
                    databaseField = "FromAddress7";
                    break;
                case "Delivery.Address.AddressLine1":
                    databaseField = "ToAddress1";
                    break;
                case "Delivery.Address.AddressLine2":
                    databaseField = "ToAddress2";
                    break;
                case "Delivery.Address.AddressLine3":
                    databaseField = "ToAddress3";
                    break;
                case "Delivery.Address.AddressLine4":
                    databaseField = "ToAddress4";
                    break;
                case "Delivery.Address.AddressLine5":
                    databaseField = "ToAddress5";
                    break;
                case "Delivery.Address.AddressLine6":
                    databaseField = "ToAddress6";
                    break;
                case "Delivery.Address.Postcode":
                    databaseField = "ToAddress7";
                    break;
                case "VehicleRegistration":
                    databaseField = "VehicleReg";   
                    break;
                case "DriverCode":
                    databaseField = "DriverID";
                    break;
                case "TrailerRegistration":
                    databaseField = "TrailerReg";
                    break;
                // Quantities follow the same rule: index n maps to Quantity n+1.
                case "Quantities[0]":
                    databaseField = "Quantity1";
                    break;
                case "Quantities[1]":
                    databaseField = "Quantity2";
                    break;
                case "Quantities[2]":
                    databaseField = "Quantity3";
                    break;
                case "Quantities[3]":
                    databaseField = "Quantity4";
                    break;
                case "Quantities[4]":
                    databaseField = "Quantity5";
                    break;
                case "Quantities[5]":
                    databaseField = "Quantity6";
                    break;
                case "Quantities[6]":
                    databaseField = "Quantity7";
                    break;
                case "Quantities[7]":
                    databaseField = "Quantity8";
                    break;
                case "Quantities[8]":
                    databaseField = "Quantity9";
                    break;
                case "Quantities[9]":
                    databaseField = "Quantity10";
                    break;
                case "JobValue":
                    databaseField = "JobVal";
                    break;
                // Configuration strings map index 0 to 19 onto ConfigStr1 to ConfigStr20.
                case "ConfigurationStrings[0]":
                    databaseField = "ConfigStr1";
                    break;
                case "ConfigurationStrings[1]":
                    databaseField = "ConfigStr2";
                    break;
                case "ConfigurationStrings[2]":
                    databaseField = "ConfigStr3";
                    break;
                case "ConfigurationStrings[3]":
                    databaseField = "ConfigStr4";
                    break;
                case "ConfigurationStrings[4]":
                    databaseField = "ConfigStr5";
                    break;
                case "ConfigurationStrings[5]":
                    databaseField = "ConfigStr6";
                    break;
                case "ConfigurationStrings[6]":
                    databaseField = "ConfigStr7";
                    break;
                case "ConfigurationStrings[7]":
                    databaseField = "ConfigStr8";
                    break;
                case "ConfigurationStrings[8]":
                    databaseField = "ConfigStr9";
                    break;
                case "ConfigurationStrings[9]":
                    databaseField = "ConfigStr10";
                    break;
                case "ConfigurationStrings[10]":
                    databaseField = "ConfigStr11";
                    break;
                case "ConfigurationStrings[11]":
                    databaseField = "ConfigStr12";
                    break;
                case "ConfigurationStrings[12]":
                    databaseField = "ConfigStr13";
                    break;
                case "ConfigurationStrings[13]":
                    databaseField = "ConfigStr14";
                    break;
                case "ConfigurationStrings[14]":
                    databaseField = "ConfigStr15";
                    break;
                case "ConfigurationStrings[15]":
                    databaseField = "ConfigStr16";
                    break;
                case "ConfigurationStrings[16]":
                    databaseField = "ConfigStr17";
                    break;
                case "ConfigurationStrings[17]":
                    databaseField = "ConfigStr18";
                    break;
                case "ConfigurationStrings[18]":
                    databaseField = "ConfigStr19";
                    break;
                case "ConfigurationStrings[19]":
                    databaseField = "ConfigStr20";
                    break;
                // Configuration integers map index 0 to 9 onto ConfigInt1 to ConfigInt10.
                case "ConfigurationIntegers[0]":
                    databaseField = "ConfigInt1";
                    break;
                case "ConfigurationIntegers[1]":
                    databaseField = "ConfigInt2";
                    break;
                case "ConfigurationIntegers[2]":
                    databaseField = "ConfigInt3";
                    break;
                case "ConfigurationIntegers[3]":
                    databaseField = "ConfigInt4";
                    break;
                case "ConfigurationIntegers[4]":
                    databaseField = "ConfigInt5";
                    break;
                case "ConfigurationIntegers[5]":
                    databaseField = "ConfigInt6";
                    break;
                case "ConfigurationIntegers[6]":
                    databaseField = "ConfigInt7";
                    break;
                case "ConfigurationIntegers[7]":
                    databaseField = "ConfigInt8";
                    break;
                case "ConfigurationIntegers[8]":
                    databaseField = "ConfigInt9";
                    break;
                case "ConfigurationIntegers[9]":
                    databaseField = "ConfigInt10";
                    break;
                // Only four date slots exist, mapping onto ConfigDat1 to ConfigDat4.
                case "ConfigurationDates[0]":
                    databaseField = "ConfigDat1";
                    break;
                case "ConfigurationDates[1]":
                    databaseField = "ConfigDat2";
                    break;
                case "ConfigurationDates[2]":
                    databaseField = "ConfigDat3";
                    break;
                case "ConfigurationDates[3]":
                    databaseField = "ConfigDat4";
                    break;
                // Configuration doubles map index 0 to 9 onto ConfigDbl1 to ConfigDbl10.
                case "ConfigurationDoubles[0]":
                    databaseField = "ConfigDbl1";
                    break;
                case "ConfigurationDoubles[1]":
                    databaseField = "ConfigDbl2";
                    break;
                case "ConfigurationDoubles[2]":
                    databaseField = "ConfigDbl3";
                    break;
                case "ConfigurationDoubles[3]":
                    databaseField = "ConfigDbl4";
                    break;
                case "ConfigurationDoubles[4]":
                    databaseField = "ConfigDbl5";
                    break;
                case "ConfigurationDoubles[5]":
                    databaseField = "ConfigDbl6";
                    break;
                case "ConfigurationDoubles[6]":
                    databaseField = "ConfigDbl7";
                    break;
                case "ConfigurationDoubles[7]":
                    databaseField = "ConfigDbl8";
                    break;
                case "ConfigurationDoubles[8]":
                    databaseField = "ConfigDbl9";
                    break;
                case "ConfigurationDoubles[9]":
                    databaseField = "ConfigDbl10";
                    break;
                // JobNumber maps to JobID, while JobId maps to RefId above.
                case "JobNumber":
                    databaseField = "JobID";
                    break;
                // Coordinate paths map onto the CLat, CLong, DLat and DLong columns.
                case "Collection.Address.GeoPoint.Lat":
                    databaseField = "CLat";
                    break;
                case "Collection.Address.GeoPoint.Long":
                    databaseField = "CLong";
                    break;
                case "Delivery.Address.GeoPoint.Lat":
                    databaseField = "DLat";
                    break;
                case "Delivery.Address.GeoPoint.Long":
                    databaseField = "DLong";
                    break;
                // DeliveryType maps to DelType, and JobType needs no entry because its column has
                // the same name.
                case "DeliveryType":
                    databaseField = "DelType";
                    break;
                case "Collection.FenceRadius":
                    databaseField = "CRadius";
                    break;
                case "Delivery.FenceRadius":
                    databaseField = "DRadius";
                    break;
                case "Collection.EmailAddress":
                    databaseField = "Cemail";
                    break;
                case "Delivery.EmailAddress":
                    databaseField = "Demail";
                    break;
                case "ActivityBasedPlanningSequence":
                    databaseField = "ABPLoadSeq";
                    break;
                case "Collection.ActiveFrom":
                    databaseField = "ColActiveFrom";
                    break;
                case "Collection.ActiveTo":
                    databaseField = "ColActiveTo";
                    break;
                case "Delivery.ActiveFrom":
                    databaseField = "DelActiveFrom";
                    break;
                case "Delivery.ActiveTo":
                    databaseField = "DelActiveTo";
                    break;
                case "StageNumber":
                    databaseField = "StageNo";
                    break;
                case "Collection.GeofenceCode":
                    databaseField = "ColAddressCode";
                    break;
                case "Delivery.GeofenceCode":
                    databaseField = "DelAddressCode";
                    break;
                // IsCancelled maps to the Cancelled bit column.
                case "IsCancelled":
                    databaseField = "Cancelled";
                    break;
                case "Collection.Restriction":
                    databaseField = "CollectionRestriction";
                    break;
                case "Delivery.Restriction":
                    databaseField = "DeliveryRestriction";
                    break;
                // LoadOrder and CustomerName map to their own names, which is also what the
                // default would give.
                case "LoadOrder":
                    databaseField = "LoadOrder";
                    break;
                case "CustomerName":
                    databaseField = "CustomerName";
                    break;
            }
            // Returns the mapped column name, or the input unchanged when no case matched.
            return databaseField;
        }
    }
}
