/*
 * Holds the money figures of one charge: a long currency id plus doubles for exchange rate, rate,
 * value, surcharge figures, extra charges and total. Most setters follow the OnPropertyChanging,
 * OnValidateProperty, OnPropertyChanged sequence, but ExtrasAttractingSurchargeTotalValue and
 * TotalForSurcharge store unconditionally and only raise OnPropertyChanged. Nothing here computes
 * Total, SurchargeValue or ExtraCharges from the other figures. The only derived value is
 * SumOfJobChargesExcludingSurcharge.
 */
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Derives from BaseObject, which supplies the notification and validation calls used by the
    /// setters.
    /// </summary>
    public class JobCharge : BaseObject
    {
        #region Public Fields

        public long CurrencyId
        {
            get
            {
                return currencyId;
            }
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

        public double ExchangeRate
        {
            get
            {
                return exchangeRate;
            }
            set
            {
                if (OnPropertyChanging(exchangeRate, value))
                {
                    exchangeRate = value;
                    OnValidateProperty("ExchangeRate");
                    OnPropertyChanged("ExchangeRate");
                }
            }
        }

        public double Rate
        {
            get
            {
                return rate;
            }
            set
            {
                if (OnPropertyChanging(rate, value))
                {
                    rate = value;
                    OnValidateProperty("Rate");
                    OnPropertyChanged("Rate");
                }
            }
        }

        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (OnPropertyChanging(_value, value))
                {
                    _value = value;
                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// Stores every assignment and raises change each time, even when the value is unchanged,
        /// because OnPropertyChanging is not consulted and no validation is requested.
        /// </summary>
        public double ExtrasAttractingSurchargeTotalValue
        {
            get { return extrasAttractingSurchargeTotalValue; }
            set
            {
                extrasAttractingSurchargeTotalValue = value;
                OnPropertyChanged("ExtrasAttractingSurchargeTotalValue");
            }
        }

        public double SurchargePercentage
        {
            get
            {
                return surchargePercentage;
            }
            set
            {
                if (OnPropertyChanging(surchargePercentage, value))
                {
                    surchargePercentage = value;
                    OnValidateProperty("SurchargePercentage");
                    OnPropertyChanged("SurchargePercentage");
                }
            }
        }

        /// <summary>
        /// Same unconditional store and notify as ExtrasAttractingSurchargeTotalValue.
        /// </summary>
        public double TotalForSurcharge
        {
            get { return totalForSurcharge; }
            set
            {
                totalForSurcharge = value;
                OnPropertyChanged("TotalForSurcharge");
            }
        }

        public double SurchargeValue
        {
            get
            {
                return surchargeValue;
            }
            set
            {
                if (OnPropertyChanging(surchargeValue, value))
                {
                    surchargeValue = value;
                    OnValidateProperty("SurchargeValue");
                    OnPropertyChanged("SurchargeValue");
                }
            }
        }

        public double ExtraCharges
        {
            get { return extraCharges; }
            set
            {
                if (OnPropertyChanging(extraCharges, value))
                {
                    extraCharges = value;
                    OnValidateProperty("ExtraCharges");
                    OnPropertyChanged("ExtraCharges");
                }
            }
        }

        /// <summary>
        /// Computed on each read and has no setter, so it is left out of XML serialization.
        /// Example: ExtraCharges 50 and SurchargeValue 7.5 give 42.5. No change is announced under
        /// this name when either input changes.
        /// </summary>
        [XmlIgnore]
        public double SumOfJobChargesExcludingSurcharge
        {
            get { return extraCharges - surchargeValue; }
        }

        /// <summary>
        /// Stored as given, not summed from Value, ExtraCharges or SurchargeValue.
        /// </summary>
        public double Total
        {
            get { return total; }
            set
            {
                if (OnPropertyChanging(total, value))
                {
                    total = value;
                    OnValidateProperty("Total");
                    OnPropertyChanged("Total");
                }
            }
        }

        #endregion
        #region Public Constructors

        /// <summary>
        /// Leaves every field at 0.
        /// </summary>
        public JobCharge() : base()
        {
        }
        #endregion

        #region Private Fields

        private long currencyId;
        private double exchangeRate;
        private double rate;
        private double _value;
        private double extrasAttractingSurchargeTotalValue;
        private double surchargePercentage;
        private double totalForSurcharge;
        private double surchargeValue;
        private double extraCharges;
        private double total;
        #endregion
    }
}
