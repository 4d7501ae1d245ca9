/*
 * Holds one conformance record for a job stage: the job and stage ids, a conformed flag, the id of
 * a conformance code, and who informed which customer contact, when, with both sides' references
 * and notes. Every property setter uses the same gate. OnPropertyChanging is given the old and new
 * value, and only when it returns true is the field written. OnValidateProperty and
 * OnPropertyChanged then run in that order with the property's own name. All twelve members are
 * serialised under their own names with IsRequired false, so a payload may omit any of them. The
 * constructor fills in the starting values a newly created record carries.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Linq.Expressions;
using Pelratia.Base.ViewModel;
using System.Security.Cryptography;
using Pelratia.AdvancedServices.Settings;
using System.Net.Http;
using Pelratia.AdvancedServices.TradeLedger;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// IsReference makes the serializer keep object identity, so the same Conformance reached twice
    /// in a graph is written once and referenced afterwards.
    /// </summary>
    [DataContract(Name = "Conformance", IsReference = true)]
    public class Conformance : CompanyDataObject
    {
        #region Fields
        /// <summary>
        /// Left at zero by the constructor, so a new record holds zero here until a caller assigns
        /// the job.
        /// </summary>
        private long jobId;
        private long jobStageId;
        private bool conformed;
        /// <summary>
        /// This is the one string field that the constructor does not set to empty, so it reads
        /// null until a value is assigned or loaded.
        /// </summary>
        private string originalData;
        private long conformanceCodeId;
        private bool customerInformed;
        private string customerContact;
        /// <summary>
        /// Nullable, so a record with no date holds null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? date;
        private string contactedBy;
        private string ourReference;
        private string customerReference;
        private string notes;


        #endregion

        #region Properties
        /// <summary>
        /// With IsRequired false, deserialisation does not fail when JobId is absent from the
        /// input; the field simply keeps its unset value.
        /// </summary>
        [DataMember(Name = "JobId", IsRequired = false)]
        public long JobId
        {
            get { return this.jobId; }
            set
            {
                // Every setter below passes its old and new value to OnPropertyChanging, so
                // whatever rule that method applies governs all twelve properties alike.
                if (OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;
                    // Validation runs before PropertyChanged in each setter, so a property's check
                    // has already run by the time listeners hear of its new value.
                    OnValidateProperty("JobId");
                    OnPropertyChanged("JobId");
                }
            }
        }
        [DataMember(Name = "JobStageId", IsRequired = false)]
        public long JobStageId
        {
            get { return this.jobStageId; }
            set
            {
                if (OnPropertyChanging(this.jobStageId, value))
                {
                    this.jobStageId = value;
                    OnValidateProperty("JobStageId");
                    OnPropertyChanged("JobStageId");
                }
            }
        }
        [DataMember(Name = "Conformed", IsRequired = false)]
        public bool Conformed
        {
            get { return this.conformed; }
            set
            {
                if (OnPropertyChanging(this.conformed, value))
                {
                    this.conformed = value;
                    OnValidateProperty("Conformed");
                    OnPropertyChanged("Conformed");
                }
            }
        }

        [DataMember(Name = "OriginalData", IsRequired = false)]
        public string OriginalData
        {
            get { return this.originalData; }
            set
            {
                if (OnPropertyChanging(this.originalData, value))
                {
                    this.originalData = value;
                    OnValidateProperty("OriginalData");
                    OnPropertyChanged("OriginalData");
                }
            }
        }
              
        [DataMember(Name = "ConformanceCodeId", IsRequired = false)]
        public long ConformanceCodeId
        {
            get { return this.conformanceCodeId; }
            set
            {
                // This is the only setter in the class that raises two change notifications.
                if (OnPropertyChanging(this.conformanceCodeId, value))
                {
                    this.conformanceCodeId = value;
                    OnValidateProperty("ConformanceCodeId");
                    // ConformanceCode is notified as well as ConformanceCodeId, so anything bound
                    // to a ConformanceCode member refreshes when the id changes.
                    OnPropertyChanged("ConformanceCode");
                    OnPropertyChanged("ConformanceCodeId");
                }
            }
        }
        [DataMember(Name = "CustomerInformed", IsRequired = false)]
        public bool CustomerInformed
        {
            get { return this.customerInformed; }
            set
            {
                if (OnPropertyChanging(this.customerInformed, value))
                {
                    this.customerInformed = value;
                    OnValidateProperty("CustomerInformed");
                    OnPropertyChanged("CustomerInformed");
                }
            }
        }
        [DataMember(Name = "CustomerContact", IsRequired = false)]
        public string CustomerContact
        {
            get { return this.customerContact; }
            set
            {
                if (OnPropertyChanging(this.customerContact, value))
                {
                    this.customerContact = value;
                    OnValidateProperty("CustomerContact");
                    OnPropertyChanged("CustomerContact");
                }
            }
        }
        [DataMember(Name = "Date", IsRequired = false)]
        public DateTime? Date
        {
            get { return this.date; }
            set
            {
                if (OnPropertyChanging(this.date, value))
                {
                    this.date = value;
                    OnValidateProperty("Date");
                    OnPropertyChanged("Date");
                }
            }
        }
        [DataMember(Name = "ContactedBy", IsRequired = false)]
        public string ContactedBy
        {
            get { return this.contactedBy; }
            set
            {
                if (OnPropertyChanging(this.contactedBy, value))
                {
                    this.contactedBy = value;
                    OnValidateProperty("ContactedBy");
                    OnPropertyChanged("ContactedBy");
                }
            }
        }
        [DataMember(Name = "OurReference", IsRequired = false)]
        public string OurReference
        {
            get { return this.ourReference; }
            set
            {
                if (OnPropertyChanging(this.ourReference, value))
                {
                    this.ourReference = value;
                    OnValidateProperty("OurReference");
                    OnPropertyChanged("OurReference");
                }
            }
        }
        [DataMember(Name = "CustomerReference", IsRequired = false)]
        public string CustomerReference
        {
            get { return this.customerReference; }
            set
            {
                if (OnPropertyChanging(this.customerReference, value))
                {
                    this.customerReference = value;
                    OnValidateProperty("CustomerReference");
                    OnPropertyChanged("CustomerReference");
                }
            }
        }
        [DataMember(Name = "Notes", IsRequired = false)]
        public string Notes
        {
            get { return this.notes; }
            set
            {
                if (OnPropertyChanging(this.notes, value))
                {
                    this.notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }

        

        #endregion

        #region Constructors
        /// <summary>
        /// String fields start empty rather than null, so bindings and string handling get a value
        /// before any data is loaded.
        /// </summary>
        public Conformance()
        {
            // These lines write the fields directly, so construction triggers no change,
            // validation or notify calls. Five of the six string fields are set here, and
            // originalData is left out. When an instance is created by DataContractSerializer,
            // which does not run constructors, neither these empty strings nor conformed = true
            // are applied.
            customerContact = "";
            contactedBy = "";
            ourReference = "";
            customerReference = "";
            notes = "";
            // A new record starts as conformed; only an explicit false marks it as an exception.
            conformed = true;
            
        }
        #endregion
    }
}
