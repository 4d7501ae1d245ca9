/*
 * Keeps, for each customer and status code, three independent flags that say whether POD,
 * inspection and signature exports are required, plus an extra status text. Most defaults are
 * written straight into fields, but StatusExtra is set through its setter during construction.
 * Every setter offers the old and new value to OnPropertyChanging first. Only when that returns
 * true does it store the value, call OnValidateProperty and raise OnPropertyChanged for that
 * property name.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    /// <summary>
    /// Rule for one customer and status code saying which parts of the delivery record must be
    /// exported.
    /// </summary>
    public class PODDataExportStatusList : CompanyDataObject
    {
        /// <summary>
        /// No BeginInitialize or MarkClean call appears here, so this constructor does no new or
        /// clean marking of its own.
        /// </summary>
        public PODDataExportStatusList()
            : base()
        {
            this.Id = 0;
            this.CompanyId = 0;
            this.customerId = 0;
            this.statusCode = "";
            // Set through the property, not the field, so unlike the other defaults this one runs
            // the change and validation path during construction.
            this.StatusExtra = "";
            // All three export flags start false, so a new rule requires no export until one is
            // switched on.
            this.isPodExportRequired = false;
            this.isInspectionExportRequired = false;
            this.isSignatureExportRequired = false;
        }

        #region Properties

        /// <summary>
        /// The rule is identified by CustomerId together with StatusCode, but nothing in this class
        /// stops two rules from holding the same pair.
        /// </summary>
        private int customerId;
        public int CustomerId
        {
            get { return customerId; }
            set
            {
                if (OnPropertyChanging(customerId, value))
                {
                    customerId = value;
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        /// <summary>
        /// Status code this rule matches; it starts empty.
        /// </summary>
        private string statusCode;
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
        /// Unlike the other fields, its starting value depends on the setter: if OnPropertyChanging
        /// rejects the empty string the constructor passes in, statusExtra keeps the language
        /// default of null.
        /// </summary>
        private string statusExtra;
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
        /// The three export flags are independent, so setting one never touches the others and any
        /// combination can be stored, including all false.
        /// </summary>
        private bool isPodExportRequired;
        public bool IsPodExportRequired
        {
            get { return isPodExportRequired; }
            set
            {
                // Example: with the flag false, setting it to true calls OnPropertyChanging(false,
                // true); if that returns true, the new value is stored, validated under
                // IsPodExportRequired and announced under that same name.
                if (OnPropertyChanging(isPodExportRequired, value))
                {
                    isPodExportRequired = value;
                    OnValidateProperty("IsPodExportRequired");
                    OnPropertyChanged("IsPodExportRequired");
                }
            }
        }

        private bool isInspectionExportRequired;
        public bool IsInspectionExportRequired
        {
            get { return isInspectionExportRequired; }
            set
            {
                if (OnPropertyChanging(isInspectionExportRequired, value))
                {
                    isInspectionExportRequired = value;
                    OnValidateProperty("IsInspectionExportRequired");
                    OnPropertyChanged("IsInspectionExportRequired");
                }
            }
        }

        private bool isSignatureExportRequired;
        public bool IsSignatureExportRequired
        {
            get { return isSignatureExportRequired; }
            set
            {
                if (OnPropertyChanging(isSignatureExportRequired, value))
                {
                    isSignatureExportRequired = value;
                    OnValidateProperty("IsSignatureExportRequired");
                    OnPropertyChanged("IsSignatureExportRequired");
                }
            }
        }
        #endregion
    }
}
