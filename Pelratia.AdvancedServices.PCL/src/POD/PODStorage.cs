/*
 * Describes one stored proof-of-delivery document through its job, load and customer references,
 * its goods and destination, its document, filing and upload dates, the location of the file and
 * the id of the export run that sent it. Every property follows one pattern. OnPropertyChanging
 * sees the old and new value, and only when it returns true is the field set, OnValidateProperty
 * run and OnPropertyChanged raised with the literal property name. No property updates another, so
 * related values such as the invoice number and its time must each be set by the caller.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    /// <summary>
    /// Stored proof-of-delivery document with its delivery, invoice and export details.
    /// </summary>
    public class PODStorage : CompanyDataObject
    {
        /// <summary>
        /// Because fields are assigned here rather than properties, none of the setter hooks fire
        /// while the defaults are laid down.
        /// </summary>
        public PODStorage() : base()
        {
            // Text fields default to empty and dates and flags to null, then the object is marked
            // new and clean.
            this.BeginInitialize();
            this.account = "";
            this.jobNo = "";
            this.loadId = "";
            this.custRef = "";
            // Null means not recorded, as opposed to a real date.
            this.deliveryDate = null;
            this.goods = "";
            this.toAddress = "";
            this.podDate = null;
            this.podRef = "";
            this.nonConformanceCode = "";
            this.unitID = "";
            this.documentDate = null;
            this.filingDate = null;
            this.documentPath = "";
            this.guid = "";
            this.uploadDate = null;
            // Deleted is three-state: null means unset, which is distinct from false.
            this.deleted = null;
            this.ref2 = "";
            this.ref3 = "";
            this.invoiceNo = "";
            this.invoiceDateTime = null;
            this.podExportGuid = "";
            // Delivery time is free text kept apart from DeliveryDate, so the two are never
            // combined here.
            this.deliveryTime = "";
            // IsInternal is also null until set.
            this.isInternal = null;
            this.IsNew = true;
            this.MarkClean();
            this.EndInitialize();
        }

        #region Properties

        private string account;
        public string Account
        {
            get { return account; }
            set
            {
                // Example: setting Account from its empty default calls OnPropertyChanging with ""
                // as the old value; only if that returns true does Account change and get
                // validated and announced.
                if(OnPropertyChanging(account, value))
                {
                    account = value;
                    OnValidateProperty("Account");
                    OnPropertyChanged("Account");
                }
            }
        }

        /// <summary>
        /// JobNo, LoadId and CustRef are separate text references; none is derived from another,
        /// and none is checked for uniqueness here.
        /// </summary>
        private string jobNo;
        public string JobNo
        {
            get { return jobNo; }
            set
            {
                if(OnPropertyChanging(jobNo, value))
                {
                    jobNo = value;
                    OnValidateProperty("JobNo");
                    OnPropertyChanged("JobNo");
                }
            }
        }

        private string loadId;
        public string LoadId
        {
            get { return loadId; }
            set
            {
                if(OnPropertyChanging(loadId, value))
                {
                    loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }

        private string custRef;
        public string CustRef
        {
            get { return custRef; }
            set
            {
                if(OnPropertyChanging(custRef, value))
                {
                    custRef = value;
                    OnValidateProperty("CustRef");
                    OnPropertyChanged("CustRef");
                }
            }
        }

        /// <summary>
        /// Being nullable, an unset delivery date stays distinct from DateTime.MinValue, so readers
        /// should test HasValue before reading Value, which throws when no date is present.
        /// </summary>
        private DateTime? deliveryDate;
        public DateTime? DeliveryDate
        {
            get { return deliveryDate; }
            set
            {
                // Going from null to a date still takes this path, and OnPropertyChanging receives
                // a null old value.
                if(OnPropertyChanging(deliveryDate, value))
                {
                    deliveryDate = value;
                    OnValidateProperty("DeliveryDate");
                    OnPropertyChanged("DeliveryDate");
                }
            }
        }

        private string goods;
        public string Goods
        {
            get { return goods; }
            set
            {
                if(OnPropertyChanging(goods, value))
                {
                    goods = value;
                    OnValidateProperty("Goods");
                    OnPropertyChanged("Goods");
                }
            }
        }

        private string toAddress;
        public string ToAddress
        {
            get { return toAddress; }
            set
            {
                if(OnPropertyChanging(toAddress, value))
                {
                    toAddress = value;
                    OnValidateProperty("ToAddress");
                    OnPropertyChanged("ToAddress");
                }
            }
        }

        /// <summary>
        /// Kept apart from DeliveryDate; nothing here keeps the two dates in step or checks their
        /// order.
        /// </summary>
        private DateTime? podDate;
        public DateTime? PODDate
        {
            get { return podDate; }
            set
            {
                if(OnPropertyChanging(podDate, value))
                {
                    podDate = value;
                    OnValidateProperty("PODDate");
                    OnPropertyChanged("PODDate");
                }
            }
        }

        private string podRef;
        public string PODRef
        {
            get { return podRef; }
            set
            {
                if(OnPropertyChanging(podRef, value))
                {
                    podRef = value;
                    OnValidateProperty("PODRef");
                    OnPropertyChanged("PODRef");
                }
            }
        }

        /// <summary>
        /// The code starts empty, and this class gives no meaning to any particular code value.
        /// </summary>
        private string nonConformanceCode;
        public string NonConformanceCode
        {
            get { return nonConformanceCode; }
            set
            {
                if(OnPropertyChanging(nonConformanceCode, value))
                {
                    nonConformanceCode = value;
                    OnValidateProperty("NonConformanceCode");
                    OnPropertyChanged("NonConformanceCode");
                }
            }
        }

        private string unitID;
        public string UnitID
        {
            get { return unitID; }
            set
            {
                if(OnPropertyChanging(unitID, value))
                {
                    unitID = value;
                    OnValidateProperty("UnitID");
                    OnPropertyChanged("UnitID");
                }
            }
        }

        /// <summary>
        /// Nothing here requires the filing date to follow the document date; the two can be set in
        /// any order or left null.
        /// </summary>
        private DateTime? documentDate;
        public DateTime? DocumentDate
        {
            get { return documentDate; }
            set
            {
                if(OnPropertyChanging(documentDate, value))
                {
                    documentDate = value;
                    OnValidateProperty("DocumentDate");
                    OnPropertyChanged("DocumentDate");
                }
            }
        }

        private DateTime? filingDate;
        public DateTime? FilingDate
        {
            get { return filingDate; }
            set
            {
                if(OnPropertyChanging(filingDate, value))
                {
                    filingDate = value;
                    OnValidateProperty("FilingDate");
                    OnPropertyChanged("FilingDate");
                }
            }
        }

        /// <summary>
        /// Location of the stored document file.
        /// </summary>
        private string documentPath;
        public string DocumentPath
        {
            get { return documentPath; }
            set
            {
                // The path is stored as text and is not checked against the file system or for its
                // format.
                if(OnPropertyChanging(documentPath, value))
                {
                    documentPath = value;
                    OnValidateProperty("DocumentPath");
                    OnPropertyChanged("DocumentPath");
                }
            }
        }

        /// <summary>
        /// This property shadows System.Guid by name inside this class, so code here that needs the
        /// type must qualify it.
        /// </summary>
        private string guid;
        public string Guid
        {
            get { return guid; }
            set
            {
                if(OnPropertyChanging(guid, value))
                {
                    guid = value;
                    OnValidateProperty("Guid");
                    OnPropertyChanged("Guid");
                }
            }
        }

        /// <summary>
        /// Null until a caller sets it; unlike the queue records that default their dates to
        /// DateTime.Now, this constructor does not stamp an upload time.
        /// </summary>
        private DateTime? uploadDate;
        public DateTime? UploadDate
        {
            get { return uploadDate; }
            set
            {
                if(OnPropertyChanging(uploadDate, value))
                {
                    uploadDate = value;
                    OnValidateProperty("UploadDate");
                    OnPropertyChanged("UploadDate");
                }
            }
        }

        /// <summary>
        /// Setting it to false from null still counts as a change and raises events.
        /// </summary>
        private bool? deleted;
        public bool? Deleted
        {
            get { return deleted; }
            set
            {
                // With a bool? value, Deleted == true treats null and false alike, while Deleted
                // == false leaves out null, so readers must choose their comparison on purpose.
                if(OnPropertyChanging(deleted, value))
                {
                    deleted = value;
                    OnValidateProperty("Deleted");
                    OnPropertyChanged("Deleted");
                }
            }
        }

        /// <summary>
        /// Ref2 and Ref3 are extra free-text references with empty defaults, and no rule ties them
        /// to CustRef.
        /// </summary>
        private string ref2;
        public string Ref2
        {
            get { return ref2; }
            set
            {
                if(OnPropertyChanging(ref2, value))
                {
                    ref2 = value;
                    OnValidateProperty("Ref2");
                    OnPropertyChanged("Ref2");
                }
            }
        }

        private string ref3;
        public string Ref3
        {
            get { return ref3; }
            set
            {
                if(OnPropertyChanging(ref3, value))
                {
                    ref3 = value;
                    OnValidateProperty("Ref3");
                    OnPropertyChanged("Ref3");
                }
            }
        }

        /// <summary>
        /// InvoiceNo and InvoiceDateTime are set separately, so a document can hold one without the
        /// other.
        /// </summary>
        private string invoiceNo;
        public string InvoiceNo
        {
            get { return invoiceNo; }
            set
            {
                if(OnPropertyChanging(invoiceNo, value))
                {
                    invoiceNo = value;
                    OnValidateProperty("InvoiceNo");
                    OnPropertyChanged("InvoiceNo");
                }
            }
        }

        private DateTime? invoiceDateTime;
        public DateTime? InvoiceDateTime
        {
            get { return invoiceDateTime; }
            set
            {
                if(OnPropertyChanging(invoiceDateTime, value))
                {
                    invoiceDateTime = value;
                    OnValidateProperty("InvoiceDateTime");
                    OnPropertyChanged("InvoiceDateTime");
                }
            }
        }

        /// <summary>
        /// Matches PODExportQueue.ExportGuid for the run that sent this document; it is empty until
        /// exported.
        /// </summary>
        private string podExportGuid;
        public string PodExportGuid
        {
            get { return podExportGuid; }
            set
            {
                if(OnPropertyChanging(podExportGuid, value))
                {
                    podExportGuid = value;
                    OnValidateProperty("PodExportGuid");
                    OnPropertyChanged("PodExportGuid");
                }
            }
        }

        /// <summary>
        /// Because this is text, its format is not checked here, and a string that does not parse
        /// as a time is stored as given.
        /// </summary>
        private string deliveryTime;
        public string DeliveryTime
        {
            get { return deliveryTime; }
            set
            {
                if(OnPropertyChanging(deliveryTime, value))
                {
                    deliveryTime = value;
                    OnValidateProperty("DeliveryTime");
                    OnPropertyChanged("DeliveryTime");
                }
            }
        }

        /// <summary>
        /// This follows the same three-state rule as Deleted, so null, false and true are all
        /// distinct values that OnPropertyChanging can see.
        /// </summary>
        private bool? isInternal;
        public bool? IsInternal
        {
            get { return isInternal; }
            set
            {
                if(OnPropertyChanging(isInternal, value))
                {
                    isInternal = value;
                    OnValidateProperty("IsInternal");
                    OnPropertyChanged("IsInternal");
                }
            }
        }
        #endregion
    }
}
