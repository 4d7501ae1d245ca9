/*
 * Numeric codes for trade-ledger settings and records: account standing, linked accounting
 * packages, goods handling, document cabinets, imports, partner requests, payments and timesheets.
 * Every member has an explicit value or is an alias of one, so the numbers stay put when members
 * are added, and none of these types carries a Flags attribute. Description attributes from
 * System.ComponentModel hold display text for some members, and code that reads them can show that
 * text in place of the member name. Where two names share a value, the runtime cannot tell them
 * apart, so ToString on such a value may give either name.
 */
using System.ComponentModel;

namespace Pelratia.AdvancedServices.TradeLedger
    {
    /// <summary>
    /// Zero is Active, so a default or unset value counts as an active account.
    /// </summary>
    public enum AccountStatus
        {
        Active = 0,
        Refer = 1,
        Stop = 2
    }

    public enum AccountingLedger
        {
        Purchase = 0,
        Sales = 1
    }

    public enum AccountingSystem
        {
        /// <summary>
        /// None is 0, so a default or unset value means no accounting package is linked.
        /// </summary>
        None = 0,
        Sage50 = 1,
        SageOne = 2,
        Xero = 3,
        QuickBooks = 4,
        LandmarkKeyPrime = 5,
        Sterling = 6
    }

    /// <summary>
    /// Each value is a single choice and AllowGoodsToBeAdded (2) is not a mix of the other two; a
    /// default value shows the goods section.
    /// </summary>
    public enum AllowAdditionOfGoods
        {
        ShowTheGoodsSectionDuringJobProgression = 0,
        HideTheGoodsSectionDuringJobProgression = 1,
        AllowGoodsToBeAdded = 2
    }

    public enum AllowAmendmentOfGoods
        {
        GoodsDetailsCannotBeChanged = 0,
        AllowGoodsDescriptionToBeChanged = 1,
        AllowGoodsQuantitiesPricesToBeChanged = 2,
        /// <summary>
        /// Both is 3, the bitwise OR of 1 and 2, so a test such as (value &amp;
        /// AllowGoodsDescriptionToBeChanged) != 0 is true for 1 and 3; with no Flags attribute the
        /// value 3 still prints by its own name.
        /// </summary>
        AllowBothDescriptionAndQuantitieToBeChanged = 3

    }

    /// <summary>
    /// NotSet is 0, so a cabinet left at its default matches none of the document kinds, which run
    /// 1 to 13.
    /// </summary>
    public enum CabinetType
    {
        NotSet = 0,
        JobAttachments = 1,
        JobProofDocuments = 2,
        SalesInvoices = 3,
        PurchaseInvoices = 4,
        CustomerDocuments = 5,
        SupplierDocuments = 6,
        VehicleDocuments = 7,
        DriverDocuments = 8,
        LocationDocuments = 9,
        StaffDocuments = 10,
        ExpenseDocuments = 11,
        QuotedJobDocuments = 12,
        ComplianceDocuments = 13,
    }

    public enum CalendarEventType
        {
        /// <summary>
        /// Where a Description attribute is present, it gives display text that can differ from the
        /// member name. StandardJob, for example, is described as "Job template".
        /// </summary>
        [Description("Haulier")]
        Haulier = 0,
        [Description("Customer")]
        Customer = 1,
        [Description("Driver")]
        Driver = 2,
        [Description("Vehicle")]
        Vehicle = 3,
        [Description("Trailer")]
        Trailer = 4,
        [Description("Subcontractor")]
        Subcontractor = 5,
        [Description("Job template")]
        StandardJob = 6,
        [Description("Staff category")]
        StaffCategory = 7
    }

    /// <summary>
    /// NotSet is 0, so a default value points at none of the four sources.
    /// </summary>
    public enum ContactSource
    {
        NotSet = 0,
        Customer = 1,
        Supplier = 2,
        Driver = 3,
        Location = 4
    }

    /// <summary>
    /// Miles is 0, so an unset unit is read as miles.
    /// </summary>
    public enum DistanceUnit
        {
        Miles = 0,
        Kilometres =1
    }

    public enum GoAccountStatus
        {
        Live = 0,
        PreLive = 1,
        PelratiaInternal = 2
    }

    public enum ImportLayoutType
        {
        Both = 0,
        Import = 1,
        Export = 2
    }

    public enum ImportState
        {
        Outstanding = 0,
        Processing = 1,
        Complete = 2,
        Error = 3
    }

    public enum ImportType
        {
        [Description("New")]
        New = 0,
        [Description("Amendment")]
        Amendment = 1,
        [Description("No change")]
        NoChange = 2
    }

    public enum InvoiceBatchSource
        {
        TrafficJob = 0,
        TrafficManualInvoice = 1,
        TrafficSelfBillInvoice = 2
    }

    public enum InvoiceDateMethod
        {
        EnteredValue = 0,
        LatestJobCollectionDate = 1,
        LatestJobDeliveryDate = 2,
        LatestLoadDate = 3
    }

    public enum JobStagesOrStops
        {
        Stages = 0,
        Stops = 1
    }

    public enum MergeImportOn
        {
        No = 0,
        OrderNumbers = 1,
        SecondReference = 2,
        ThirdReference = 3
    }

    /// <summary>
    /// Three states, so a setting can defer to the business-wide value. Zero, the default, means
    /// deferring, and False and True are 1 and 2, so the value cannot be cast to bool.
    /// </summary>
    public enum MyBusinessBool
        {
        [Description("As per My business setting")]
        AsPerMyBusiness = 0,
        [Description("No")]
        False = 1,
        [Description("Yes")]
        True = 2
    }

    /// <summary>
    /// Mandatory (2) sits above Yes (1), so a test value &gt;= Yes accepts both Yes and Mandatory,
    /// while value == Yes leaves Mandatory out.
    /// </summary>
    public enum NoYesMandatory
        {
        No = 0,
        Yes = 1,
        Mandatory = 2,
    }

    public enum NotesAndInstructionOptions
        {
        DontSend = 0,
        AlwaysJob = 1,
        AlwaysStage = 2,
        /// <summary>
        /// Sends stage notes and falls back to the job notes when the stage has none.
        /// </summary>
        StageWhenNullSendJob = 3
    }

    public enum PartnerRequestProcessingState
        {
        Outstanding = 0,
        Complete = 1,
        Error = 2,
        Emailed = 3
    }

    public enum PartnerRequestState
        {
        RequestMade = 0,
        RequestReceived = 1,
        RequestAccepted = 2,
        RequestDeclined = 3
    }

    /// <summary>
    /// The numbers differ from RequestAction: accepting is 1 here and 2 there, manual adding 3 here
    /// and 1 there. Only 0, 4 and 5 match in meaning, so convert between the two by name, not by
    /// casting.
    /// </summary>
    public enum PartnerRequestType
        {
        SendingRequest = 0,
        AcceptingRequest = 1,
        DecliningRequest = 2,
        ManuallyAddRequest = 3,
        CancellingPartnership = 4,
        AutomaticallyAcceptRequest=5
    }

    public enum PaymentMethod
    {
        Invoice = 0,
        Cash = 1,
        Cheque = 2,
        Card = 3
    }

    /// <summary>
    /// Zero is Manadatory, so a default value makes proof mandatory.
    /// </summary>
    public enum ProofRequirement
    {
        Manadatory = 0,
        /// <summary>
        /// An alias of Manadatory, both 0; Enum.Parse accepts either spelling, but ToString on 0
        /// may return either name.
        /// </summary>
        Mandatory = Manadatory,
        Optional = 1,
        SignatureOrDocument = 2,
        Hidden = 3
    }

    public enum PropertyType
        {
        String =0,
        Number=1,
        Date =2,
        Bool=3,
        Time=4
    }

    public enum ReferenceChangeSource
        {
        Customer = 0,
        Supplier = 1
    }

    public enum RequestAction
        {
        NewPartnerRequest = 0,
        ManuallyAddingToken = 1,
        AcceptingPartnership = 2,
        DecliningPartnership = 3,
        CancellingPartnership = 4,
        AutoAcceptingPartnership = 5
    }

    /// <summary>
    /// None is 0, so a default value asks for no signature, unlike ProofRequirement where the
    /// default is Manadatory.
    /// </summary>
    public enum SignatureRequirment
    {
        None = 0,
        Optional = 1,
        Required = 2
    }

    public enum TimesheetRecordingLevel
        {
        ShiftTotalsOnly = 0,
        ShiftDetail = 1,
        LoadDetail = 2,
        JobDetail =3,
        /// <summary>
        /// The aliases share values with the first four: Time and Day are 0, Distance 1, Manifest 2
        /// and Allocation 3. A stored 0 reads back the same as ShiftTotalsOnly, Time or Day, and a
        /// switch cannot list two names of one value as separate cases.
        /// </summary>
        Time = ShiftTotalsOnly,
        Distance = ShiftDetail,
        Manifest = LoadDetail,
        Allocation = JobDetail,
        Day = ShiftTotalsOnly
    }

    public enum TransactionType
    {
        [Description("Invoice")]
        Invoice = 0,
        [Description("Credit note")]
        CreditNote = 1
    }


    public enum TranslatedCodeDetailRecordType
    {
        CustomerCode = 0,
        JobType = 1,
        WorkType = 2,
        DeliveryType = 3,
        CountryCode = 4,
        ProgressCode = 5,
        ConformanceCode = 6
    }

    public enum TypeOfImport
        {
        Customers = 0,
        Jobs = 1,
        Suppliers = 2,
        [Description("Stage progress")]
        StageProgress = 3,
        Vehicles = 4,
        Drivers = 5,
        Locations = 6,
        [Description("Location contacts")]
        LocationContacts = 7
    }
}
