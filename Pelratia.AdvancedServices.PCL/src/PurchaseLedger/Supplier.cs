/*
 * Supplier holds the purchase-side details of a trader: lookup ids, a subcontractor flag, a
 * website, a cost-calculation mode with its number, and licence and insurance numbers paired with
 * optional expiry dates. Every property except CheckState follows one setter path: it asks the
 * inherited OnPropertyChanging whether to accept the new value, then stores it, runs
 * OnValidateProperty and raises PropertyChanged, in that order. CheckState takes its own path,
 * with a dedicated event and no validation, and is left out of XML. Clone returns a shallow copy
 * of the whole object, base fields included.
 */
using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Traffic;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.TradeLedger;

namespace Pelratia.AdvancedServices.PurchaseLedger
{
    /// <summary>
    /// A trader we buy from, which may also be a subcontractor, with its licence and insurance
    /// details and cost settings.
    /// </summary>
    public class Supplier : Trader
    {
        /// <summary>
        /// String fields start as empty strings rather than null, so bindings and saves never see
        /// null for them. Cost calculation starts as a fixed value.
        /// </summary>
        public Supplier()
        {
            // The fields are written directly rather than through the properties, so construction
            // raises no OnPropertyChanging, validation or change notifications. The checkState
            // initializer has already run before this body starts.
            website = "";
            // RateOrPercentage is not set here and stays 0.0, so a new supplier starts as a fixed
            // value of 0.
            costCalculation = CostCalculation.FixedValue;
            operatorsLicenceNo = "";
            employersLiabilityInsuranceNo = "";
            goodsInTransitInsuranceNo = "";
            publicLiabilityInsuranceNo = "";
            motorInsuranceNo = "";
        }

        #region Business Properties

        /// <summary>
        /// Like the other id fields, this is not set in the constructor and starts at the long
        /// default of 0.
        /// </summary>
        private long revenueAnalysisId;

        public long RevenueAnalysisId
        {
            get { return revenueAnalysisId; }
            set
            {
                // This is the gate every ordinary setter uses. When OnPropertyChanging returns
                // anything other than true, the field keeps its old value and no validation or
                // notification happens for this set.
                if (OnPropertyChanging(revenueAnalysisId, value) == true)
                {
                    revenueAnalysisId = value;
                    // The field is assigned before validation runs, so any check that reads the
                    // property sees the new value, and listeners are told only after validation
                    // has had its turn.
                    OnValidateProperty("RevenueAnalysisId");
                    // The string passed here must match the property name exactly. If the property
                    // is renamed and this string is not, listeners hear about a property that does
                    // not exist.
                    OnPropertyChanged("RevenueAnalysisId");
                }
            }
        }

        private long defaultVatCodeId;

        public long DefaultVatCodeId
        {
            get { return defaultVatCodeId; }
            set
            {
                if (OnPropertyChanging(defaultVatCodeId, value) == true)
                {
                    defaultVatCodeId = value;
                    OnValidateProperty("DefaultVatCodeId");
                    OnPropertyChanged("DefaultVatCodeId");
                }
            }
        }

        /// <summary>
        /// Starts false because the constructor leaves it alone, so a new supplier is not a
        /// subcontractor until this is set.
        /// </summary>
        private bool isSubcontractor;

        public bool IsSubcontractor
        {
            get { return isSubcontractor; }
            set
            {
                if (OnPropertyChanging(isSubcontractor, value) == true)
                {
                    isSubcontractor = value;
                    OnValidateProperty("IsSubcontractor");
                    OnPropertyChanged("IsSubcontractor");
                }
            }
        }

        private string website;

        public string Website
        {
            get { return website; }
            set
            {
                // The setter does not replace null with an empty string. The constructor's empty
                // start therefore lasts only until a caller assigns null, and the same holds for
                // each licence and insurance number below.
                if (OnPropertyChanging(website, value) == true)
                {
                    website = value;
                    OnValidateProperty("Website");
                    OnPropertyChanged("Website");
                }
            }
        }

        private CostCalculation costCalculation;

        public CostCalculation CostCalculation
        {
            get { return costCalculation; }
            set
            {
                // Changing the mode leaves RateOrPercentage untouched. A stored 12.5 set as a
                // fixed value is read under the new mode as soon as this changes, with no
                // conversion.
                if (OnPropertyChanging(costCalculation, value) == true)
                {
                    costCalculation = value;
                    OnValidateProperty("CostCalculation");
                    OnPropertyChanged("CostCalculation");
                }
            }
        }

        /// <summary>
        /// Read together with CostCalculation, which decides whether this holds a rate or a
        /// percentage.
        /// </summary>
        private double rateOrPercentage;

        public double RateOrPercentage
        {
            get { return rateOrPercentage; }
            set
            {
                // No range is enforced in the setter itself, so negative values are passed on to
                // OnPropertyChanging and validation like any other.
                if (OnPropertyChanging(rateOrPercentage, value) == true)
                {
                    rateOrPercentage = value;
                    OnValidateProperty("RateOrPercentage");
                    OnPropertyChanged("RateOrPercentage");
                }
            }
        }

        private string operatorsLicenceNo;

        public string OperatorsLicenceNo
        {
            get { return operatorsLicenceNo; }
            set
            {
                if (OnPropertyChanging(operatorsLicenceNo, value) == true)
                {
                    operatorsLicenceNo = value;
                    OnValidateProperty("OperatorsLicenceNo");
                    OnPropertyChanged("OperatorsLicenceNo");
                }
            }
        }
        /// <summary>
        /// Null means no expiry date is recorded. The same rule applies to each insurance expiry
        /// date below.
        /// </summary>
        private DateTime? operatorsLicenceExpiryDate;

        /// <summary>
        /// Assigning null clears a recorded date, and it goes through the same gate, validation and
        /// notification as any other value.
        /// </summary>
        public DateTime? OperatorsLicenceExpiryDate
        {
            get { return operatorsLicenceExpiryDate; }
            set
            {
                if (OnPropertyChanging(operatorsLicenceExpiryDate, value) == true)
                {
                    operatorsLicenceExpiryDate = value;
                    OnValidateProperty("OperatorsLicenceExpiryDate");
                    OnPropertyChanged("OperatorsLicenceExpiryDate");
                }
            }
        }

        /// <summary>
        /// Each insurance number and its expiry date are independent properties. Setting one never
        /// changes the other, so a number can exist without a date and a date without a number.
        /// </summary>
        private string employersLiabilityInsuranceNo;

        public string EmployersLiabilityInsuranceNo
        {
            get { return employersLiabilityInsuranceNo; }
            set
            {
                if (OnPropertyChanging(employersLiabilityInsuranceNo, value) == true)
                {
                    employersLiabilityInsuranceNo = value;
                    OnValidateProperty("EmployersLiabilityInsuranceNo");
                    OnPropertyChanged("EmployersLiabilityInsuranceNo");
                }
            }
        }
        private DateTime? employersLiabilityInsuranceExpiryDate;

        public DateTime? EmployersLiabilityInsuranceExpiryDate
        {
            get { return employersLiabilityInsuranceExpiryDate; }
            set
            {
                if (OnPropertyChanging(employersLiabilityInsuranceExpiryDate, value) == true)
                {
                    employersLiabilityInsuranceExpiryDate = value;
                    OnValidateProperty("EmployersLiabilityInsuranceExpiryDate");
                    OnPropertyChanged("EmployersLiabilityInsuranceExpiryDate");
                }
            }
        }

        private string goodsInTransitInsuranceNo;

        public string GoodsInTransitInsuranceNo
        {
            get { return goodsInTransitInsuranceNo; }
            set
            {
                if (OnPropertyChanging(goodsInTransitInsuranceNo, value) == true)
                {
                    goodsInTransitInsuranceNo = value;
                    OnValidateProperty("GoodsInTransitInsuranceNo");
                    OnPropertyChanged("GoodsInTransitInsuranceNo");
                }
            }
        }
        private DateTime? goodsInTransitInsuranceExpiryDate;

        public DateTime? GoodsInTransitInsuranceExpiryDate
        {
            get { return goodsInTransitInsuranceExpiryDate; }
            set
            {
                if (OnPropertyChanging(goodsInTransitInsuranceExpiryDate, value) == true)
                {
                    goodsInTransitInsuranceExpiryDate = value;
                    OnValidateProperty("GoodsInTransitInsuranceExpiryDate");
                    OnPropertyChanged("GoodsInTransitInsuranceExpiryDate");
                }
            }
        }

        private string publicLiabilityInsuranceNo;

        public string PublicLiabilityInsuranceNo
        {
            get { return publicLiabilityInsuranceNo; }
            set
            {
                if (OnPropertyChanging(publicLiabilityInsuranceNo, value) == true)
                {
                    publicLiabilityInsuranceNo = value;
                    OnValidateProperty("PublicLiabilityInsuranceNo");
                    OnPropertyChanged("PublicLiabilityInsuranceNo");
                }
            }
        }
        private DateTime? publicLiabilityInsuranceExpiryDate;

        public DateTime? PublicLiabilityInsuranceExpiryDate
        {
            get { return publicLiabilityInsuranceExpiryDate; }
            set
            {
                if (OnPropertyChanging(publicLiabilityInsuranceExpiryDate, value) == true)
                {
                    publicLiabilityInsuranceExpiryDate = value;
                    OnValidateProperty("PublicLiabilityInsuranceExpiryDate");
                    OnPropertyChanged("PublicLiabilityInsuranceExpiryDate");
                }
            }
        }

        private string motorInsuranceNo;

        public string MotorInsuranceNo
        {
            get { return motorInsuranceNo; }
            set
            {
                if (OnPropertyChanging(motorInsuranceNo, value) == true)
                {
                    motorInsuranceNo = value;
                    OnValidateProperty("MotorInsuranceNo");
                    OnPropertyChanged("MotorInsuranceNo");
                }
            }
        }
        private DateTime? motorInsuranceExpiryDate;

        public DateTime? MotorInsuranceExpiryDate
        {
            get { return motorInsuranceExpiryDate; }
            set
            {
                if (OnPropertyChanging(motorInsuranceExpiryDate, value) == true)
                {
                    motorInsuranceExpiryDate = value;
                    OnValidateProperty("MotorInsuranceExpiryDate");
                    OnPropertyChanged("MotorInsuranceExpiryDate");
                }
            }
        }

        /// <summary>
        /// Starts at 0, as do SubcontractorDesignId and CurrencyId below, since the constructor
        /// sets none of them.
        /// </summary>
        private long termsAndConditionsId;

        public long TermsAndConditionsId
        {
            get { return termsAndConditionsId; }
            set
            {
                if (OnPropertyChanging(termsAndConditionsId, value) == true)
                {
                    termsAndConditionsId = value;
                    OnValidateProperty("TermsAndConditionsId");
                    OnPropertyChanged("TermsAndConditionsId");
                }
            }
        }

        private long subcontractorDesignId;

        public long SubcontractorDesignId
        {
            get { return subcontractorDesignId; }
            set
            {
                if (OnPropertyChanging(subcontractorDesignId, value) == true)
                {
                    subcontractorDesignId = value;
                    OnValidateProperty("SubcontractorDesignId");
                    OnPropertyChanged("SubcontractorDesignId");
                }
            }
        }

        private long currencyId;

        public long CurrencyId
        {
            get { return currencyId; }
            set
            {
                if (OnPropertyChanging(currencyId, value) == true)
                {
                    currencyId = value;
                    OnValidateProperty("CurrencyId");
                    OnPropertyChanged("CurrencyId");
                }
            }
        }

        /// <summary>
        /// Raised only when CheckState actually changes value, unlike PropertyChanged, which fires
        /// on every set.
        /// </summary>
        public event System.EventHandler CheckStateChanged;

        /// <summary>
        /// Tri-state selection flag for list views. It starts unchecked and is excluded from XML
        /// serialization.
        /// </summary>
        private bool? checkState = false;

        /// <summary>
        /// XmlSerializer skips this property on both write and read. A deserialized supplier
        /// therefore comes back with the field initializer's false, not the state it had when it
        /// was saved.
        /// </summary>
        [XmlIgnore]
        public bool? CheckState
        {
            get { return checkState; }
            // Unlike the other setters, this one skips OnPropertyChanging and validation, so
            // setting the check state goes through neither.
            set
            {
                // The old value is kept so the comparison below can tell whether the set actually
                // changed anything.
                bool? oldValue = checkState;
                checkState = value;
                // Nullable comparison treats null as a distinct third value. Going from false to
                // null, or from null to true, counts as a change, while true to true does not.
                if (checkState != oldValue)
                {
                    // With no subscribers the event is skipped, and PropertyChanged is still
                    // raised below.
                    if (CheckStateChanged != null)
                    {
                        // CheckStateChanged fires before PropertyChanged, so its handlers run
                        // first and already see the new value, since the field was assigned above.
                        CheckStateChanged(this, new EventArgs());
                    }
                }
                // Raised even when the value is unchanged.
                OnPropertyChanged("CheckState");
            }
        }

        #endregion
        #region Clone Methods

        /// <summary>
        /// Shallow copy: reference fields and the CheckStateChanged subscriber list are shared with
        /// the original.
        /// </summary>
        public object Clone()
        {
            // Value fields such as ids, the flag, the rate and the dates are copied, so changing
            // them on the copy leaves the original alone. Strings are immutable, so assigning a
            // new string on the copy does not affect the original either. The result is typed
            // object, so callers cast it back to Supplier.
            return this.MemberwiseClone();
        }

        #endregion
    }
}
