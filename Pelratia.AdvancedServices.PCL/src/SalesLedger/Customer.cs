/*
 * Holds one customer's settings on top of Trader: ids for default job, delivery, location, rate
 * and pricing choices, plus invoicing limits, aliases, recipient strings, flags and a nested
 * preferences object. Every setter follows the same sequence. It asks OnPropertyChanging whether
 * the change may go ahead. Only when that returns true does it write the field, call
 * OnValidateProperty and raise OnPropertyChanged with the property's name. The Required and
 * DataMember attributes are metadata only, and nothing in this class reads them. The constructor
 * gives the preferences, the cut-off time, the strings and two typed defaults a known starting
 * value, while every other field keeps its language default.
 */
using System;
using System.Runtime.Serialization;
using Pelratia.AdvancedServices;

namespace Pelratia.AdvancedServices.SalesLedger
{
    /// <summary>
    /// Inherits Trader, so OnPropertyChanging, OnValidateProperty and OnPropertyChanged, which
    /// every setter below calls, come from that base chain rather than from this class.
    /// </summary>
    public class Customer : Pelratia.AdvancedServices.TradeLedger.Trader
    {
        #region Properties

        /// <summary>
        /// No id field is set in the constructor, so each one starts at 0 until something assigns
        /// it.
        /// </summary>
        private long defaultJobTypeId;

        /// <summary>
        /// Under DataAnnotations, Required rejects only null and empty or whitespace strings. On a
        /// non-nullable long it never fails, so an untouched value of 0 still passes, and the same
        /// holds for every Required long and int in this class.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "DefaultJobTypeId is required.")]
        public long DefaultJobTypeId
        {
            get { return defaultJobTypeId; }
            // This is the setter pattern used by every property in this file. If
            // OnPropertyChanging returns false, the old value stays and no validation or
            // notification happens.
            set
            {
                if (OnPropertyChanging(defaultJobTypeId, value))
                {
                    defaultJobTypeId = value;
                    // The field is written before OnValidateProperty and OnPropertyChanged run, so
                    // anything they read through the property already sees the new value; moving
                    // the assignment after them would expose the old one.
                    OnValidateProperty("DefaultJobTypeId");
                    OnPropertyChanged("DefaultJobTypeId");
                }
            }
        }
        private long defaultDeliveryTypeId;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "DefaultDeliveryTypeId is required.")]
        public long DefaultDeliveryTypeId
        {
            get { return defaultDeliveryTypeId; }
            set
            {
                if (OnPropertyChanging(defaultDeliveryTypeId, value))
                {
                    defaultDeliveryTypeId = value;
                    OnValidateProperty("DefaultDeliveryTypeId");
                    OnPropertyChanged("DefaultDeliveryTypeId");
                }
            }
        }
        /// <summary>
        /// Required marks this id the same way as the other default ids, but as with them the
        /// attribute does not reject 0.
        /// </summary>
        private long defaultWorkTypeId;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "DefaultWorkTypeId is required.")]
        public long DefaultWorkTypeId
        {
            get { return defaultWorkTypeId; }
            set
            {
                if (OnPropertyChanging(defaultWorkTypeId, value))
                {
                    defaultWorkTypeId = value;
                    OnValidateProperty("DefaultWorkTypeId");
                    OnPropertyChanged("DefaultWorkTypeId");
                }
            }
        }
        private long defaultCollectionLocationId;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "DefaultCollectionLocationId is required.")]
        public long DefaultCollectionLocationId
        {
            get { return defaultCollectionLocationId; }
            set
            {
                if (OnPropertyChanging(defaultCollectionLocationId, value))
                {
                    defaultCollectionLocationId = value;
                    OnValidateProperty("DefaultCollectionLocationId");
                    OnPropertyChanged("DefaultCollectionLocationId");
                }
            }
        }
        private long defaultDeliveryLocationId;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "DefaultDeliveryLocationId is required.")]
        public long DefaultDeliveryLocationId
        {
            get { return defaultDeliveryLocationId; }
            set
            {
                if (OnPropertyChanging(defaultDeliveryLocationId, value))
                {
                    defaultDeliveryLocationId = value;
                    OnValidateProperty("DefaultDeliveryLocationId");
                    OnPropertyChanged("DefaultDeliveryLocationId");
                }
            }
        }
        private long defaultPalletNetworkId;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "DefaultPalletNetworkId is required.")]
        public long DefaultPalletNetworkId
        {
            get { return defaultPalletNetworkId; }
            set
            {
                if (OnPropertyChanging(defaultPalletNetworkId, value))
                {
                    defaultPalletNetworkId = value;
                    OnValidateProperty("DefaultPalletNetworkId");
                    OnPropertyChanged("DefaultPalletNetworkId");
                }
            }
        }
        private long defaultRateScheduleId;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "DefaultRateScheduleId is required.")]
        public long DefaultRateScheduleId
        {
            get { return defaultRateScheduleId; }
            set
            {
                if (OnPropertyChanging(defaultRateScheduleId, value))
                {
                    defaultRateScheduleId = value;
                    OnValidateProperty("DefaultRateScheduleId");
                    OnPropertyChanged("DefaultRateScheduleId");
                }
            }
        }
        private long defaultRateTableId;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "DefaultRateTableId is required.")]
        public long DefaultRateTableId
        {
            get { return defaultRateTableId; }
            set
            {
                if (OnPropertyChanging(defaultRateTableId, value))
                {
                    defaultRateTableId = value;
                    OnValidateProperty("DefaultRateTableId");
                    OnPropertyChanged("DefaultRateTableId");
                }
            }
        }
        /// <summary>
        /// The alias strings carry no Required attribute and start as empty strings from the
        /// constructor, so an empty alias is an ordinary value; the setter still accepts null if it
        /// is given one.
        /// </summary>
        private string palletNetworkAlias;

        [DataMember]
        public string PalletNetworkAlias
        {
            get { return palletNetworkAlias; }
            set
            {
                if (OnPropertyChanging(palletNetworkAlias, value))
                {
                    palletNetworkAlias = value;
                    OnValidateProperty("PalletNetworkAlias");
                    OnPropertyChanged("PalletNetworkAlias");
                }
            }
        }
        private string warehouseAlias;

        [DataMember]
        public string WarehouseAlias
        {
            get { return warehouseAlias; }
            set
            {
                if (OnPropertyChanging(warehouseAlias, value))
                {
                    warehouseAlias = value;
                    OnValidateProperty("WarehouseAlias");
                    OnPropertyChanged("WarehouseAlias");
                }
            }
        }
        /// <summary>
        /// Being nullable, this is a Required property whose attribute can actually reject a value:
        /// assigning null fails Required. The constructor fills it with a fixed date, so a new
        /// customer does not start out null.
        /// </summary>
        private DateTime? jobAmendmentCutOffTime;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "JobAmendmentCutOffTime is required.")]
        public DateTime? JobAmendmentCutOffTime
        {
            get { return jobAmendmentCutOffTime; }
            set
            {
                if (OnPropertyChanging(jobAmendmentCutOffTime, value))
                {
                    jobAmendmentCutOffTime = value;
                    OnValidateProperty("JobAmendmentCutOffTime");
                    OnPropertyChanged("JobAmendmentCutOffTime");
                }
            }
        }
        /// <summary>
        /// Starts as an empty string from the constructor, with no Required attribute and no format
        /// check in this class.
        /// </summary>
        private string sICCode;

        [DataMember]
        public string SICCode
        {
            get { return sICCode; }
            set
            {
                if (OnPropertyChanging(sICCode, value))
                {
                    sICCode = value;
                    OnValidateProperty("SICCode");
                    OnPropertyChanged("SICCode");
                }
            }
        }
        /// <summary>
        /// None of the bool flags is set in the constructor, so each starts as false.
        /// </summary>
        private bool changeDeliveryDateWhenPlanning;

        [DataMember]
        public bool ChangeDeliveryDateWhenPlanning
        {
            get { return changeDeliveryDateWhenPlanning; }
            set
            {
                if (OnPropertyChanging(changeDeliveryDateWhenPlanning, value))
                {
                    changeDeliveryDateWhenPlanning = value;
                    OnValidateProperty("ChangeDeliveryDateWhenPlanning");
                    OnPropertyChanged("ChangeDeliveryDateWhenPlanning");
                }
            }
        }
        /// <summary>
        /// Unlike the default ids above it, this id carries no Required attribute, so validation
        /// metadata treats it as optional.
        /// </summary>
        private long warehouseJobTemplateId;

        [DataMember]
        public long WarehouseJobTemplateId
        {
            get { return warehouseJobTemplateId; }
            set
            {
                if (OnPropertyChanging(warehouseJobTemplateId, value))
                {
                    warehouseJobTemplateId = value;
                    OnValidateProperty("WarehouseJobTemplateId");
                    OnPropertyChanged("WarehouseJobTemplateId");
                }
            }
        }
        private bool selfBillCustomer;

        [DataMember]
        public bool SelfBillCustomer
        {
            get { return selfBillCustomer; }
            set
            {
                if (OnPropertyChanging(selfBillCustomer, value))
                {
                    selfBillCustomer = value;
                    OnValidateProperty("SelfBillCustomer");
                    OnPropertyChanged("SelfBillCustomer");
                }
            }
        }
        /// <summary>
        /// From here through RevenueAnalysisId, only InvoiceToCustomerId and GoodsPricingGroupId
        /// are marked Required; the rest are optional and start at 0.
        /// </summary>
        private long defaultVatCodeId;

        [DataMember]
        public long DefaultVatCodeId
        {
            get { return defaultVatCodeId; }
            set
            {
                if (OnPropertyChanging(defaultVatCodeId, value))
                {
                    defaultVatCodeId = value;
                    OnValidateProperty("DefaultVatCodeId");
                    OnPropertyChanged("DefaultVatCodeId");
                }
            }
        }
        private long invoiceFrequencyId;

        [DataMember]
        public long InvoiceFrequencyId
        {
            get { return invoiceFrequencyId; }
            set
            {
                if (OnPropertyChanging(invoiceFrequencyId, value))
                {
                    invoiceFrequencyId = value;
                    OnValidateProperty("InvoiceFrequencyId");
                    OnPropertyChanged("InvoiceFrequencyId");
                }
            }
        }
        private long currencyId;

        [DataMember]
        public long CurrencyId
        {
            get { return currencyId; }
            set
            {
                if (OnPropertyChanging(currencyId, value))
                {
                    currencyId = value;
                    OnValidateProperty("CurrencyId");
                    OnPropertyChanged("CurrencyId");
                }
            }
        }
        /// <summary>
        /// Stored independently of CurrencyId; nothing in this class ties the flag to a currency
        /// being set.
        /// </summary>
        private bool jobsPricedInCurrency;

        [DataMember]
        public bool JobsPricedInCurrency
        {
            get { return jobsPricedInCurrency; }
            set
            {
                if (OnPropertyChanging(jobsPricedInCurrency, value))
                {
                    jobsPricedInCurrency = value;
                    OnValidateProperty("JobsPricedInCurrency");
                    OnPropertyChanged("JobsPricedInCurrency");
                }
            }
        }
        /// <summary>
        /// Has no Required attribute and no range check here, so 0 or a negative count is stored
        /// exactly as given; any limit must come from the caller or the validation behind
        /// OnValidateProperty.
        /// </summary>
        private int maximumJobsPerInvoice;

        [DataMember]
        public int MaximumJobsPerInvoice
        {
            get { return maximumJobsPerInvoice; }
            set
            {
                if (OnPropertyChanging(maximumJobsPerInvoice, value))
                {
                    maximumJobsPerInvoice = value;
                    OnValidateProperty("MaximumJobsPerInvoice");
                    OnPropertyChanged("MaximumJobsPerInvoice");
                }
            }
        }
        /// <summary>
        /// Held as an int, so fractional amounts cannot be stored. It starts at 0, and Required
        /// does not reject that.
        /// </summary>
        private int maximumInvoiceValue;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "MaximumInvoiceValue is required.")]
        public int MaximumInvoiceValue
        {
            get { return maximumInvoiceValue; }
            set
            {
                if (OnPropertyChanging(maximumInvoiceValue, value))
                {
                    maximumInvoiceValue = value;
                    OnValidateProperty("MaximumInvoiceValue");
                    OnPropertyChanged("MaximumInvoiceValue");
                }
            }
        }
        /// <summary>
        /// The sort and order properties share the InvoiceOrder type, and the constructor sets
        /// neither, so both start at that type's default value.
        /// </summary>
        private Pelratia.AdvancedServices.Traffic.InvoiceOrder invoiceSortField;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "InvoiceSortField is required.")]
        public Pelratia.AdvancedServices.Traffic.InvoiceOrder InvoiceSortField
        {
            get { return invoiceSortField; }
            set
            {
                if (OnPropertyChanging(invoiceSortField, value))
                {
                    invoiceSortField = value;
                    OnValidateProperty("InvoiceSortField");
                    OnPropertyChanged("InvoiceSortField");
                }
            }
        }
        private Pelratia.AdvancedServices.Traffic.InvoiceOrder invoiceOrderField;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "InvoiceOrderField is required.")]
        public Pelratia.AdvancedServices.Traffic.InvoiceOrder InvoiceOrderField
        {
            get { return invoiceOrderField; }
            set
            {
                if (OnPropertyChanging(invoiceOrderField, value))
                {
                    invoiceOrderField = value;
                    OnValidateProperty("InvoiceOrderField");
                    OnPropertyChanged("InvoiceOrderField");
                }
            }
        }
        private long termsAndConditionsId;

        [DataMember]
        public long TermsAndConditionsId
        {
            get { return termsAndConditionsId; }
            set
            {
                if (OnPropertyChanging(termsAndConditionsId, value))
                {
                    termsAndConditionsId = value;
                    OnValidateProperty("TermsAndConditionsId");
                    OnPropertyChanged("TermsAndConditionsId");
                }
            }
        }
        private long surchargeId;

        [DataMember]
        public long SurchargeId
        {
            get { return surchargeId; }
            set
            {
                if (OnPropertyChanging(surchargeId, value))
                {
                    surchargeId = value;
                    OnValidateProperty("SurchargeId");
                    OnPropertyChanged("SurchargeId");
                }
            }
        }
        private long revenueAnalysisId;

        [DataMember]
        public long RevenueAnalysisId
        {
            get { return revenueAnalysisId; }
            set
            {
                if (OnPropertyChanging(revenueAnalysisId, value))
                {
                    revenueAnalysisId = value;
                    OnValidateProperty("RevenueAnalysisId");
                    OnPropertyChanged("RevenueAnalysisId");
                }
            }
        }
        /// <summary>
        /// Required, but being a long it still accepts 0. Nothing in this class checks that the id
        /// refers to an existing record or differs from this customer's own id.
        /// </summary>
        private long invoiceToCustomerId;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "InvoiceToCustomerId is required.")]
        public long InvoiceToCustomerId
        {
            get { return invoiceToCustomerId; }
            set
            {
                if (OnPropertyChanging(invoiceToCustomerId, value))
                {
                    invoiceToCustomerId = value;
                    OnValidateProperty("InvoiceToCustomerId");
                    OnPropertyChanged("InvoiceToCustomerId");
                }
            }
        }
        /// <summary>
        /// Recipient lists are kept as single strings, with no splitting or address check in this
        /// class, and the constructor starts them as empty strings.
        /// </summary>
        private string emailInvoiceRecipients;

        [DataMember]
        public string EmailInvoiceRecipients
        {
            get { return emailInvoiceRecipients; }
            set
            {
                if (OnPropertyChanging(emailInvoiceRecipients, value))
                {
                    emailInvoiceRecipients = value;
                    OnValidateProperty("EmailInvoiceRecipients");
                    OnPropertyChanged("EmailInvoiceRecipients");
                }
            }
        }
        private long goodsPricingGroupId;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "GoodsPricingGroupId is required.")]
        public long GoodsPricingGroupId
        {
            get { return goodsPricingGroupId; }
            set
            {
                if (OnPropertyChanging(goodsPricingGroupId, value))
                {
                    goodsPricingGroupId = value;
                    OnValidateProperty("GoodsPricingGroupId");
                    OnPropertyChanged("GoodsPricingGroupId");
                }
            }
        }
        /// <summary>
        /// One of the two typed properties the constructor sets explicitly, to Invoice;
        /// DefaultChargeType is the other, set to None.
        /// </summary>
        private Pelratia.AdvancedServices.TradeLedger.PaymentMethod usualPaymentMethod;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "UsualPaymentMethod is required.")]
        public Pelratia.AdvancedServices.TradeLedger.PaymentMethod UsualPaymentMethod
        {
            get { return usualPaymentMethod; }
            set
            {
                if (OnPropertyChanging(usualPaymentMethod, value))
                {
                    usualPaymentMethod = value;
                    OnValidateProperty("UsualPaymentMethod");
                    OnPropertyChanged("UsualPaymentMethod");
                }
            }
        }
        private Pelratia.AdvancedServices.Traffic.ChargeType defaultChargeType;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "DefaultChargeType is required.")]
        public Pelratia.AdvancedServices.Traffic.ChargeType DefaultChargeType
        {
            get { return defaultChargeType; }
            set
            {
                if (OnPropertyChanging(defaultChargeType, value))
                {
                    defaultChargeType = value;
                    OnValidateProperty("DefaultChargeType");
                    OnPropertyChanged("DefaultChargeType");
                }
            }
        }
        /// <summary>
        /// Kept separate from the invoice recipients, with the same empty starting value and no
        /// format check.
        /// </summary>
        private string emailQuoteRecipients;

        [DataMember]
        public string EmailQuoteRecipients
        {
            get { return emailQuoteRecipients; }
            set
            {
                if (OnPropertyChanging(emailQuoteRecipients, value))
                {
                    emailQuoteRecipients = value;
                    OnValidateProperty("EmailQuoteRecipients");
                    OnPropertyChanged("EmailQuoteRecipients");
                }
            }
        }
        /// <summary>
        /// The constructor creates the preferences object, so a new customer has non-null
        /// Preferences unless the setter is later given null. Changes made inside that object do
        /// not pass through this setter; only replacing the whole object does.
        /// </summary>
        private CustomerPrefences preferences;

        [DataMember]
        public CustomerPrefences Preferences
        {
            get { return preferences; }
            set
            {
                // How old and new references are compared is left to OnPropertyChanging; here both
                // are simply passed to it.
                if (OnPropertyChanging(preferences, value))
                {
                    preferences = value;
                    OnValidateProperty("Preferences");
                    OnPropertyChanged("Preferences");
                }
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Fields are written directly rather than through the properties, so no
        /// OnPropertyChanging, validation or change notification runs while the object is built.
        /// </summary>
        public Customer()
        {
            this.preferences = new CustomerPrefences();
            // Parsed with the current culture. Day and month are both 1, so month-first and
            // day-first cultures produce the same date.
            this.jobAmendmentCutOffTime = DateTime.Parse("1/1/1901");
            // The strings start empty rather than null, so a new instance can be read, measured or
            // concatenated without a null check.
            this.palletNetworkAlias = "";
            this.warehouseAlias = "";
            this.emailInvoiceRecipients = "";
            this.emailQuoteRecipients = "";
            this.sICCode = "";
            // Apart from the preferences object and the cut-off date, these two are the only
            // non-string fields the constructor sets.
            this.usualPaymentMethod = Pelratia.AdvancedServices.TradeLedger.PaymentMethod.Invoice;
            this.defaultChargeType = Pelratia.AdvancedServices.Traffic.ChargeType.None;
        }

        #endregion
    }
}
