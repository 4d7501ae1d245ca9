/*
 * Numeric codes for jobs, stages, stops, barcodes, charging, documents, invoices, revenue reports,
 * pallet-network and partner transfers, planning and web bookings. All values but one are written
 * out, so stored numbers keep their meaning; PalletNetworkTransferStatus.Resend is the single
 * implicit member. Several types reuse member names with other numbers (Collection is 0 in
 * StopType and 1 in StageType), so values must be converted by name and not by cast. Where None,
 * Undefined or a similar empty member is not 0, the default value of the type is whichever member
 * is 0, not the empty one.
 */
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// FixedAddress is 0, so a default source uses a fixed address rather than LeaveEmpty (3).
    /// </summary>
    public enum AddressSource
        {
        FixedAddress = 0,
        JobCollectionAddress = 1,
        JobDeliveryAddress = 2,
        LeaveEmpty = 3
    }

    /// <summary>
    /// SSCC is 0, so a barcode type left at its default is SSCC.
    /// </summary>
    public enum BarCodeTypeEnum
        {
        SSCC = 0,
        UserDefined = 1
    }

    public enum BarcodeHistoryType
        {
        Created = 0,
        Deleted = 1,
        DeAllocated = 2,
        Amendment = 3
    }

    public enum BarcodeLevel
        {
        Job = 0,
        Stage = 1,
        Goods = 2,
        /// <summary>
        /// 99 keeps the unallocated level apart from the ordered levels 0 to 2, and leaves room for
        /// new levels below it.
        /// </summary>
        UnAllocated=99
    }

    /// <summary>
    /// Quantity, Weight and Volume are 0 to 2 here, in GoodsChargeBy and in ColumnRowTypes, and
    /// Distance is 3 here and in ColumnRowTypes, so a cast keeps their meaning. AgreePrice (4)
    /// casts to ColumnRowTypes.None and to no named GoodsChargeBy member.
    /// </summary>
    public enum ChargeBy
    {
        Quantity = 0,
        Weight = 1,
        Volume = 2,
        Distance = 3,
        AgreePrice = 4
    }

    /// <summary>
    /// None is -1, so the default value is Normal and not None.
    /// </summary>
    public enum ChargeType
        {
        [Description("None")]
        None = -1,
        [Description("Normal")]
        Normal = 0,
        [Description("Fixed Price")]
        FixedPrice = 1,
        [Description("Free Of Charge")]
        FreeOfCharge = 2,
        [Description("Internal")]
        Internal = 3
    }

    /// <summary>
    /// None is 3, after the real kinds, so a default value selects Jobs and not None.
    /// </summary>
    public enum CleardownSystemDataType
        {
        Jobs = 0,
        Customers = 1,
        Locations = 2,
        None = 3
    }

    public enum ColumnRowTypes
        {
        Quantity = 0,
        Weight = 1,
        Volume = 2,
        Distance = 3,
        None = 4
    }

    public enum CostCalculation
        {
        FixedValue = 0,
        QuantityMultipliedByRate = 1,
        PercentageOfRevenue = 2
    }

    public enum CustomerJobReportOrder
        {
        DeliveryDate = 0,
        CollectionDate = 1,
        Customer = 2
    }

    /// <summary>
    /// Sunday to Saturday use 0 to 6, matching System.DayOfWeek. NumberOfDays at 99 lies outside
    /// that range and is not a weekday.
    /// </summary>
    public enum DeliveryDay
        {
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        NumberOfDays = 99
    }

    /// <summary>
    /// None is 5, so the default time of day is Am; a check for None has to compare with None, not
    /// with zero.
    /// </summary>
    public enum DeliveryTimeOfDay
        {
        Am = 0,
        Pm = 1,
        Fixed = 2,
        BookIn = 3,
        TimeSlot = 4,
        None = 5
    }

    public enum DistanceCalculation
        {
        CollectionToFinalDelivery = 0,
        TotalOfStages = 1
    }

    /// <summary>
    /// Values run 0 to 14 without gaps, and each member's Description holds its display text, which
    /// for several members differs from the name, such as WasteNote shown as "Waste transfer note".
    /// </summary>
    public enum DocumentTypes
        {
        [Description("Delivery note")]
        DeliveryNote = 0,
        [Description("Invoice")]
        Invoice=1,
        [Description("Pallet label")]
        PalletLabel=2,
        [Description("Manifest")]
        Manifest=3,
        [Description("CMR")]
        CMR=4,
        [Description("Manual invoice")]
        ManualInvoice = 5,
        [Description("Confirmation note")]
        ConfirmationNote=6,
        [Description("Waste transfer note")]
        WasteNote=7,
        [Description("Subcontractor confirmation list")]
        ConfirmationList=8,
        [Description("Customer website")]
        CustomerWebsite=9,
        [Description("Partnership branding")]
        PartnershipBranding = 10,
        [Description("Job quotation")]
        JobQuotation = 11,
        [Description("Customer confirmation list")]
        CustomerConfirmationList = 12,
        [Description("Self-bill invoice")]
        CustomerSelfBillInvoice = 13,
        [Description("Collection note")]
        CollectionNote = 14
    }

    public enum ErrorOption
        {
        WithErrors = 0,
        NoError = 1,
        AllJobs = 2
    }

    /// <summary>
    /// Values 0 to 3 match RoutingState member for member, so a RoutingState casts to GeocodeState
    /// without change; Selected (4) has no RoutingState counterpart and casts the other way to an
    /// unnamed value.
    /// </summary>
    public enum GeocodeState
        {
        None = 0,
        Invalid = 1,
        Pending = 2,
        Complete = 3,
        Selected=4
    }

    /// <summary>
    /// Defines several varients of go
    /// </summary>
    public enum GoVersion
    {
        Go = 0,
        Lite = 1,
        Subcontractor = 2,
        GoPlus = 3,
        /// <summary>
        /// 99 sits apart from the numbered variants 0 to 3. It does not match LinkedSystem, where
        /// Manpack is 1.
        /// </summary>
        Manpack = 99
    }

    public enum GoodsChargeBy
    {
        Quantity = 0,
        Weight = 1,
        Volume = 2
    }

    public enum IncludeJobOption
        {
        No = 0,
        Yes = 1,
        Only = 2
    }

    /// <summary>Used in invoices</summary>
    public enum InvoiceOrder
        {
        None = 0,
        CollectionDate = 1,
        DeliveryDate = 2,
        OrderNumber = 3,
        CustomerRef2 = 4,
        CustomerRef3 = 5,
        Depot = 6,
        JobNumber = 7,
        JobType = 8,
        WorkType = 9,
        DeliveryType = 10
    }

    /// <summary>
    /// Pending at 1 pushes Processing, Complete and Error one higher than in ProposedJobState and
    /// ImportState: Complete is 3 here and 2 there.
    /// </summary>
    public enum InvoiceState
        {
        Outstanding = 0,
        Pending = 1,
        Processing = 2,
        Complete = 3,
        Error = 4
    }

    public enum JobDate
        {
        Collection = 0,
        Delivery = 1
    }

    /// <summary>
    /// Values come in blocks of ten by source: website 10s, pallet network 20s, import 40s, partner
    /// 60s. A new event should go in its source's block.
    /// </summary>
    public enum JobLifeCycleSource
    {
        Memo=0,
        WebSiteAccepted = 10,
        WebSiteAmendmentAccepted=11,
        WebSiteAmendmentRejected = 12,
        WebSiteCancellation=13,
        PalletNetworkAccepted=20,
        PalletNetworkAmendmentAccepted=21,
        PalletNetworkAmendmentRejected=22,
        PalletNetworkCancellation=23,
        PalletNetworkExported=24,
        PalletNetworkProofed=25,
        PalletNetworkImage=26,
        ImportedJobCreate = 40,
        ImportedJobAmend = 41,
        PartnerAccepted = 60,
        PartnerAmendmentAccepted = 61,
        PartnerAmendmentRejected = 62,
        PartnerCancellationAccepted = 63,
        PartnerCancellationRejected=64,
        PartnerExported = 65,
        PartnerProofed = 66,
        PartnerImage = 67
    }

    public enum JobNoteType
        {
        Notes = 0,
        DeliveryInstructions = 1,
        CollectionInstructions = 2
    }

    /// <summary>
    /// NotAllowed is 0, so a default status reads as NotAllowed, not NotExported.
    /// </summary>
    public enum LoadExportStatus
        {
        NotAllowed = 0,
        NotExported = 1,
        Amended = 2,
        Exported=3,
        Confirmed = 4
    }

    public enum MapDisplayOption
        {
        Off = 0,
        Left = 1,
        Top = 2,
        Right=3,
        Bottom = 4
}

    public enum MapPinColorOption
        {
        BlackAndWhite = 0,
        JobType = 1,
        WorkType = 2,
        DeliveryType=3
    }

    /// <summary>
    /// Values rise with the progress of a job from Outstanding (0) to Delivered (5), but Cancelled
    /// is 6, so a test such as status &gt;= Delivered is also true for cancelled jobs.
    /// </summary>
    public enum OverallJobStatus
        {
        Outstanding = 0,
        PickedUp = 1,
        EnRoute = 2,
        Arrived=3,
        UnLoading=4,
        Delivered=5,
        Cancelled=6
    }

    /// <summary>
    /// Resend has no explicit value and takes 4, one after Rejected.
    /// </summary>
    public enum PalletNetworkTransferStatus
        {
        NotSent = 0,
        Sent = 1,
        Accepted = 2,
        Rejected = 3,
        Resend
    }

    /// <summary>
    /// The numbering differs from PalletNetworkTransferStatus: Rejected is 1 here and 3 there, so
    /// the two types cannot be cast into each other.
    /// </summary>
    public enum PartnerTransferStatus
        {
        NotSent = 0,
        Rejected = 1,
        Sent = 2,
        Accepted = 3
    }

    public enum PlanningBy
    {
        Vehicle = 0,
        Trailer = 1,
        Driver = 2,
        Load = 3,
        Subcontractor = 4,
        Partner = 5,
        PalletNetwork = 6
    }

    /// <summary>
    /// Amend is 0, so a default response state reads as Amend, not Create.
    /// </summary>
    public enum PlanningResponseLoadState
        {
        Amend = 0,
        Create = 1,
        Delete = 2,
        Error = 3
    }

    public enum PrintInCurrency
        {
        Base = 0,
        Currency = 1
    }

    /// <summary>
    /// JobNumber is 0 here but 7 in InvoiceOrder, and the three type fields are 4 to 6 here against
    /// 8 to 10 there, so map between the two by name.
    /// </summary>
    public enum PrintOrder
        {
        JobNumber = 0,
        Customer = 1,
        CollectionDate = 2,
        DeliveryDate = 3,
        JobType=4,
        WorkType=5,
        DeliveryType=6
    }
    /// <summary>
    /// The order is the reverse of JobDate and SurchargeAppliedOn, where Collection is 0: here
    /// Delivery is 0, so a default value means delivery.
    /// </summary>
    public enum ProofDocumentFor
        {
        Delivery = 0,
        Collection = 1
    }
    public enum ProposedJobState
        {
        Outstanding = 0,
        Processing = 1,
        Complete = 2,
        Error = 3
    }

    public enum RateTypes
    {
        Value = 0,
        Quanitity = 1,
        Addition = 2
    }

    public enum RevenueAnalysisBreakdownOrder
        {
        RevenueHeading = 0,
        InvoiceNumber = 1
    }

    public enum RevenueReportOrder
        {
        Revenue = 0,
        Customer = 1,
        Driver = 2,
        Vehicle = 3,
        Subcontractor = 4,
        CustomerSubcontractor = 5,
        Analysis = 6,
        BulkOrder = 7,
        VehicleQuantity=8
    }

    /// <summary>
    /// None is 3, so a default revenue type is Vehicle.
    /// </summary>
    public enum RevenueType
        {
        Vehicle=0,
        Trailer=1,
        Subcontractor=2,
        None = 3,
    }

    /// <summary>Declares the state of an address entity; this is normally resolved by an external Geocoding partner.</summary>
    public enum RoutingState
        {
        None = 0,
        Invalid = 1,
        Pending = 2,
        Complete = 3
    }

    /// <summary>
    /// Collection fields 8 to 11 and delivery fields 12 to 15 are parallel blocks in the same
    /// order, so adding 4 turns a collection field into its delivery twin: CollectionPostcode 9
    /// becomes DeliveryPostcode 13.
    /// </summary>
    public enum SelectionFieldTypes
        {
        None = 0,
        JobType = 1,
        DeliveryType = 2,
        WorkType = 3,
        Depot = 4,
        OrderNumber = 5,
        Reference2 = 6,
        Reference3 = 7,
        CollectionDiaryLine = 8,
        CollectionPostcode = 9,
        CollectionArea = 10,
        CollectionRateZone = 11,
        DeliveryDiaryLine = 12,
        DeliveryPostcode = 13,
        DeliveryArea = 14,
        DeliveryRateZone = 15
    }

    public enum StageDateOption
        {
        Collection = 0,
        Delivery = 1,
        Load = 2
    }

    public enum StageProgressHistoryProcessed
        {
        Outstanding = 0,
        Complete = 1,
        Error = 2
    }

    /// <summary>
    /// Collection is 1 and Delivery 2 here, against 0 and 1 in StopType, so stage and stop types do
    /// not cast into each other.
    /// </summary>
    public enum StageType
        {
        [Description("Full move")]
        FullMove = 0,
        [Description("Collection")]
        Collection = 1,
        [Description("Delivery")]
        Delivery = 2,
        [Description("Trunk")]
        Trunk = 3,
    }

    /// <summary>
    /// Fortnightly is 2, after Monthly, so the numbers do not rank by period length; compare by
    /// member, not by size.
    /// </summary>
    public enum StandardJobRepeatFrequency
        {
        Weekly = 0,
        Monthly=1,
        Fortnightly=2
    }

    public enum StartAndEndDateType
        {
        [Description("Entered date")]
        EnteredDate = 0,
        [Description("Collection date")]
        CollectionDate = 1,
        [Description("Collection date & time")]
        CollectionDateTime = 2,
        [Description("Delivery date")]
        DeliveryDate = 3,
        [Description("Delivery date & time")]
        DeliveryDateTime = 4
    }

    /// <summary>
    /// Collect and Deliver are aliases with the same values, 0 and 1, so either spelling parses to
    /// the same stop type and a switch cannot list both.
    /// </summary>
    public enum StopType
        {
        Collection = 0,
        Delivery = 1,
        Collect = Collection,
        Deliver = Delivery,
    }

    /// <summary>
    /// Unknown at 666 is kept far from the real networks, so new networks can take 9 and above.
    /// </summary>
    public enum SupportedPalletNetwork
        {
        TPN = 0,
        Palletways = 1,
        Pallex = 2,
        Torvelin = 3,
        UPN = 4,
        Palletforce = 5,
        Hazchem=6,
        Fortec = 7,
        PartnerLink = 8,
        Unknown = 666
    }

    public enum SurchargeAppliedOn
    {
        Collection=0,
        Delivery = 1
    }

    /// <summary>
    /// Entered is 4 here while StartAndEndDateType has EnteredDate at 0, and each date option sits
    /// one lower here (CollectionDate 0 here, 1 there), so convert between them by name.
    /// </summary>
    public enum SyncOption
        {
        CollectionDate = 0,
        CollectionDateAndTime = 1,
        DeliveryDate = 2,
        DeliveryDateAndTime = 3,
        Entered = 4
    }

    /// <summary>
    /// Undefined is -1, so the default value is Chilled and not Undefined.
    /// </summary>
    public enum TemperatureType
        {
        Undefined = -1,
        Chilled = 0,
        Frozen = 1,
        NoTemperature = 2,
        /// <summary>
        /// An alias of NoTemperature, both 2, so once stored the two cannot be told apart.
        /// </summary>
        NotRequired = NoTemperature,
        SealNumber = 3,
        ReportReading = 4,
        None = 5
    }

    public enum TransferredOption
    {
        Outstanding = 0,
        Transferred = 1,
        AllJobsNotInvoiced=2
    }

    public enum WebCutOffTimeAttachedTo
    {
        DeliveryType = 0,
        JobType = 1,
        WorkType=2
    }

    /// <summary>
    /// Submitted is 0, so a default value reads as Submitted.
    /// </summary>
    public enum WebJobSubmissionState
    {
        Submitted = 0,
        Accepted = 1,
        Rejected = 2
    }

    /// <summary>
    /// NewJob is 0, so an unset web job type reads as a new job.
    /// </summary>
    public enum WebJobType
    {
        NewJob = 0,
        Amendment = 1,
        Cancellation = 2
    }
}
