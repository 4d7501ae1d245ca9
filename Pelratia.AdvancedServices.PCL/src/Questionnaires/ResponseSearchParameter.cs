/*
 * Holds the filter values chosen for a search over questionnaire responses and announces each
 * change, so a search form can bind to them. Session, company, completed-by and general date
 * values go through setters gated by OnPropertyChanging. Job number, collection date, delivery
 * date and selection values always assign and notify. DefaultParameters builds a filter covering
 * the last seven days for one session, company and user, and ToString turns the FromDate/ToDate
 * pair into a short label. The status names and the definition list supply the choice controls.
 */
namespace Pelratia.AdvancedServices.Questionnaires
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using System.Linq.Expressions;

    /// <summary>
    /// Implements the key attributes for conducting a specialised search.
    /// </summary>
    [Serializable]
    public class ResponseSearchParameter : BaseObject
    {
        private string sessionId;
        private int companyId;
        /// <summary>
        /// Null means an open bound; ToString reads only this pair of dates.
        /// </summary>
        private DateTime? fromDate;
        private string completedBy;
        private int completedById;
        private DateTime? toDate;
        private string originatingDeviceSerialNumber;
        /// <summary>
        /// The operators, the job numbers and completedById keep their type defaults, which is zero
        /// for the numbers.
        /// </summary>
        private NumericOperators jobNumberRangeMethod;
        private int fromJobNumber;
        private int toJobNumber;
        private DateOperators collectionDateRangeMethod;
        /// <summary>
        /// The collection and delivery bounds default to the moment the object is built, unlike
        /// FromDate and ToDate, which start null.
        /// </summary>
        private DateTime? fromCollectionDate = DateTime.Now;
        private DateTime? toCollectionDate = DateTime.Now;
        private DateOperators deliveryDateRangeMethod;
        private DateTime? fromDeliveryDate = DateTime.Now;
        private DateTime? toDeliveryDate = DateTime.Now;
        private Definition selectedDefinition;

        private string selectedInspectionStatus;

        private string applicationIdentifier;

        private string subjectGuidOne;

        /// <summary>
        /// Created once per instance; the setter can replace the whole collection and raises a
        /// change when it does.
        /// </summary>
        private SuspendableObservableCollection<Definition> definitionTemplateCollectionWithAllOption =

            new SuspendableObservableCollection<Definition>();

        public ResponseSearchParameter()
        {
            // CompanyId starts at -1 and both general dates start at null, so a fresh instance has
            // no company and no date range until they are set, for example by DefaultParameters.
            this.companyId = -1;
            this.fromDate = null;
            this.toDate = null;
            this.originatingDeviceSerialNumber = string.Empty;
        }

        /// <summary>
        /// Gets or sets the SessionId attribute.
        /// </summary>
        public string SessionId
        {
            get
            {
                return this.sessionId;
            }
            set
            {
                // Gated pattern used through OriginatingDeviceSerialNumber: the value is stored
                // only when OnPropertyChanging returns true, then it is validated and announced.
                if (this.OnPropertyChanging(this.sessionId, value) == true)
                {
                    this.sessionId = value;
                    this.OnValidateProperty("SessionId");
                    this.OnPropertyChanged("SessionId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompanyId attribute.
        /// </summary>
        public int CompanyId
        {
            get
            {
                return this.companyId;
            }
            set
            {
                if (this.OnPropertyChanging(this.companyId, value) == true)
                {
                    this.companyId = value;
                    this.OnValidateProperty("CompanyId");
                    this.OnPropertyChanged("CompanyId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the FromDate attribute.
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return this.fromDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.fromDate, value) == true)
                {
                    this.fromDate = value;
                    this.OnValidateProperty("FromDate");
                    this.OnPropertyChanged("FromDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompletedBy attribute.
        /// </summary>
        public string CompletedBy
        {
            get
            {
                return this.completedBy;
            }
            set
            {
                if (this.OnPropertyChanging(this.completedBy, value) == true)
                {
                    this.completedBy = value;
                    this.OnValidateProperty("CompletedBy");
                    this.OnPropertyChanged("CompletedBy");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompletedById attribute.
        /// </summary>
        public int CompletedById
        {
            get
            {
                return this.completedById;
            }
            set
            {
                if (this.OnPropertyChanging(this.completedById, value) == true)
                {
                    this.completedById = value;
                    this.OnValidateProperty("CompletedById");
                    this.OnPropertyChanged("CompletedById");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ToDate attribute.
        /// </summary>
        public DateTime? ToDate
        {
            get
            {
                return this.toDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.toDate, value) == true)
                {
                    this.toDate = value;
                    this.OnValidateProperty("ToDate");
                    this.OnPropertyChanged("ToDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the OriginatingDeviceSerialNumber attribute.
        /// </summary>
        public string OriginatingDeviceSerialNumber
        {
            get
            {
                return this.originatingDeviceSerialNumber;
            }
            set
            {
                if (this.OnPropertyChanging(this.originatingDeviceSerialNumber, value) == true)
                {
                    this.originatingDeviceSerialNumber = value;
                    this.OnValidateProperty("OriginatingDeviceSerialNumber");
                    this.OnPropertyChanged("OriginatingDeviceSerialNumber");
                }
            }
        }

        public NumericOperators JobNumberRangeMethod
        {
            get
            {
                return this.jobNumberRangeMethod;
            }
            set
            {
                // From here on the setters skip OnPropertyChanging: every assignment, even of the
                // same value, is stored, validated and announced.
                this.jobNumberRangeMethod = value;
                this.OnValidateProperty("JobNumberRangeMethod");
                this.OnPropertyChanged("JobNumberRangeMethod");
            }
        }

        public int FromJobNumber
        {
            get
            {
                return this.fromJobNumber;
            }
            set
            {
                this.fromJobNumber = value;
                this.OnValidateProperty("FromJobNumber");
                this.OnPropertyChanged("FromJobNumber");
            }
        }

        public int ToJobNumber
        {
            get
            {
                return this.toJobNumber;
            }
            set
            {
                this.toJobNumber = value;
                this.OnValidateProperty("ToJobNumber");
                this.OnPropertyChanged("ToJobNumber");
            }
        }

        public DateOperators CollectionDateRangeMethod
        {
            get
            {
                return this.collectionDateRangeMethod;
            }
            set
            {
                this.collectionDateRangeMethod = value;
                this.OnValidateProperty("CollectionDateRangeMethod");
                this.OnPropertyChanged("CollectionDateRangeMethod");
            }
        }

        public DateTime? FromCollectionDate
        {
            get
            {
                return this.fromCollectionDate;
            }
            set
            {
                this.fromCollectionDate = value;
                this.OnValidateProperty("FromCollectionDate");
                this.OnPropertyChanged("FromCollectionDate");
            }
        }

        public DateTime? ToCollectionDate
        {
            get
            {
                return this.toCollectionDate;
            }
            set
            {
                this.toCollectionDate = value;
                this.OnValidateProperty("ToCollectionDate");
                this.OnPropertyChanged("ToCollectionDate");
            }
        }

        public DateOperators DeliveryDateRangeMethod
        {
            get
            {
                return this.deliveryDateRangeMethod;
            }
            set
            {
                this.deliveryDateRangeMethod = value;
                this.OnValidateProperty("DeliveryDateRangeMethod");
                this.OnPropertyChanged("DeliveryDateRangeMethod");
            }
        }

        public DateTime? FromDeliveryDate
        {
            get
            {
                return this.fromDeliveryDate;
            }
            set
            {
                this.fromDeliveryDate = value;
                this.OnValidateProperty("FromDeliveryDate");
                this.OnPropertyChanged("FromDeliveryDate");
            }
        }

        public DateTime? ToDeliveryDate
        {
            get
            {
                return this.toDeliveryDate;
            }
            set
            {
                this.toDeliveryDate = value;
                this.OnValidateProperty("ToDeliveryDate");
                this.OnPropertyChanged("ToDeliveryDate");
            }
        }

        public Definition SelectedDefinition
        {
            get
            {
                return this.selectedDefinition;
            }
            set
            {
                // The selection setters from here on raise a change but run no validation.
                this.selectedDefinition = value;
                this.OnPropertyChanged("SelectedDefinition");
            }
        }

        public string SelectedInspectionStatus
        {
            get
            {
                return this.selectedInspectionStatus;
            }
            set
            {
                // Accepts any string; nothing here checks it against InspectionStatusCollection.
                this.selectedInspectionStatus = value;
                this.OnPropertyChanged("SelectedInspectionStatus");
            }
        }

        public string ApplicationIdentifier
        {
            get
            {
                return this.applicationIdentifier;
            }
            set
            {
                this.applicationIdentifier = value;
                this.OnPropertyChanged("ApplicationIdentifier");
            }
        }

        public string SubjectGuidOne
        {
            get
            {
                return this.subjectGuidOne;
            }
            set
            {
                this.subjectGuidOne = value;
                this.OnPropertyChanged("SubjectGuidOne");
            }
        }

        public SuspendableObservableCollection<Definition> DefinitionTemplateCollectionWithAllOption
        {
            get
            {
                return this.definitionTemplateCollectionWithAllOption;
            }

            set
            {
                this.definitionTemplateCollectionWithAllOption = value;
                this.OnPropertyChanged("DefinitionTemplateCollectionWithAllOption");
            }
        }

        public List<string> InspectionStatusCollection
        {
            get
            {
                // Builds a new six-entry list on every read, so edits to one returned list never
                // appear in later reads.
                return new List<string> { "All", "All failed", "All pass", "Fail (Low)", "Fail (Medium)", "Fail (High)" };
            }
        }

        /// <summary>
        /// Label for the general date range only; the job, collection and delivery filters are not
        /// part of it.
        /// </summary>
        public override string ToString()
        {
            string result = string.Empty;

            if (this.fromDate != null && this.toDate != null)
            {
                // Compares calendar days and ignores the time of day. A FromDate at midnight and a
                // ToDate at noon on the same day yield one date; dates on different days yield
                // both, joined by " to ".
                if (this.fromDate.Value.Date != this.toDate.Value.Date)
                {
                    result = result + DateFunctions.DateString(this.fromDate.Value) + " to " + DateFunctions.DateString(this.toDate.Value);
                }
                else
                {
                    result += DateFunctions.DateString(this.fromDate.Value);
                }
            }
            else if (this.fromDate != null)
            {
                // Only FromDate set gives just that date; only ToDate set, or neither, leaves the
                // result empty.
                result += DateFunctions.DateString(this.fromDate.Value);
            }
            return result;
        }

        /// <summary>
        /// The object initialiser assigns through the gated setters, so each value is stored only
        /// if OnPropertyChanging accepts it, and it is validated and announced like a normal edit.
        /// </summary>
        public static ResponseSearchParameter DefaultParameters(string sessionId, int companyId, int userId, string completedBy)
        {
            // FromDate is midnight seven days before today and ToDate is the current moment. Run
            // at 15:00, the range covers seven whole days plus fifteen hours, and ToString shows
            // two different dates.
            var result = new ResponseSearchParameter
            {
                FromDate = DateTime.Now.Date.AddDays(-7),
                ToDate = DateTime.Now,
                SessionId = sessionId,
                CompanyId = companyId,
                CompletedById = userId,
                CompletedBy = completedBy
            };
            return result;
        }
    }
}
