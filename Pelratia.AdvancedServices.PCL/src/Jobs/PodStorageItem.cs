/*
 * Holds one stored proof-of-delivery document entry as a company-scoped data object. It carries
 * the account, job, load and customer references, the delivery, proof, document, filing and upload
 * dates, the document path and identifiers, a deleted flag and an internal flag. Each settable
 * property follows the same sequence: OnPropertyChanging decides whether to accept the value, then
 * the field is stored, validated and announced. The constructor replaces the null field
 * initialisers with "" inside a BeginInitialize/EndInitialize bracket, then marks the object new
 * and clean. ImageStream is read-only, and no member of this class assigns it.
 */
using System;

using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Derives from CompanyDataObject rather than BaseObject, but uses the same change hooks as
    /// PodDetail.
    /// </summary>
    public class PodStorageItem : CompanyDataObject
    {
        #region Private Declarations

        /// <summary>
        /// The null initialisers run first; the constructor then overwrites most of them with "".
        /// For a constructed item, only the dates and the image object remain null.
        /// </summary>
        private string account = null;
        private string jobNo = null;
        private string loadId = null;
        private string custRef = null;
        private DateTime? deliveryDate = null;
        private string goods = null;
        private string toAddress = null;
        private DateTime? podDate = null;
        private string podRef = null;
        private string nonConformanceCode = null;
        private string unitId = null;
        private DateTime? documentDate = null;
        private DateTime? filingDate = null;
        private string documentPath = null;
        /// <summary>
        /// The identifier is held as text, not as System.Guid. A new item has "", and no format is
        /// checked here.
        /// </summary>
        private string gUID = null;
        private DateTime? uploadDate = null;
        /// <summary>
        /// Only a flag. Setting it through Deleted does not remove the item from any collection.
        /// </summary>
        private bool deleted = false;
        private string ref2 = null;
        private string ref3 = null;
        private object imageStream = null;
        /// <summary>
        /// Backs the PODExportGuid property; it is text, like gUID, and starts as "".
        /// </summary>
        private string podExportGuid = null;
        /// <summary>
        /// Time is kept as text, separate from the nullable deliveryDate, so the two can be set
        /// independently.
        /// </summary>
        private string deliveryTime = null;
        /// <summary>
        /// Not assigned in the constructor, so it stays at its initialiser value of false.
        /// </summary>
        private bool isInternal = false;

        #endregion

        #region Public Declarations

        public string Account
        {
            get { return account; }
            set
            {
                // The field is written only when OnPropertyChanging returns true. A rejected value
                // leaves the old one in place, with no validation or notice. Every settable
                // property below repeats this pattern under its own name.
                if (this.OnPropertyChanging(this.account, value))
                {
                    this.account = value;

                    // Validation runs on the stored value before OnPropertyChanged tells
                    // listeners.
                    this.OnValidateProperty("Account");
                    this.OnPropertyChanged("Account");
                }
            }
        }

        public string JobNo
        {
            get { return jobNo; }
            set
            {
                if (this.OnPropertyChanging(this.jobNo, value))
                {
                    this.jobNo = value;

                    this.OnValidateProperty("JobNo");
                    this.OnPropertyChanged("JobNo");
                }
            }
        }

        public string LoadId
        {
            get { return loadId; }
            set
            {
                if (this.OnPropertyChanging(this.loadId, value))
                {
                    this.loadId = value;

                    this.OnValidateProperty("LoadId");
                    this.OnPropertyChanged("LoadId");
                }
            }
        }

        public string CustRef
        {
            get { return custRef; }
            set
            {
                if (this.OnPropertyChanging(this.custRef, value))
                {
                    this.custRef = value;

                    this.OnValidateProperty("CustRef");
                    this.OnPropertyChanged("CustRef");
                }
            }
        }

        /// <summary>
        /// Null until set; the constructor explicitly leaves it null.
        /// </summary>
        public DateTime? DeliveryDate
        {
            get { return deliveryDate; }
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

        public string Goods
        {
            get { return goods; }
            set
            {
                if (this.OnPropertyChanging(this.goods, value))
                {
                    this.goods = value;

                    this.OnValidateProperty("Goods");
                    this.OnPropertyChanged("Goods");
                }
            }
        }

        public string ToAddress
        {
            get { return toAddress; }
            set
            {
                if (this.OnPropertyChanging(this.toAddress, value))
                {
                    this.toAddress = value;

                    this.OnValidateProperty("ToAddress");
                    this.OnPropertyChanged("ToAddress");
                }
            }
        }

        /// <summary>
        /// Nullable, like the other dates; the constructor leaves it null.
        /// </summary>
        public DateTime? PodDate
        {
            get { return podDate; }
            set
            {
                if (this.OnPropertyChanging(this.podDate, value))
                {
                    this.podDate = value;

                    this.OnValidateProperty("PodDate");
                    this.OnPropertyChanged("PodDate");
                }
            }
        }

        public string PodRef
        {
            get { return podRef; }
            set
            {
                if (this.OnPropertyChanging(this.podRef, value))
                {
                    this.podRef = value;

                    this.OnValidateProperty("PodRef");
                    this.OnPropertyChanged("PodRef");
                }
            }
        }

        /// <summary>
        /// Starts as "", not null, so an unset code reads as empty text.
        /// </summary>
        public string NonConformanceCode
        {
            get { return nonConformanceCode; }
            set
            {
                if (this.OnPropertyChanging(this.nonConformanceCode, value))
                {
                    this.nonConformanceCode = value;

                    this.OnValidateProperty("NonConformanceCode");
                    this.OnPropertyChanged("NonConformanceCode");
                }
            }
        }

        public string UnitId
        {
            get { return unitId; }
            set
            {
                if (this.OnPropertyChanging(this.unitId, value))
                {
                    this.unitId = value;

                    this.OnValidateProperty("UnitId");
                    this.OnPropertyChanged("UnitId");
                }
            }
        }

        public DateTime? DocumentDate
        {
            get { return documentDate; }
            set
            {
                if (this.OnPropertyChanging(this.documentDate, value))
                {
                    this.documentDate = value;

                    this.OnValidateProperty("DocumentDate");
                    this.OnPropertyChanged("DocumentDate");
                }
            }
        }

        public DateTime? FilingDate
        {
            get { return filingDate; }
            set
            {
                if (this.OnPropertyChanging(this.filingDate, value))
                {
                    this.filingDate = value;

                    this.OnValidateProperty("FilingDate");
                    this.OnPropertyChanged("FilingDate");
                }
            }
        }

        public string DocumentPath
        {
            get { return documentPath; }
            set
            {
                if (this.OnPropertyChanging(this.documentPath, value))
                {
                    this.documentPath = value;

                    this.OnValidateProperty("DocumentPath");
                    this.OnPropertyChanged("DocumentPath");
                }
            }
        }

        /// <summary>
        /// The notice name is "GUID", the property name, not the field name gUID. A listener
        /// matching on names must use the property spelling.
        /// </summary>
        public string GUID
        {
            get { return gUID; }
            set
            {
                if (this.OnPropertyChanging(this.gUID, value))
                {
                    this.gUID = value;

                    this.OnValidateProperty("GUID");
                    this.OnPropertyChanged("GUID");
                }
            }
        }

        public DateTime? UploadDate
        {
            get { return uploadDate; }
            set
            {
                if (this.OnPropertyChanging(this.uploadDate, value))
                {
                    this.uploadDate = value;

                    this.OnValidateProperty("UploadDate");
                    this.OnPropertyChanged("UploadDate");
                }
            }
        }

        /// <summary>
        /// Goes through the normal hooks, so OnPropertyChanging can refuse a change to the deleted
        /// state just as for any other property.
        /// </summary>
        public bool Deleted
        {
            get { return deleted; }
            set
            {
                if (this.OnPropertyChanging(this.deleted, value))
                {
                    this.deleted = value;

                    this.OnValidateProperty("Deleted");
                    this.OnPropertyChanged("Deleted");
                }
            }
        }

        public string Ref2
        {
            get { return ref2; }
            set
            {
                if (this.OnPropertyChanging(this.ref2, value))
                {
                    this.ref2 = value;

                    this.OnValidateProperty("Ref2");
                    this.OnPropertyChanged("Ref2");
                }
            }
        }

        public string Ref3
        {
            get { return ref3; }
            set
            {
                if (this.OnPropertyChanging(this.ref3, value))
                {
                    this.ref3 = value;

                    this.OnValidateProperty("Ref3");
                    this.OnPropertyChanged("Ref3");
                }
            }
        }

        /// <summary>
        /// There is no setter, so callers can read this object but cannot replace it through this
        /// property.
        /// </summary>
        public object ImageStream
        {
            get { return this.imageStream; }
        }

        /// <summary>
        /// The notice name is "PODExportGuid", matching the property name rather than the field
        /// podExportGuid.
        /// </summary>
        public string PODExportGuid
        {
            get { return this.podExportGuid; }
            set
            {
                if (this.OnPropertyChanging(this.podExportGuid, value))
                {
                    this.podExportGuid = value;

                    this.OnValidateProperty("PODExportGuid");
                    this.OnPropertyChanged("PODExportGuid");
                }
            }
        }

        public string DeliveryTime
        {
            get { return deliveryTime; }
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
        /// Unlike the other fields, this one is not reset in the constructor, so it relies on its
        /// false initialiser.
        /// </summary>
        public bool IsInternal
        {
            get { return this.isInternal; }
            set
            {
                if (this.OnPropertyChanging(this.isInternal, value))
                {
                    this.isInternal = value;

                    this.OnValidateProperty("IsInternal");
                    this.OnPropertyChanged("IsInternal");
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The defaults are written to the fields, not through the properties, so none of the
        /// change or validation hooks fire while they are set.
        /// </summary>
        public PodStorageItem()
        {
            this.BeginInitialize();

            this.account = "";
            this.jobNo = "";
            this.loadId = "";
            this.custRef = "";
            // Set to null here even though the initialiser already did so. Every date field ends
            // up null for a new item.
            this.deliveryDate = null;
            this.goods = "";
            this.toAddress = "";
            this.podDate = null;
            this.podRef = "";
            this.nonConformanceCode = "";
            this.unitId = "";
            this.documentDate = null;
            this.filingDate = null;
            this.documentPath = "";
            this.gUID = "";
            this.uploadDate = null;
            // Repeats the initialiser's false. isInternal gets no such line.
            this.deleted = false;
            this.ref2 = "";
            this.ref3 = "";
            this.podExportGuid = "";
            this.deliveryTime = "";

            // Set before MarkClean, so the object counts as new from the moment it becomes clean.
            this.IsNew = true;
            
            // Called after every default and IsNew are in place, so anything it records covers
            // them. A default added after this call would fall outside it.
            this.MarkClean();
            // Closes the initialisation bracket opened at the top of the constructor; new defaults
            // belong between the two calls.
            this.EndInitialize();
        }

        #endregion
    }
}
