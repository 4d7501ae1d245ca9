/*
 * Holds one proposed pallet-network job as a change-tracked data object: a flat record of
 * consignment, service, depot, address, handling, pallet-count and timing values, plus bookkeeping
 * for its transfer and processing. The constructor sets every string backing field to an empty
 * string and leaves every other field at its default, without going through the setters. Each
 * public property uses the same setter. It passes the old and new values to the base class's
 * OnPropertyChanging, and only when that returns true does it store the value, call
 * OnValidateProperty and then OnPropertyChanged, in that order, with the property's own name. No
 * member computes or cross-checks one value from another, so totals, dates and codes are only as
 * consistent as the code that sets them.
 */
namespace Pelratia.AdvancedServices.Traffic.PalletNetworks.Pallex
{
 using System;
 using Pelratia.AdvancedServices.Traffic.PalletNetworks;
 using Pelratia.Base.ObjectModel;
 using System.Runtime.CompilerServices;
 using System.Xml.Serialization;
 using System.ComponentModel.DataAnnotations;
 using Pelratia.AdvancedServices.Core.ObjectModel;

    /// <summary>
    /// The three base methods that every setter relies on (OnPropertyChanging, OnValidateProperty
    /// and OnPropertyChanged) come from CompanyDataObject, not from this class. The class also
    /// implements INetworkJob, so renaming, retyping or removing a public property may break that
    /// contract. It may also break any code that refers to a property by its name string.
    /// </summary>
    public class ProposedJob : CompanyDataObject, INetworkJob
    {
        /// <summary>
        /// Backing fields for most properties are grouped here. The rest (PalletNetworkId through
        /// ProcessedOn, RawData, PallexType and the two manifest dates) are declared directly above
        /// their properties further down.
        /// </summary>
        private string errorInformation;
        private string consignmentId;
        private string consignmentNumber;
        private string consignmentBarcode;
        private string currentStatus;
        private string serviceType;
        private string collectionService;
        private string collectionSubService;
        private string deliveryService;
        private string deliverySubService;
        private string originatingDepot;
        private string collectionDepot;
        private string deliveryDepot;
        private string customerAccountCode;
        private string customerName;
        private string specialInstructions;
        private string collectionAddressCompany;
        private string collectionStreet1;
        private string collectionStreet2;
        private string collectionStreet3;
        private string collectionCity;
        private string collectionCounty;
        private string collectionPostcode;
        private string collectionPostArea;
        private bool restrictedAccessCollection;
        private bool hiAbRequiredCollection;
        private bool curtainRequiredCollection;
        private string deliveryAddressCompany;
        private string deliveryStreet1;
        private string deliveryStreet2;
        private string deliveryStreet3;
        private string deliveryCity;
        private string deliveryCounty;
        private string deliveryPostcode;
        private string deliveryPostArea;
        private bool restrictedAccessDelivery;
        private bool hiAbRequiredDelivery;
        private bool curtainRequiredDelivery;
        private bool bookInRequiredDelivery;
        /// <summary>
        /// Nullable and null on a new instance; nothing here requires a value when
        /// bookInRequiredDelivery is true, or clears it when that flag is false.
        /// </summary>
        private DateTime? bookInTimeDelivery;
        private string bookInNotesDelivery;
        private string hub;
        private string deliveryHub;
        private string dayNight;
        /// <summary>
        /// These three doubles start at 0.0, which cannot be told apart from a real zero value that
        /// was set explicitly.
        /// </summary>
        private double collectionIMRS;
        private double deliveryIMRS;
        private double dDepotIMRS;
        private string trunkVehicle;
        private string segCode;
        /// <summary>
        /// The per-size pallet counts and bundles start at 0. Nothing in this class rejects
        /// negative numbers; any range rule would have to come from OnValidateProperty in the base
        /// class.
        /// </summary>
        private int p4Pallets;
        private int fullPallets;
        private int p5Pallets;
        private int halfPallets;
        private int qtrPallets;
        private int bundles;
        private string ePODno;
        private string deliveryTel;
        private string deliveryOpen;
        private string deliveryClose;
        private string customerContact;
        private string customerReference;
        private bool tailLiftDelivery;
        private DateTime? deliveryDate;
        private DateTime? deliveryTime;
        /// <summary>
        /// totalWeight and totalPallets are stored values, not sums of the counts above. For
        /// example, setting FullPallets to 2 and HalfPallets to 1 on a new object leaves
        /// TotalPallets at 0 until it is set separately.
        /// </summary>
        private int totalWeight;
        private int totalPallets;
        private string segCode1;
        private string deliveryDepotName;
        private string deliveryDepotPhone = "";
        private int numberPalletsOversized;
        private bool ownPaperwork;
        private string cURN;
        private bool limitedQuantities;
        /// <summary>
        /// Independent of deliveryDate and deliveryTime; setting one of these nullable dates never
        /// changes the others.
        /// </summary>
        private DateTime? deliveryDueDate;
        /// <summary>
        /// Assigns fields directly rather than through the properties, so construction triggers no
        /// OnPropertyChanging call, no validation and no change notification. After base() runs,
        /// every string field is set to "", so a new object's string getters return "" rather than
        /// null until a caller assigns null. Value-type fields keep their language defaults: ints
        /// and doubles are 0, bools false, SubmittedOn and ProcessedOn DateTime.MinValue, the enum
        /// fields their zero value, and nullable dates null.
        /// </summary>
        public ProposedJob()
            : base()
        {
            this.errorInformation = "";
            this.consignmentId = "";
            this.consignmentNumber = "";
            this.consignmentBarcode = "";
            this.currentStatus = "";
            this.serviceType = "";
            this.collectionService = "";
            this.collectionSubService = "";
            this.deliveryService = "";
            this.deliverySubService = "";
            this.originatingDepot = "";
            this.collectionDepot = "";
            this.deliveryDepot = "";
            this.customerAccountCode = "";
            this.customerName = "";
            this.specialInstructions = "";
            this.collectionAddressCompany = "";
            this.collectionStreet1 = "";
            this.collectionStreet2 = "";
            this.collectionStreet3 = "";
            this.collectionCity = "";
            this.collectionCounty = "";
            this.collectionPostcode = "";
            this.collectionPostArea = "";
            this.deliveryAddressCompany = "";
            this.deliveryStreet1 = "";
            this.deliveryStreet2 = "";
            this.deliveryStreet3 = "";
            this.deliveryCity = "";
            this.deliveryCounty = "";
            this.deliveryPostcode = "";
            this.deliveryPostArea = "";
            this.bookInNotesDelivery = "";
            this.hub = "";
            this.deliveryHub = "";
            this.dayNight = "";
            this.trunkVehicle = "";
            this.segCode = "";
            this.ePODno = "";
            this.deliveryTel = "";
            this.deliveryOpen = "";
            this.deliveryClose = "";
            this.customerContact = "";
            this.customerReference = "";
            this.segCode1 = "";
            this.deliveryDepotName = "";
            this.deliveryDepotPhone = "";
            this.cURN = "";
            // rawData is declared below the constructor, but field declaration order does not
            // matter in C#, so this assignment is valid and completes the set of empty-string
            // initialisations.
            this.rawData = "";
        }

        /// <summary>
        /// Defaults to 0 on a new instance, because the constructor does not set it.
        /// </summary>
        private long palletNetworkId;
        /// <summary>
        /// The setter pattern used by every property works like this. If OnPropertyChanging(old,
        /// new) returns false, the call does nothing: the field is unchanged and no validation or
        /// notification happens. Otherwise the field is written first, so OnValidateProperty sees
        /// the new value, and listeners are notified last. The literal name passed to both calls
        /// must match the property name exactly, or validation and notification target the wrong
        /// member.
        /// </summary>
        public long PalletNetworkId { get { return this.palletNetworkId; } set { if (base.OnPropertyChanging(palletNetworkId, value)) { this.palletNetworkId = value; base.OnValidateProperty("PalletNetworkId"); OnPropertyChanged("PalletNetworkId"); } } }
        private NetworkJobState transferStatus;
        /// <summary>
        /// A new instance holds the zero value of NetworkJobState, because neither the constructor
        /// nor a field initialiser assigns it.
        /// </summary>
        public NetworkJobState TransferStatus { get { return this.transferStatus; } set { if (base.OnPropertyChanging(transferStatus, value)) { this.transferStatus = value; base.OnValidateProperty("TransferStatus"); OnPropertyChanged("TransferStatus"); } } }
        private DateTime submittedOn;
        /// <summary>
        /// Non-nullable, unlike the other date properties, so it cannot express "no value". A new
        /// instance reports DateTime.MinValue until something assigns it.
        /// </summary>
        public DateTime SubmittedOn { get { return this.submittedOn; } set { if (base.OnPropertyChanging(submittedOn, value)) { this.submittedOn = value; base.OnValidateProperty("SubmittedOn"); OnPropertyChanged("SubmittedOn"); } } }
        private long acceptedJobId;
        /// <summary>
        /// Stays 0 until assigned; nothing in this class links it to TransferStatus or checks that
        /// the two agree.
        /// </summary>
        public long AcceptedJobId { get { return this.acceptedJobId; } set { if (base.OnPropertyChanging(acceptedJobId, value)) { this.acceptedJobId = value; base.OnValidateProperty("AcceptedJobId"); OnPropertyChanged("AcceptedJobId"); } } }
        private long processedByUserId;
        /// <summary>
        /// Defaults to 0; like the other ids it is a plain stored number and is not looked up or
        /// checked here.
        /// </summary>
        public long ProcessedByUserId { get { return this.processedByUserId; } set { if (base.OnPropertyChanging(processedByUserId, value)) { this.processedByUserId = value; base.OnValidateProperty("ProcessedByUserId"); OnPropertyChanged("ProcessedByUserId"); } } }
        private DateTime processedOn;
        /// <summary>
        /// Also non-nullable, so an unprocessed instance reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ProcessedOn { get { return this.processedOn; } set { if (base.OnPropertyChanging(processedOn, value)) { this.processedOn = value; base.OnValidateProperty("ProcessedOn"); OnPropertyChanged("ProcessedOn"); } } }
        /// <summary>
        /// Its backing field is declared at the top of the class and starts as "". Assigning null
        /// is still possible and is passed straight to OnPropertyChanging.
        /// </summary>
        public string ErrorInformation { get { return this.errorInformation; } set { if (base.OnPropertyChanging(errorInformation, value)) { this.errorInformation = value; base.OnValidateProperty("ErrorInformation"); OnPropertyChanged("ErrorInformation"); } } }

        private string rawData;
        /// <summary>
        /// Stored as-is. The setter neither parses it nor fills any other property from it, so it
        /// and the typed properties can drift apart.
        /// </summary>
        public string RawData { get { return this.rawData; } set { if (base.OnPropertyChanging(rawData, value)) { this.rawData = value; base.OnValidateProperty("RawData"); OnPropertyChanged("RawData"); } } }
        private ProposedJobPallexType pallexType;
        /// <summary>
        /// Like TransferStatus, it starts at its enum's zero value and is never derived from other
        /// fields.
        /// </summary>
        public ProposedJobPallexType PallexType { get { return this.pallexType; } set { if (base.OnPropertyChanging(pallexType, value)) { this.pallexType = value; base.OnValidateProperty("PallexType"); OnPropertyChanged("PallexType"); } } }
        /// <summary>
        /// The three consignment identifiers are independent strings. None is formatted, trimmed or
        /// derived from another here.
        /// </summary>
        public string ConsignmentId { get { return this.consignmentId; } set { if (base.OnPropertyChanging(consignmentId, value)) { this.consignmentId = value; base.OnValidateProperty("ConsignmentId"); OnPropertyChanged("ConsignmentId"); } } }
        public string ConsignmentNumber { get { return this.consignmentNumber; } set { if (base.OnPropertyChanging(consignmentNumber, value)) { this.consignmentNumber = value; base.OnValidateProperty("ConsignmentNumber"); OnPropertyChanged("ConsignmentNumber"); } } }
        public string ConsignmentBarcode { get { return this.consignmentBarcode; } set { if (base.OnPropertyChanging(consignmentBarcode, value)) { this.consignmentBarcode = value; base.OnValidateProperty("ConsignmentBarcode"); OnPropertyChanged("ConsignmentBarcode"); } } }
        private DateTime? manifestDate;
        /// <summary>
        /// ManifestDate and ProposedManifestDate are separate nullable values; setting one does not
        /// copy it to or clear the other.
        /// </summary>
        public DateTime? ManifestDate { get { return this.manifestDate; } set { if (base.OnPropertyChanging(manifestDate, value)) { this.manifestDate = value; base.OnValidateProperty("ManifestDate"); OnPropertyChanged("ManifestDate"); } } }
        private DateTime? proposedManifestDate;
        public DateTime? ProposedManifestDate { get { return this.proposedManifestDate; } set { if (base.OnPropertyChanging(proposedManifestDate, value)) { this.proposedManifestDate = value; base.OnValidateProperty("ProposedManifestDate"); OnPropertyChanged("ProposedManifestDate"); } } }
        /// <summary>
        /// A free-form string, unrelated to the TransferStatus enum; the two are never synchronised
        /// by this class.
        /// </summary>
        public string CurrentStatus { get { return this.currentStatus; } set { if (base.OnPropertyChanging(currentStatus, value)) { this.currentStatus = value; base.OnValidateProperty("CurrentStatus"); OnPropertyChanged("CurrentStatus"); } } }
        public string ServiceType { get { return this.serviceType; } set { if (base.OnPropertyChanging(serviceType, value)) { this.serviceType = value; base.OnValidateProperty("ServiceType"); OnPropertyChanged("ServiceType"); } } }
        public string CollectionService { get { return this.collectionService; } set { if (base.OnPropertyChanging(collectionService, value)) { this.collectionService = value; base.OnValidateProperty("CollectionService"); OnPropertyChanged("CollectionService"); } } }
        public string CollectionSubService { get { return this.collectionSubService; } set { if (base.OnPropertyChanging(collectionSubService, value)) { this.collectionSubService = value; base.OnValidateProperty("CollectionSubService"); OnPropertyChanged("CollectionSubService"); } } }
        public string DeliveryService { get { return this.deliveryService; } set { if (base.OnPropertyChanging(deliveryService, value)) { this.deliveryService = value; base.OnValidateProperty("DeliveryService"); OnPropertyChanged("DeliveryService"); } } }
        public string DeliverySubService { get { return this.deliverySubService; } set { if (base.OnPropertyChanging(deliverySubService, value)) { this.deliverySubService = value; base.OnValidateProperty("DeliverySubService"); OnPropertyChanged("DeliverySubService"); } } }
        /// <summary>
        /// The originating, collection and delivery depot codes are stored separately, with no
        /// check that they are consistent with one another.
        /// </summary>
        public string OriginatingDepot { get { return this.originatingDepot; } set { if (base.OnPropertyChanging(originatingDepot, value)) { this.originatingDepot = value; base.OnValidateProperty("OriginatingDepot"); OnPropertyChanged("OriginatingDepot"); } } }
        public string CollectionDepot { get { return this.collectionDepot; } set { if (base.OnPropertyChanging(collectionDepot, value)) { this.collectionDepot = value; base.OnValidateProperty("CollectionDepot"); OnPropertyChanged("CollectionDepot"); } } }
        public string DeliveryDepot { get { return this.deliveryDepot; } set { if (base.OnPropertyChanging(deliveryDepot, value)) { this.deliveryDepot = value; base.OnValidateProperty("DeliveryDepot"); OnPropertyChanged("DeliveryDepot"); } } }
        public string CustomerAccountCode { get { return this.customerAccountCode; } set { if (base.OnPropertyChanging(customerAccountCode, value)) { this.customerAccountCode = value; base.OnValidateProperty("CustomerAccountCode"); OnPropertyChanged("CustomerAccountCode"); } } }
        public string CustomerName { get { return this.customerName; } set { if (base.OnPropertyChanging(customerName, value)) { this.customerName = value; base.OnValidateProperty("CustomerName"); OnPropertyChanged("CustomerName"); } } }
        public string SpecialInstructions { get { return this.specialInstructions; } set { if (base.OnPropertyChanging(specialInstructions, value)) { this.specialInstructions = value; base.OnValidateProperty("SpecialInstructions"); OnPropertyChanged("SpecialInstructions"); } } }
        public string CollectionAddressCompany { get { return this.collectionAddressCompany; } set { if (base.OnPropertyChanging(collectionAddressCompany, value)) { this.collectionAddressCompany = value; base.OnValidateProperty("CollectionAddressCompany"); OnPropertyChanged("CollectionAddressCompany"); } } }
        /// <summary>
        /// Collection and delivery addresses each use three street strings plus city, county,
        /// postcode and post area, all starting as "" and stored without validation here.
        /// </summary>
        public string CollectionStreet1 { get { return this.collectionStreet1; } set { if (base.OnPropertyChanging(collectionStreet1, value)) { this.collectionStreet1 = value; base.OnValidateProperty("CollectionStreet1"); OnPropertyChanged("CollectionStreet1"); } } }
        public string CollectionStreet2 { get { return this.collectionStreet2; } set { if (base.OnPropertyChanging(collectionStreet2, value)) { this.collectionStreet2 = value; base.OnValidateProperty("CollectionStreet2"); OnPropertyChanged("CollectionStreet2"); } } }
        public string CollectionStreet3 { get { return this.collectionStreet3; } set { if (base.OnPropertyChanging(collectionStreet3, value)) { this.collectionStreet3 = value; base.OnValidateProperty("CollectionStreet3"); OnPropertyChanged("CollectionStreet3"); } } }
        public string CollectionCity { get { return this.collectionCity; } set { if (base.OnPropertyChanging(collectionCity, value)) { this.collectionCity = value; base.OnValidateProperty("CollectionCity"); OnPropertyChanged("CollectionCity"); } } }
        public string CollectionCounty { get { return this.collectionCounty; } set { if (base.OnPropertyChanging(collectionCounty, value)) { this.collectionCounty = value; base.OnValidateProperty("CollectionCounty"); OnPropertyChanged("CollectionCounty"); } } }
        public string CollectionPostcode { get { return this.collectionPostcode; } set { if (base.OnPropertyChanging(collectionPostcode, value)) { this.collectionPostcode = value; base.OnValidateProperty("CollectionPostcode"); OnPropertyChanged("CollectionPostcode"); } } }
        public string CollectionPostArea { get { return this.collectionPostArea; } set { if (base.OnPropertyChanging(collectionPostArea, value)) { this.collectionPostArea = value; base.OnValidateProperty("CollectionPostArea"); OnPropertyChanged("CollectionPostArea"); } } }
        /// <summary>
        /// The collection handling flags start false and are independent of their delivery
        /// counterparts further down.
        /// </summary>
        public bool RestrictedAccessCollection { get { return this.restrictedAccessCollection; } set { if (base.OnPropertyChanging(restrictedAccessCollection, value)) { this.restrictedAccessCollection = value; base.OnValidateProperty("RestrictedAccessCollection"); OnPropertyChanged("RestrictedAccessCollection"); } } }
        public bool HiAbRequiredCollection { get { return this.hiAbRequiredCollection; } set { if (base.OnPropertyChanging(hiAbRequiredCollection, value)) { this.hiAbRequiredCollection = value; base.OnValidateProperty("HiAbRequiredCollection"); OnPropertyChanged("HiAbRequiredCollection"); } } }
        public bool CurtainRequiredCollection { get { return this.curtainRequiredCollection; } set { if (base.OnPropertyChanging(curtainRequiredCollection, value)) { this.curtainRequiredCollection = value; base.OnValidateProperty("CurtainRequiredCollection"); OnPropertyChanged("CurtainRequiredCollection"); } } }
        public string DeliveryAddressCompany { get { return this.deliveryAddressCompany; } set { if (base.OnPropertyChanging(deliveryAddressCompany, value)) { this.deliveryAddressCompany = value; base.OnValidateProperty("DeliveryAddressCompany"); OnPropertyChanged("DeliveryAddressCompany"); } } }
        public string DeliveryStreet1 { get { return this.deliveryStreet1; } set { if (base.OnPropertyChanging(deliveryStreet1, value)) { this.deliveryStreet1 = value; base.OnValidateProperty("DeliveryStreet1"); OnPropertyChanged("DeliveryStreet1"); } } }
        public string DeliveryStreet2 { get { return this.deliveryStreet2; } set { if (base.OnPropertyChanging(deliveryStreet2, value)) { this.deliveryStreet2 = value; base.OnValidateProperty("DeliveryStreet2"); OnPropertyChanged("DeliveryStreet2"); } } }
        public string DeliveryStreet3 { get { return this.deliveryStreet3; } set { if (base.OnPropertyChanging(deliveryStreet3, value)) { this.deliveryStreet3 = value; base.OnValidateProperty("DeliveryStreet3"); OnPropertyChanged("DeliveryStreet3"); } } }
        public string DeliveryCity { get { return this.deliveryCity; } set { if (base.OnPropertyChanging(deliveryCity, value)) { this.deliveryCity = value; base.OnValidateProperty("DeliveryCity"); OnPropertyChanged("DeliveryCity"); } } }
        public string DeliveryCounty { get { return this.deliveryCounty; } set { if (base.OnPropertyChanging(deliveryCounty, value)) { this.deliveryCounty = value; base.OnValidateProperty("DeliveryCounty"); OnPropertyChanged("DeliveryCounty"); } } }
        public string DeliveryPostcode { get { return this.deliveryPostcode; } set { if (base.OnPropertyChanging(deliveryPostcode, value)) { this.deliveryPostcode = value; base.OnValidateProperty("DeliveryPostcode"); OnPropertyChanged("DeliveryPostcode"); } } }
        public string DeliveryPostArea { get { return this.deliveryPostArea; } set { if (base.OnPropertyChanging(deliveryPostArea, value)) { this.deliveryPostArea = value; base.OnValidateProperty("DeliveryPostArea"); OnPropertyChanged("DeliveryPostArea"); } } }
        public bool RestrictedAccessDelivery { get { return this.restrictedAccessDelivery; } set { if (base.OnPropertyChanging(restrictedAccessDelivery, value)) { this.restrictedAccessDelivery = value; base.OnValidateProperty("RestrictedAccessDelivery"); OnPropertyChanged("RestrictedAccessDelivery"); } } }
        public bool HiAbRequiredDelivery { get { return this.hiAbRequiredDelivery; } set { if (base.OnPropertyChanging(hiAbRequiredDelivery, value)) { this.hiAbRequiredDelivery = value; base.OnValidateProperty("HiAbRequiredDelivery"); OnPropertyChanged("HiAbRequiredDelivery"); } } }
        public bool CurtainRequiredDelivery { get { return this.curtainRequiredDelivery; } set { if (base.OnPropertyChanging(curtainRequiredDelivery, value)) { this.curtainRequiredDelivery = value; base.OnValidateProperty("CurtainRequiredDelivery"); OnPropertyChanged("CurtainRequiredDelivery"); } } }
        /// <summary>
        /// BookInRequiredDelivery, BookInTimeDelivery and BookInNotesDelivery are set independently
        /// of one another; this class does not enforce any relationship between them.
        /// </summary>
        public bool BookInRequiredDelivery { get { return this.bookInRequiredDelivery; } set { if (base.OnPropertyChanging(bookInRequiredDelivery, value)) { this.bookInRequiredDelivery = value; base.OnValidateProperty("BookInRequiredDelivery"); OnPropertyChanged("BookInRequiredDelivery"); } } }
        public DateTime? BookInTimeDelivery { get { return this.bookInTimeDelivery; } set { if (base.OnPropertyChanging(bookInTimeDelivery, value)) { this.bookInTimeDelivery = value; base.OnValidateProperty("BookInTimeDelivery"); OnPropertyChanged("BookInTimeDelivery"); } } }
        public string BookInNotesDelivery { get { return this.bookInNotesDelivery; } set { if (base.OnPropertyChanging(bookInNotesDelivery, value)) { this.bookInNotesDelivery = value; base.OnValidateProperty("BookInNotesDelivery"); OnPropertyChanged("BookInNotesDelivery"); } } }
        /// <summary>
        /// Hub and DeliveryHub are distinct strings; nothing copies one into the other.
        /// </summary>
        public string Hub { get { return this.hub; } set { if (base.OnPropertyChanging(hub, value)) { this.hub = value; base.OnValidateProperty("Hub"); OnPropertyChanged("Hub"); } } }
        public string DeliveryHub { get { return this.deliveryHub; } set { if (base.OnPropertyChanging(deliveryHub, value)) { this.deliveryHub = value; base.OnValidateProperty("DeliveryHub"); OnPropertyChanged("DeliveryHub"); } } }
        public string DayNight { get { return this.dayNight; } set { if (base.OnPropertyChanging(dayNight, value)) { this.dayNight = value; base.OnValidateProperty("DayNight"); OnPropertyChanged("DayNight"); } } }
        /// <summary>
        /// The double-typed properties pass double values to OnPropertyChanging. Whether a small
        /// difference counts as a change depends entirely on how the base class compares the two
        /// values.
        /// </summary>
        public double CollectionIMRS { get { return this.collectionIMRS; } set { if (base.OnPropertyChanging(collectionIMRS, value)) { this.collectionIMRS = value; base.OnValidateProperty("CollectionIMRS"); OnPropertyChanged("CollectionIMRS"); } } }
        public double DeliveryIMRS { get { return this.deliveryIMRS; } set { if (base.OnPropertyChanging(deliveryIMRS, value)) { this.deliveryIMRS = value; base.OnValidateProperty("DeliveryIMRS"); OnPropertyChanged("DeliveryIMRS"); } } }
        public double DDepotIMRS { get { return this.dDepotIMRS; } set { if (base.OnPropertyChanging(dDepotIMRS, value)) { this.dDepotIMRS = value; base.OnValidateProperty("DDepotIMRS"); OnPropertyChanged("DDepotIMRS"); } } }
        public string TrunkVehicle { get { return this.trunkVehicle; } set { if (base.OnPropertyChanging(trunkVehicle, value)) { this.trunkVehicle = value; base.OnValidateProperty("TrunkVehicle"); OnPropertyChanged("TrunkVehicle"); } } }
        public string SegCode { get { return this.segCode; } set { if (base.OnPropertyChanging(segCode, value)) { this.segCode = value; base.OnValidateProperty("SegCode"); OnPropertyChanged("SegCode"); } } }
        /// <summary>
        /// Each pallet-size count is an independent int; updating one does not adjust TotalPallets
        /// or any other count.
        /// </summary>
        public int P4Pallets { get { return this.p4Pallets; } set { if (base.OnPropertyChanging(p4Pallets, value)) { this.p4Pallets = value; base.OnValidateProperty("P4Pallets"); OnPropertyChanged("P4Pallets"); } } }
        public int FullPallets { get { return this.fullPallets; } set { if (base.OnPropertyChanging(fullPallets, value)) { this.fullPallets = value; base.OnValidateProperty("FullPallets"); OnPropertyChanged("FullPallets"); } } }
        public int P5Pallets { get { return this.p5Pallets; } set { if (base.OnPropertyChanging(p5Pallets, value)) { this.p5Pallets = value; base.OnValidateProperty("P5Pallets"); OnPropertyChanged("P5Pallets"); } } }
        public int HalfPallets { get { return this.halfPallets; } set { if (base.OnPropertyChanging(halfPallets, value)) { this.halfPallets = value; base.OnValidateProperty("HalfPallets"); OnPropertyChanged("HalfPallets"); } } }
        public int QtrPallets { get { return this.qtrPallets; } set { if (base.OnPropertyChanging(qtrPallets, value)) { this.qtrPallets = value; base.OnValidateProperty("QtrPallets"); OnPropertyChanged("QtrPallets"); } } }
        public int Bundles { get { return this.bundles; } set { if (base.OnPropertyChanging(bundles, value)) { this.bundles = value; base.OnValidateProperty("Bundles"); OnPropertyChanged("Bundles"); } } }
        /// <summary>
        /// Starts as "" and is stored without any format check.
        /// </summary>
        public string EPODno { get { return this.ePODno; } set { if (base.OnPropertyChanging(ePODno, value)) { this.ePODno = value; base.OnValidateProperty("EPODno"); OnPropertyChanged("EPODno"); } } }
        public string DeliveryTel { get { return this.deliveryTel; } set { if (base.OnPropertyChanging(deliveryTel, value)) { this.deliveryTel = value; base.OnValidateProperty("DeliveryTel"); OnPropertyChanged("DeliveryTel"); } } }
        /// <summary>
        /// DeliveryOpen and DeliveryClose are plain strings, not times, so nothing here parses or
        /// compares them, or ensures that opening is earlier than closing.
        /// </summary>
        public string DeliveryOpen { get { return this.deliveryOpen; } set { if (base.OnPropertyChanging(deliveryOpen, value)) { this.deliveryOpen = value; base.OnValidateProperty("DeliveryOpen"); OnPropertyChanged("DeliveryOpen"); } } }
        public string DeliveryClose { get { return this.deliveryClose; } set { if (base.OnPropertyChanging(deliveryClose, value)) { this.deliveryClose = value; base.OnValidateProperty("DeliveryClose"); OnPropertyChanged("DeliveryClose"); } } }
        public string CustomerContact { get { return this.customerContact; } set { if (base.OnPropertyChanging(customerContact, value)) { this.customerContact = value; base.OnValidateProperty("CustomerContact"); OnPropertyChanged("CustomerContact"); } } }
        public string CustomerReference { get { return this.customerReference; } set { if (base.OnPropertyChanging(customerReference, value)) { this.customerReference = value; base.OnValidateProperty("CustomerReference"); OnPropertyChanged("CustomerReference"); } } }
        public bool TailLiftDelivery { get { return this.tailLiftDelivery; } set { if (base.OnPropertyChanging(tailLiftDelivery, value)) { this.tailLiftDelivery = value; base.OnValidateProperty("TailLiftDelivery"); OnPropertyChanged("TailLiftDelivery"); } } }
        /// <summary>
        /// DeliveryDate and DeliveryTime are two separate nullable DateTimes. This class never
        /// merges them, so code that needs one moment in time has to combine them itself.
        /// </summary>
        public DateTime? DeliveryDate { get { return this.deliveryDate; } set { if (base.OnPropertyChanging(deliveryDate, value)) { this.deliveryDate = value; base.OnValidateProperty("DeliveryDate"); OnPropertyChanged("DeliveryDate"); } } }
        public DateTime? DeliveryTime { get { return this.deliveryTime; } set { if (base.OnPropertyChanging(deliveryTime, value)) { this.deliveryTime = value; base.OnValidateProperty("DeliveryTime"); OnPropertyChanged("DeliveryTime"); } } }
        /// <summary>
        /// An int with no unit conversion or range check here; it is not computed from any other
        /// property.
        /// </summary>
        public int TotalWeight { get { return this.totalWeight; } set { if (base.OnPropertyChanging(totalWeight, value)) { this.totalWeight = value; base.OnValidateProperty("TotalWeight"); OnPropertyChanged("TotalWeight"); } } }
        /// <summary>
        /// A stored value rather than a sum of P4Pallets, FullPallets, P5Pallets, HalfPallets,
        /// QtrPallets or Bundles, so callers must keep it in step themselves.
        /// </summary>
        public int TotalPallets { get { return this.totalPallets; } set { if (base.OnPropertyChanging(totalPallets, value)) { this.totalPallets = value; base.OnValidateProperty("TotalPallets"); OnPropertyChanged("TotalPallets"); } } }
        /// <summary>
        /// A separate string from SegCode; setting either one leaves the other untouched.
        /// </summary>
        public string SegCode1 { get { return this.segCode1; } set { if (base.OnPropertyChanging(segCode1, value)) { this.segCode1 = value; base.OnValidateProperty("SegCode1"); OnPropertyChanged("SegCode1"); } } }
        public string DeliveryDepotName { get { return this.deliveryDepotName; } set { if (base.OnPropertyChanging(deliveryDepotName, value)) { this.deliveryDepotName = value; base.OnValidateProperty("DeliveryDepotName"); OnPropertyChanged("DeliveryDepotName"); } } }
        /// <summary>
        /// Its backing field gets "" both from a field initialiser and from the constructor, so a
        /// new instance always reads "" here.
        /// </summary>
        public string DeliveryDepotPhone { get { return this.deliveryDepotPhone; } set { if (base.OnPropertyChanging(deliveryDepotPhone, value)) { this.deliveryDepotPhone = value; base.OnValidateProperty("DeliveryDepotPhone"); OnPropertyChanged("DeliveryDepotPhone"); } } }
        /// <summary>
        /// Not checked against TotalPallets, so nothing here stops it from exceeding the total.
        /// </summary>
        public int NumberPalletsOversized { get { return this.numberPalletsOversized; } set { if (base.OnPropertyChanging(numberPalletsOversized, value)) { this.numberPalletsOversized = value; base.OnValidateProperty("NumberPalletsOversized"); OnPropertyChanged("NumberPalletsOversized"); } } }
        public bool OwnPaperwork { get { return this.ownPaperwork; } set { if (base.OnPropertyChanging(ownPaperwork, value)) { this.ownPaperwork = value; base.OnValidateProperty("OwnPaperwork"); OnPropertyChanged("OwnPaperwork"); } } }
        /// <summary>
        /// Starts as "" and is stored without any check.
        /// </summary>
        public string CURN { get { return this.cURN; } set { if (base.OnPropertyChanging(cURN, value)) { this.cURN = value; base.OnValidateProperty("CURN"); OnPropertyChanged("CURN"); } } }
        public bool LimitedQuantities { get { return this.limitedQuantities; } set { if (base.OnPropertyChanging(limitedQuantities, value)) { this.limitedQuantities = value; base.OnValidateProperty("LimitedQuantities"); OnPropertyChanged("LimitedQuantities"); } } }
        /// <summary>
        /// Another nullable date, independent of DeliveryDate; a new instance holds null.
        /// </summary>
        public DateTime? DeliveryDueDate { get { return this.deliveryDueDate; } set { if (base.OnPropertyChanging(deliveryDueDate, value)) { this.deliveryDueDate = value; base.OnValidateProperty("DeliveryDueDate"); OnPropertyChanged("DeliveryDueDate"); } } }
    }
}
