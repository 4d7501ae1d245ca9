/*
 * Holds a proof-of-delivery record: the reference, signer, date and signature data, a conformance
 * verdict with reasons and references, three notes, and whether and when a customer was told.
 * Every property setter runs the same sequence on its base object: ask OnPropertyChanging, store
 * the value, run OnValidateProperty, then raise OnPropertyChanged. The constructor sets the
 * defaults inside a BeginInitialize/EndInitialize bracket. The internal flag methods convert the
 * two booleans to and from single-letter "Y"/"N" text. Those methods read and write the fields
 * directly, so they skip the setter sequence.
 */
using System;

using Pelratia.Base.ObjectModel; 

namespace Pelratia.AdvancedServices.Jobs
{
    public class PodDetail : BaseObject
    {
        #region Private Declarations

        /// <summary>
        /// Never assigned in the constructor, so a new record starts with this as false.
        /// </summary>
        private bool isPod;
        private string reference;
        private string secondReference;
        private string by;
        private DateTime? date;
        private string signatureData;
        /// <summary>
        /// Written by the IsConformed setter and also by SetConformanceFlag, which bypasses the
        /// change hooks.
        /// </summary>
        private bool isConformed;
        private string conformance;
        private string conformanceReason;
        private string customerConformanceReference;
        private string ourConformanceReference;
        private string note1;
        private string note2;
        private string note3;
        /// <summary>
        /// Written by the CustomerInformed setter and also by SetCustomerInformedFlag, which
        /// bypasses the change hooks.
        /// </summary>
        private bool customerInformed;
        private string customerName;
        private DateTime? informedDateTime;
        private string informedBy;

        #endregion

        #region Public Declarations

        public bool IsPod
        {
            get { return isPod; }
            set 
            {
                // The field is written only when OnPropertyChanging returns true for the old and
                // new values. Otherwise the assignment is dropped, and no validation or change
                // notice follows. Every other property in this class follows this same pattern.
                if (this.OnPropertyChanging(this.isPod, value))
                {
                    this.isPod = value;

                    // Validation runs after the field holds the new value and before listeners are
                    // told. By the time OnPropertyChanged fires, validation has already run for
                    // this property.
                    this.OnValidateProperty("IsPod");
                    this.OnPropertyChanged("IsPod");
                }
            }
        }

        public string Reference
        {
            get { return reference; }
            set
            {
                if (this.OnPropertyChanging(this.reference, value))
                {
                    this.reference = value;

                    this.OnValidateProperty("Reference");
                    this.OnPropertyChanged("Reference");
                }
            }
        }

        public string SecondReference
        {
            get { return secondReference; }
            set
            {
                if (this.OnPropertyChanging(this.secondReference, value))
                {
                    this.secondReference = value;

                    this.OnValidateProperty("SecondReference");
                    this.OnPropertyChanged("SecondReference");
                }
            }
        }

        public string By
        {
            get { return by; }
            set
            {
                if (this.OnPropertyChanging(this.by, value))
                {
                    this.by = value;

                    this.OnValidateProperty("By");
                    this.OnPropertyChanged("By");
                }
            }
        }

        /// <summary>
        /// Nullable: a new record has no date (null) until one is assigned, unlike the text fields,
        /// which start as "".
        /// </summary>
        public DateTime? Date
        {
            get { return date; }
            set
            {
                if (this.OnPropertyChanging(this.date, value))
                {
                    this.date = value;

                    this.OnValidateProperty("Date");
                    this.OnPropertyChanged("Date");
                }
            }
        }

        /// <summary>
        /// Kept as plain text. Nothing in this class parses or checks its content.
        /// </summary>
        public string SignatureData
        {
            get { return signatureData; }
            set
            {
                if (this.OnPropertyChanging(this.signatureData, value))
                {
                    this.signatureData = value;

                    this.OnValidateProperty("SignatureData");
                    this.OnPropertyChanged("SignatureData");
                }
            }
        }

        /// <summary>
        /// Setting this raises the usual hooks. Loading it through SetConformanceFlag does not, so
        /// a listener sees only changes made here.
        /// </summary>
        public bool IsConformed
        {
            get { return isConformed; }
            set
            {
                if (this.OnPropertyChanging(this.isConformed, value))
                {
                    this.isConformed = value;

                    this.OnValidateProperty("IsConformed");
                    this.OnPropertyChanged("IsConformed");
                }
            }
        }

        public string Conformance
        {
            get { return conformance; }
            set
            {
                if (this.OnPropertyChanging(this.conformance, value))
                {
                    this.conformance = value;

                    this.OnValidateProperty("Conformance");
                    this.OnPropertyChanged("Conformance");
                }
            }
        }

        public string ConformanceReason
        {
            get { return conformanceReason; }
            set
            {
                if (this.OnPropertyChanging(this.conformanceReason, value))
                {
                    this.conformanceReason = value;

                    this.OnValidateProperty("ConformanceReason");
                    this.OnPropertyChanged("ConformanceReason");
                }
            }
        }

        public string CustomerConformanceReference
        {
            get { return customerConformanceReference; }
            set
            {
                if (this.OnPropertyChanging(this.customerConformanceReference, value))
                {
                    this.customerConformanceReference = value;

                    this.OnValidateProperty("CustomerConformanceReference");
                    this.OnPropertyChanged("CustomerConformanceReference");
                }
            }
        }

        public string OurConformanceReference
        {
            get { return ourConformanceReference; }
            set
            {
                if (this.OnPropertyChanging(this.ourConformanceReference, value))
                {
                    this.ourConformanceReference = value;

                    this.OnValidateProperty("OurConformanceReference");
                    this.OnPropertyChanged("OurConformanceReference");
                }
            }
        }

        public string Note1
        {
            get { return note1; }
            set
            {
                if (this.OnPropertyChanging(this.note1, value))
                {
                    this.note1 = value;

                    this.OnValidateProperty("Note1");
                    this.OnPropertyChanged("Note1");
                }
            }
        }

        public string Note2
        {
            get { return note2; }
            set
            {
                if (this.OnPropertyChanging(this.note2, value))
                {
                    this.note2 = value;

                    this.OnValidateProperty("Note2");
                    this.OnPropertyChanged("Note2");
                }
            }
        }

        public string Note3
        {
            get { return note3; }
            set
            {
                if (this.OnPropertyChanging(this.note3, value))
                {
                    this.note3 = value;

                    this.OnValidateProperty("Note3");
                    this.OnPropertyChanged("Note3");
                }
            }
        }

        /// <summary>
        /// Same split as IsConformed: this setter notifies, while SetCustomerInformedFlag writes
        /// the field silently.
        /// </summary>
        public bool CustomerInformed
        {
            get { return customerInformed; }
            set 
            {
                if (this.OnPropertyChanging(this.customerInformed, value))
                {
                    this.customerInformed = value;

                    this.OnValidateProperty("CustomerInformed");
                    this.OnPropertyChanged("CustomerInformed");
                }
            }
        }

        public string CustomerName
        {
            get { return customerName; }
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
        /// Starts as null, like Date. Setting CustomerInformed does not fill it in.
        /// </summary>
        public DateTime? InformedDateTime
        {
            get { return informedDateTime; }
            set
            {
                if (this.OnPropertyChanging(this.informedDateTime, value))
                {
                    this.informedDateTime = value;

                    this.OnValidateProperty("InformedDateTime");
                    this.OnPropertyChanged("InformedDateTime");
                }
            }
        }

        public string InformedBy
        {
            get { return informedBy; }
            set
            {
                if (this.OnPropertyChanging(this.informedBy, value))
                {
                    this.informedBy = value;

                    this.OnValidateProperty("InformedBy");
                    this.OnPropertyChanged("InformedBy");
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The defaults are written straight to the fields, not through the properties. None of the
        /// OnPropertyChanging, validation or change hooks run for them.
        /// </summary>
        public PodDetail()
        {
            this.BeginInitialize();

            // Every text field starts as "" rather than null, so code reading a new record can
            // call string methods on it without a null check.
            this.reference = "";
            this.secondReference = "";
            this.by = "";
            this.date = null;
            this.signatureData = "";
            this.conformance = "";
            this.conformanceReason = "";
            this.customerConformanceReference = "";
            this.ourConformanceReference = "";
            this.note1 = "";
            this.note2 = "";
            this.note3 = "";
            this.customerName = "";
            this.informedBy = "";

            // IsNew is set before MarkClean, so the new-object state is already in place when
            // MarkClean runs.
            this.IsNew = true;
            
            // MarkClean is called after all defaults are set, so any state it records already
            // includes them. A default added after this line would come after that call.
            this.MarkClean();
            this.EndInitialize();
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Maps the boolean to one letter: true gives "Y", false gives "N". There is no third
        /// value.
        /// </summary>
        internal string GetConformanceFlag()
        {
            if (this.isConformed) return "Y";
            
            return "N";
        }

        /// <summary>
        /// Same mapping as GetConformanceFlag, applied to customerInformed.
        /// </summary>
        internal string GetCustomerInformedFlag()
        {
            if (this.customerInformed) return "Y";

            return "N";
        }

        /// <summary>
        /// Accepts the one-letter form produced by GetConformanceFlag. "Y" and "y" give true. "N",
        /// "", "yes" and any other text give false. A null argument throws NullReferenceException
        /// from ToLower.
        /// </summary>
        internal void SetConformanceFlag(string conformanceFlag)
        {
            // Resets to false first, so any input other than "y" leaves the record non-conformed
            // rather than keeping the previous value.
            this.isConformed = false;

            if (conformanceFlag.ToLower() == "y") this.isConformed = true;
        }

        /// <summary>
        /// Mirror of SetConformanceFlag for customerInformed: only "Y" or "y" yields true, and null
        /// throws. It writes the field directly, so no change notice is raised.
        /// </summary>
        internal void SetCustomerInformedFlag(string informedFlag)
        {
            customerInformed = false;
            if (informedFlag.ToLower() == "y") this.customerInformed = true;            
        }

        #endregion

        #region Public Methods

        public bool IsConformanceValid()
        {
            return true;
        }

        public bool IsPODValid()
        {
            return true;
        }

        #endregion
    }
}
