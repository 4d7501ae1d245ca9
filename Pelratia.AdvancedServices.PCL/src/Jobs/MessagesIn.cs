/*
 * Holds one incoming job message as a flat record: identifiers, company, user and tracking
 * numbers, load details, addresses and times, status fields, POD fields, conformance, notes,
 * customer contact, five configuration strings, a rejection reason, a barcode and a location.
 * Every property except Geopoint uses the same gated setter: OnPropertyChanging decides whether
 * the new value is taken, then OnValidateProperty and OnPropertyChanged run with the property
 * name. The constructor writes fields directly, leaving every string non-null, every nullable date
 * null and Geopoint holding a new GeoPoint.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// The OnPropertyChanging, OnValidateProperty and OnPropertyChanged hooks used by the setters
    /// are inherited through BaseObject.
    /// </summary>
    public class MessagesIn : BaseObject
    {
        #region Private Fields

        /// <summary>
        /// Starts as Guid.Empty until RecId is assigned.
        /// </summary>
        private Guid recId;
        private String id;
        private String refId;
        /// <summary>
        /// companyId, trackId and traceId are plain integers that the constructor leaves at 0.
        /// </summary>
        private Int32 companyId;
        private String userId;
        private Int32 trackId;
        private Int32 traceId;
        private String loadId;
        /// <summary>
        /// Every date field is a nullable DateTime that the constructor does not set. So loadDate,
        /// messageDateTime, collectDateTime, deliveryDateTime, pODDate, informedDateTime and
        /// actualDateTime are null until assigned, and readers need HasValue before Value.
        /// </summary>
        private DateTime? loadDate;
        private DateTime? messageDateTime;
        private String ref1;
        private String goods1;
        /// <summary>
        /// A Double starting at 0.0; fractional quantities are stored as they are, with no rounding
        /// in this class.
        /// </summary>
        private Double quantity1;
        private String fromAddress;
        private String toAddress;
        private DateTime? collectDateTime;
        private DateTime? deliveryDateTime;
        /// <summary>
        /// status, statusCode and statusExtra are three separate strings, and nothing in this class
        /// derives one from another.
        /// </summary>
        private String status;
        private String statusCode;
        private String statusExtra;
        /// <summary>
        /// A Boolean starting at false, separate from the string fields pODRef, pODRef2 and pODBy,
        /// which start as empty strings.
        /// </summary>
        private Boolean pOD;
        private String pODRef;
        private String pODRef2;
        private String pODBy;
        private DateTime? pODDate;
        private String conformance;
        private String confReason;
        /// <summary>
        /// Held as a string and initialised to empty; this class neither decodes nor checks its
        /// contents.
        /// </summary>
        private String signatureData;
        private String vehicle;
        private String jobId;
        private String splitCode;
        /// <summary>
        /// An integer starting at 0, paired with the string splitCode.
        /// </summary>
        private Int32 splitSeq;
        private String batch;
        private String aType;
        private String aTypeDesc;
        private String stageType;
        /// <summary>
        /// conformance, confReason, conformed, confCustRef and confOurRef are independent strings,
        /// and all start empty.
        /// </summary>
        private String conformed;
        private String confCustRef;
        private String notes1;
        private String notes2;
        private String notes3;
        /// <summary>
        /// Held as a string, not a Boolean, beside the nullable informedDateTime.
        /// </summary>
        private String customerInformed;
        private DateTime? informedDateTime;
        private String customerName;
        private String informedBy;
        private String confOurRef;
        /// <summary>
        /// The five configStr fields are free strings with no meaning assigned in this class, and
        /// each starts empty.
        /// </summary>
        private String configStr1;
        private String configStr2;
        private String configStr3;
        private String configStr4;
        private String configStr5;
        private DateTime? actualDateTime;
        private String rejectionReason;
        /// <summary>
        /// A string starting empty; no format is checked here.
        /// </summary>
        private String barcode;
        /// <summary>
        /// The only reference field that is not a string; the constructor gives it a new GeoPoint,
        /// so Geopoint is non-null on a fresh instance.
        /// </summary>
        private GeoPoint geopoint;
        /// <summary>
        /// A string rather than a Boolean, so any text can be stored; it starts empty.
        /// </summary>
        private String customerOwnPaperworkReceived;

        #endregion

        #region Public properties

        /// <summary>
        /// This is the setter pattern shared by the properties. OnPropertyChanging receives the old
        /// and new value and acts as a gate: when it returns false, the field keeps its old value
        /// and neither validation nor notification runs. When it returns true, the field is written
        /// first, so OnValidateProperty sees the new value, and OnPropertyChanged fires after
        /// validation. The names are string literals and must match the property name exactly.
        /// </summary>
        public Guid RecId { get { return this.recId; } set { if (this.OnPropertyChanging(this.recId, value)) { this.recId = value; this.OnValidateProperty("RecId"); this.OnPropertyChanged("RecId"); } } }
        public String Id { get { return this.id; } set { if (this.OnPropertyChanging(this.id, value)) { this.id = value; this.OnValidateProperty("Id"); this.OnPropertyChanged("Id"); } } }
        public String RefId { get { return this.refId; } set { if (this.OnPropertyChanging(this.refId, value)) { this.refId = value; this.OnValidateProperty("RefId"); this.OnPropertyChanged("RefId"); } } }
        public Int32 CompanyId { get { return this.companyId; } set { if (this.OnPropertyChanging(this.companyId, value)) { this.companyId = value; this.OnValidateProperty("CompanyId"); this.OnPropertyChanged("CompanyId"); } } }
        public String UserId { get { return this.userId; } set { if (this.OnPropertyChanging(this.userId, value)) { this.userId = value; this.OnValidateProperty("UserId"); this.OnPropertyChanged("UserId"); } } }
        /// <summary>
        /// TrackId and TraceId take any Int32, including 0 and negatives; no range check is made
        /// here beyond whatever OnValidateProperty applies.
        /// </summary>
        public Int32 TrackId { get { return this.trackId; } set { if (this.OnPropertyChanging(this.trackId, value)) { this.trackId = value; this.OnValidateProperty("TrackId"); this.OnPropertyChanged("TrackId"); } } }
        public Int32 TraceId { get { return this.traceId; } set { if (this.OnPropertyChanging(this.traceId, value)) { this.traceId = value; this.OnValidateProperty("TraceId"); this.OnPropertyChanged("TraceId"); } } }
        public String LoadId { get { return this.loadId; } set { if (this.OnPropertyChanging(this.loadId, value)) { this.loadId = value; this.OnValidateProperty("LoadId"); this.OnPropertyChanged("LoadId"); } } }
        /// <summary>
        /// A nullable setter passes null through the same gate, so clearing a date is also subject
        /// to OnPropertyChanging and validation.
        /// </summary>
        public DateTime? LoadDate { get { return this.loadDate; } set { if (this.OnPropertyChanging(this.loadDate, value)) { this.loadDate = value; this.OnValidateProperty("LoadDate"); this.OnPropertyChanged("LoadDate"); } } }
        public DateTime? MessageDateTime { get { return this.messageDateTime; } set { if (this.OnPropertyChanging(this.messageDateTime, value)) { this.messageDateTime = value; this.OnValidateProperty("MessageDateTime"); this.OnPropertyChanged("MessageDateTime"); } } }
        public String Ref1 { get { return this.ref1; } set { if (this.OnPropertyChanging(this.ref1, value)) { this.ref1 = value; this.OnValidateProperty("Ref1"); this.OnPropertyChanged("Ref1"); } } }
        public String Goods1 { get { return this.goods1; } set { if (this.OnPropertyChanging(this.goods1, value)) { this.goods1 = value; this.OnValidateProperty("Goods1"); this.OnPropertyChanged("Goods1"); } } }
        /// <summary>
        /// The value is handed to OnPropertyChanging as a Double; no unit or precision is enforced
        /// at this level.
        /// </summary>
        public Double Quantity1 { get { return this.quantity1; } set { if (this.OnPropertyChanging(this.quantity1, value)) { this.quantity1 = value; this.OnValidateProperty("Quantity1"); this.OnPropertyChanged("Quantity1"); } } }
        public String FromAddress { get { return this.fromAddress; } set { if (this.OnPropertyChanging(this.fromAddress, value)) { this.fromAddress = value; this.OnValidateProperty("FromAddress"); this.OnPropertyChanged("FromAddress"); } } }
        public String ToAddress { get { return this.toAddress; } set { if (this.OnPropertyChanging(this.toAddress, value)) { this.toAddress = value; this.OnValidateProperty("ToAddress"); this.OnPropertyChanged("ToAddress"); } } }
        public DateTime? CollectDateTime { get { return this.collectDateTime; } set { if (this.OnPropertyChanging(this.collectDateTime, value)) { this.collectDateTime = value; this.OnValidateProperty("CollectDateTime"); this.OnPropertyChanged("CollectDateTime"); } } }
        public DateTime? DeliveryDateTime { get { return this.deliveryDateTime; } set { if (this.OnPropertyChanging(this.deliveryDateTime, value)) { this.deliveryDateTime = value; this.OnValidateProperty("DeliveryDateTime"); this.OnPropertyChanged("DeliveryDateTime"); } } }
        /// <summary>
        /// Setting Status leaves StatusCode and StatusExtra as they were, so each must be assigned
        /// on its own.
        /// </summary>
        public String Status { get { return this.status; } set { if (this.OnPropertyChanging(this.status, value)) { this.status = value; this.OnValidateProperty("Status"); this.OnPropertyChanged("Status"); } } }
        public String StatusCode { get { return this.statusCode; } set { if (this.OnPropertyChanging(this.statusCode, value)) { this.statusCode = value; this.OnValidateProperty("StatusCode"); this.OnPropertyChanged("StatusCode"); } } }
        public String StatusExtra { get { return this.statusExtra; } set { if (this.OnPropertyChanging(this.statusExtra, value)) { this.statusExtra = value; this.OnValidateProperty("StatusExtra"); this.OnPropertyChanged("StatusExtra"); } } }
        /// <summary>
        /// POD is the Boolean flag. PODRef, PODRef2, PODBy and PODDate are independent properties,
        /// and setting POD changes none of them.
        /// </summary>
        public Boolean POD { get { return this.pOD; } set { if (this.OnPropertyChanging(this.pOD, value)) { this.pOD = value; this.OnValidateProperty("POD"); this.OnPropertyChanged("POD"); } } }
        public String PODRef { get { return this.pODRef; } set { if (this.OnPropertyChanging(this.pODRef, value)) { this.pODRef = value; this.OnValidateProperty("PODRef"); this.OnPropertyChanged("PODRef"); } } }
        public String PODRef2 { get { return this.pODRef2; } set { if (this.OnPropertyChanging(this.pODRef2, value)) { this.pODRef2 = value; this.OnValidateProperty("PODRef2"); this.OnPropertyChanged("PODRef2"); } } }
        public String PODBy { get { return this.pODBy; } set { if (this.OnPropertyChanging(this.pODBy, value)) { this.pODBy = value; this.OnValidateProperty("PODBy"); this.OnPropertyChanged("PODBy"); } } }
        public DateTime? PODDate { get { return this.pODDate; } set { if (this.OnPropertyChanging(this.pODDate, value)) { this.pODDate = value; this.OnValidateProperty("PODDate"); this.OnPropertyChanged("PODDate"); } } }
        public String Conformance { get { return this.conformance; } set { if (this.OnPropertyChanging(this.conformance, value)) { this.conformance = value; this.OnValidateProperty("Conformance"); this.OnPropertyChanged("Conformance"); } } }
        public String ConfReason { get { return this.confReason; } set { if (this.OnPropertyChanging(this.confReason, value)) { this.confReason = value; this.OnValidateProperty("ConfReason"); this.OnPropertyChanged("ConfReason"); } } }
        /// <summary>
        /// The whole string is passed to OnPropertyChanging and OnValidateProperty like any other
        /// string property.
        /// </summary>
        public String SignatureData { get { return this.signatureData; } set { if (this.OnPropertyChanging(this.signatureData, value)) { this.signatureData = value; this.OnValidateProperty("SignatureData"); this.OnPropertyChanged("SignatureData"); } } }
        public String Vehicle { get { return this.vehicle; } set { if (this.OnPropertyChanging(this.vehicle, value)) { this.vehicle = value; this.OnValidateProperty("Vehicle"); this.OnPropertyChanged("Vehicle"); } } }
        public String JobId { get { return this.jobId; } set { if (this.OnPropertyChanging(this.jobId, value)) { this.jobId = value; this.OnValidateProperty("JobId"); this.OnPropertyChanged("JobId"); } } }
        public String SplitCode { get { return this.splitCode; } set { if (this.OnPropertyChanging(this.splitCode, value)) { this.splitCode = value; this.OnValidateProperty("SplitCode"); this.OnPropertyChanged("SplitCode"); } } }
        /// <summary>
        /// SplitSeq and SplitCode are set separately; nothing here keeps them consistent with each
        /// other.
        /// </summary>
        public Int32 SplitSeq { get { return this.splitSeq; } set { if (this.OnPropertyChanging(this.splitSeq, value)) { this.splitSeq = value; this.OnValidateProperty("SplitSeq"); this.OnPropertyChanged("SplitSeq"); } } }
        public String Batch { get { return this.batch; } set { if (this.OnPropertyChanging(this.batch, value)) { this.batch = value; this.OnValidateProperty("Batch"); this.OnPropertyChanged("Batch"); } } }
        public String AType { get { return this.aType; } set { if (this.OnPropertyChanging(this.aType, value)) { this.aType = value; this.OnValidateProperty("AType"); this.OnPropertyChanged("AType"); } } }
        public String ATypeDesc { get { return this.aTypeDesc; } set { if (this.OnPropertyChanging(this.aTypeDesc, value)) { this.aTypeDesc = value; this.OnValidateProperty("ATypeDesc"); this.OnPropertyChanged("ATypeDesc"); } } }
        public String StageType { get { return this.stageType; } set { if (this.OnPropertyChanging(this.stageType, value)) { this.stageType = value; this.OnValidateProperty("StageType"); this.OnPropertyChanged("StageType"); } } }
        public String Conformed { get { return this.conformed; } set { if (this.OnPropertyChanging(this.conformed, value)) { this.conformed = value; this.OnValidateProperty("Conformed"); this.OnPropertyChanged("Conformed"); } } }
        public String ConfCustRef { get { return this.confCustRef; } set { if (this.OnPropertyChanging(this.confCustRef, value)) { this.confCustRef = value; this.OnValidateProperty("ConfCustRef"); this.OnPropertyChanged("ConfCustRef"); } } }
        public String Notes1 { get { return this.notes1; } set { if (this.OnPropertyChanging(this.notes1, value)) { this.notes1 = value; this.OnValidateProperty("Notes1"); this.OnPropertyChanged("Notes1"); } } }
        public String Notes2 { get { return this.notes2; } set { if (this.OnPropertyChanging(this.notes2, value)) { this.notes2 = value; this.OnValidateProperty("Notes2"); this.OnPropertyChanged("Notes2"); } } }
        public String Notes3 { get { return this.notes3; } set { if (this.OnPropertyChanging(this.notes3, value)) { this.notes3 = value; this.OnValidateProperty("Notes3"); this.OnPropertyChanged("Notes3"); } } }
        public String CustomerInformed { get { return this.customerInformed; } set { if (this.OnPropertyChanging(this.customerInformed, value)) { this.customerInformed = value; this.OnValidateProperty("CustomerInformed"); this.OnPropertyChanged("CustomerInformed"); } } }
        /// <summary>
        /// Assigning null clears the time only; CustomerInformed, CustomerName and InformedBy are
        /// not cleared with it.
        /// </summary>
        public DateTime? InformedDateTime { get { return this.informedDateTime; } set { if (this.OnPropertyChanging(this.informedDateTime, value)) { this.informedDateTime = value; this.OnValidateProperty("InformedDateTime"); this.OnPropertyChanged("InformedDateTime"); } } }
        public String CustomerName { get { return this.customerName; } set { if (this.OnPropertyChanging(this.customerName, value)) { this.customerName = value; this.OnValidateProperty("CustomerName"); this.OnPropertyChanged("CustomerName"); } } }
        public String InformedBy { get { return this.informedBy; } set { if (this.OnPropertyChanging(this.informedBy, value)) { this.informedBy = value; this.OnValidateProperty("InformedBy"); this.OnPropertyChanged("InformedBy"); } } }
        public String ConfOurRef { get { return this.confOurRef; } set { if (this.OnPropertyChanging(this.confOurRef, value)) { this.confOurRef = value; this.OnValidateProperty("ConfOurRef"); this.OnPropertyChanged("ConfOurRef"); } } }
        /// <summary>
        /// ConfigStr1 to ConfigStr5 differ only in the field and name they use, so each literal
        /// must match its own property or the wrong name is notified.
        /// </summary>
        public String ConfigStr1 { get { return this.configStr1; } set { if (this.OnPropertyChanging(this.configStr1, value)) { this.configStr1 = value; this.OnValidateProperty("ConfigStr1"); this.OnPropertyChanged("ConfigStr1"); } } }
        public String ConfigStr2 { get { return this.configStr2; } set { if (this.OnPropertyChanging(this.configStr2, value)) { this.configStr2 = value; this.OnValidateProperty("ConfigStr2"); this.OnPropertyChanged("ConfigStr2"); } } }
        public String ConfigStr3 { get { return this.configStr3; } set { if (this.OnPropertyChanging(this.configStr3, value)) { this.configStr3 = value; this.OnValidateProperty("ConfigStr3"); this.OnPropertyChanged("ConfigStr3"); } } }
        public String ConfigStr4 { get { return this.configStr4; } set { if (this.OnPropertyChanging(this.configStr4, value)) { this.configStr4 = value; this.OnValidateProperty("ConfigStr4"); this.OnPropertyChanged("ConfigStr4"); } } }
        public String ConfigStr5 { get { return this.configStr5; } set { if (this.OnPropertyChanging(this.configStr5, value)) { this.configStr5 = value; this.OnValidateProperty("ConfigStr5"); this.OnPropertyChanged("ConfigStr5"); } } }
        public DateTime? ActualDateTime { get { return this.actualDateTime; } set { if (this.OnPropertyChanging(this.actualDateTime, value)) { this.actualDateTime = value; this.OnValidateProperty("ActualDateTime"); this.OnPropertyChanged("ActualDateTime"); } } }
        public String RejectionReason { get { return this.rejectionReason; } set { if (this.OnPropertyChanging(this.rejectionReason, value)) { this.rejectionReason = value; this.OnValidateProperty("RejectionReason"); this.OnPropertyChanged("RejectionReason"); } } }
        public String Barcode { get { return this.barcode; } set { if (this.OnPropertyChanging(this.barcode, value)) { this.barcode = value; this.OnValidateProperty("Barcode"); this.OnPropertyChanged("Barcode"); } } }
        /// <summary>
        /// Geopoint is the one setter outside the pattern. It assigns and raises OnPropertyChanged
        /// without calling OnPropertyChanging or OnValidateProperty, so it cannot be vetoed, is not
        /// validated, and notifies even when the same point is assigned again.
        /// </summary>
        public GeoPoint Geopoint { get { return this.geopoint; } set { this.geopoint = value; this.OnPropertyChanged("Geopoint"); } }
        /// <summary>
        /// A new property added after this one needs a field, an empty-string default in the
        /// constructor if it is a string, and the same three calls with a matching name.
        /// </summary>
        public String CustomerOwnPaperworkReceived { get { return this.customerOwnPaperworkReceived; } set { if (this.OnPropertyChanging(this.customerOwnPaperworkReceived, value)) { this.customerOwnPaperworkReceived = value; this.OnValidateProperty("CustomerOwnPaperworkReceived"); this.OnPropertyChanged("CustomerOwnPaperworkReceived"); } } }

        #endregion

        #region Constructors

        /// <summary>
        /// Fields are written directly rather than through the properties, so construction runs no
        /// OnPropertyChanging, validation or change notification.
        /// </summary>
        public MessagesIn()
        {
            this.recId = Guid.Empty;
            // Every string field is set to "" here, so reads return empty rather than null. The
            // integers, the Double, the Boolean and the nullable dates keep their defaults of 0,
            // 0.0, false and null.
            this.id = "";
            this.refId = "";
            this.userId = "";
            this.loadId = "";
            this.ref1 = "";
            this.goods1 = "";
            this.fromAddress = "";
            this.toAddress = "";
            this.status = "";
            this.statusCode = "";
            this.statusExtra = "";
            this.pODRef = "";
            this.pODRef2 = "";
            this.pODBy = "";
            this.conformance = "";
            this.confReason = "";
            this.signatureData = "";
            this.vehicle = "";
            this.jobId = "";
            this.splitCode = "";
            this.batch = "";
            this.aType = "";
            this.aTypeDesc = "";
            this.stageType = "";
            this.conformed = "";
            this.confCustRef = "";
            this.notes1 = "";
            this.notes2 = "";
            this.notes3 = "";
            this.customerInformed = "";
            this.customerName = "";
            this.informedBy = "";
            this.confOurRef = "";
            this.configStr1 = "";
            this.configStr2 = "";
            this.configStr3 = "";
            this.configStr4 = "";
            this.configStr5 = "";
            this.rejectionReason = "";
            this.barcode = "";
            this.customerOwnPaperworkReceived = "";
            // Uses GeoPoint's parameterless constructor; its coordinates are whatever that
            // constructor sets, and this class does not change them.
            this.geopoint = new GeoPoint();
        }

        #endregion
    }
}
