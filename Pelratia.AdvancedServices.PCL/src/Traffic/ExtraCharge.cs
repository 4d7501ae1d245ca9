/*
 * Models an extra charge line on a job, priced in two currencies. Rate and Value are one side,
 * CurrencyRate and CurrencyValue the other, linked by ExchangeRate and scaled by Quantity.
 * Calculation is off after construction: until EnableCalculations is called, setters only store
 * and notify. Once it is on, changing Rate derives the currency side from it, changing
 * CurrencyRate derives the base side, and changing Quantity, Value or CurrencyValue reruns
 * Recalculate. Amounts are rounded to 2 places and rates to 3. The VAT code and revenue analysis
 * selections keep their id fields in step and are checked by business rules.
 */
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Named collection type for ExtraCharge. It is declared before the class it holds, which C#
    /// allows.
    /// </summary>
    public class ExtraChargeCollection : BaseObjectCollection<ExtraCharge>
    {
    }

    public class ExtraCharge : CompanyDataObject
    {
        private long jobId;
        private string description;
        private double quantity;
        private double rate;
        private double currencyRate;
        private double _value;
        private double currencyValue;
        private bool applySurcharge;
        private long vatCodeId;
        private VATCode selectedVATCode;
        private long revenueAnalysisId;
        private RevenueAnalysis selectedRevenueAnalysis;
        private double exchangeRate;
        private bool rateTableCharge;
        private string goodsChargeLinkGuid;
        private string bSLNumber;
        private string goodsCode;
        /// <summary>
        /// Set only by EnableCalculations and never cleared in this class. It gates Recalculate,
        /// RecalculateInternal and the quantity and rate reset in the Value and CurrencyValue
        /// setters.
        /// </summary>
        private bool enableCalculation;


        public long JobId
        {
            get { return jobId; }
            set
            {
                if (OnPropertyChanging(jobId, value))
                {
                    jobId = value;
                    OnValidateProperty("JobId");
                    OnPropertyChanged("JobId");
                }
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        public double Quantity
        {
            get { return quantity; }
            set
            {
                if (OnPropertyChanging(quantity, value))
                {
                    quantity = value;
                    OnValidateProperty("Quantity");
                    OnPropertyChanged("Quantity");
                    // With calculation on, Value and CurrencyValue are rebuilt from the new
                    // quantity and the existing rates, without using ExchangeRate. Example:
                    // quantity 3, Rate 2.5 and CurrencyRate 3 give Value 7.5 and CurrencyValue 9.
                    Recalculate();
                }
            }
        }

        public double Rate
        {
            get { return rate; }
            set
            {
                if (OnPropertyChanging(rate, value))
                {
                    rate = value;
                    OnValidateProperty("Rate");
                    OnPropertyChanged("Rate");
                    // Rate drives the base side first and the currency side is derived from it, as
                    // in RecalculateInternal case 0.
                    RecalculateInternal(0);                    
                }
            }
        }

        public double CurrencyRate
        {
            get { return currencyRate; }
            set
            {
                if (OnPropertyChanging(currencyRate, value))
                {
                    currencyRate = value;
                    OnValidateProperty("CurrencyRate");
                    OnPropertyChanged("CurrencyRate");
                    // CurrencyRate drives the currency side first and the base side is derived
                    // from it, as in RecalculateInternal case 1.
                    RecalculateInternal(1);
                }
            }
        }

        /// <summary>
        /// With calculation on, setting Value resets quantity to 1 and sets Rate to the value, then
        /// Recalculate rebuilds Value as 1 × Rate.
        /// </summary>
        public double Value
        {
            get { return _value; }
            set
            {
                if (OnPropertyChanging(_value, value))
                {
                    _value = value;
                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");

                    // Fields are written directly, not through Quantity and Rate, so those
                    // setters' recalculation does not run, and the notifications come from
                    // Recalculate. Example: setting Value to 40 with quantity 5 and rate 8 leaves
                    // quantity 1, rate 40 and Value 40. CurrencyValue becomes 1 × the unchanged
                    // CurrencyRate.
                    if (this.enableCalculation)
                    {
                        quantity = 1;
                        rate = value;
                    }
                    // With calculation off, Recalculate does nothing and only the stored Value
                    // changes.
                    Recalculate();
                }
            }
        }

        /// <summary>
        /// Same as Value: with calculation on, quantity becomes 1, CurrencyRate takes the value and
        /// CurrencyValue is rebuilt from CurrencyRate.
        /// </summary>
        public double CurrencyValue
        {
            get { return currencyValue; }
            set
            {
                if (OnPropertyChanging(currencyValue, value))
                {
                    currencyValue = value;
                    OnValidateProperty("CurrencyValue");
                    OnPropertyChanged("CurrencyValue");

                    // Mirrors the Value setter: Value is rebuilt as 1 × the unchanged Rate.
                    // Setting CurrencyValue to 12 with rate 8 leaves Value 8, CurrencyRate 12 and
                    // CurrencyValue 12.
                    if (this.enableCalculation)
                    {
                        quantity = 1;
                        currencyRate = value;
                    }
                    Recalculate();
                }
            }
        }

        public bool ApplySurcharge
        {
            get { return applySurcharge; }
            set
            {
                if (OnPropertyChanging(applySurcharge, value))
                {
                    applySurcharge = value;
                    OnValidateProperty("ApplySurcharge");
                    OnPropertyChanged("ApplySurcharge");
                }
            }
        }

        public long VatCodeId
        {
            get { return vatCodeId; }
            set
            {
                if (OnPropertyChanging(vatCodeId, value))
                {
                    vatCodeId = value;
                    OnValidateProperty("VatCodeId");
                    OnPropertyChanged("VatCodeId");
                }
            }
        }

        /// <summary>
        /// Not serialised to XML; only VatCodeId is. The setter writes vatCodeId directly, so
        /// VatCodeId raises no notification of its own, and null maps to id 0. Unlike
        /// SelectedRevenueAnalysis, it does not call OnValidateProperty before notifying.
        /// </summary>
        [XmlIgnore]
        public VATCode SelectedVATCode
        {
            get { return selectedVATCode; }
            set
            {
                selectedVATCode = value;
                if (selectedVATCode == null)
                {
                    vatCodeId = 0;
                }                
                else
                {
                    vatCodeId = value.Id;
                }
                OnPropertyChanged("SelectedVATCode");
            }
        }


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
        /// Keeps the id in step the same way as SelectedVATCode, with null giving revenueAnalysisId
        /// 0. This setter also calls OnValidateProperty under the name the revenue analysis
        /// business rule is registered with.
        /// </summary>
        [XmlIgnore]
        public RevenueAnalysis SelectedRevenueAnalysis
        {
            get { return selectedRevenueAnalysis; }
            set
            {
                selectedRevenueAnalysis = value;
                if (selectedRevenueAnalysis == null)
                {
                    revenueAnalysisId = 0;
                }                
                else
                {
                    revenueAnalysisId = value.Id;
                }
                OnValidateProperty("SelectedRevenueAnalysis");
                OnPropertyChanged("SelectedRevenueAnalysis");
            }
        }

        /// <summary>
        /// Read only inside RecalculateInternal. Changing it does not recalculate amounts already
        /// stored.
        /// </summary>
        public double ExchangeRate
        {
            get { return exchangeRate; }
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

        public bool RateTableCharge
        {
            get { return rateTableCharge; }
            set
            {
                if (OnPropertyChanging(rateTableCharge, value))
                {
                    rateTableCharge = value;
                    OnValidateProperty("RateTableCharge");
                    OnPropertyChanged("RateTableCharge");
                }
            }
        }

        public string GoodsChargeLinkGuid
        {
            get { return goodsChargeLinkGuid; }
            set
            {
                if (OnPropertyChanging(goodsChargeLinkGuid, value))
                {
                    goodsChargeLinkGuid = value;
                    OnValidateProperty("GoodsChargeLinkGuid");
                    OnPropertyChanged("GoodsChargeLinkGuid");
                }
            }
        }

        public string BSLNumber
        {
            get { return bSLNumber; }
            set
            {
                if (OnPropertyChanging(bSLNumber, value))
                {
                    bSLNumber = value;
                    OnValidateProperty("BSLNumber");
                    OnPropertyChanged("BSLNumber");
                }
            }
        }


        public string GoodsCode
        {
            get { return goodsCode; }
            set
            {
                if (OnPropertyChanging(goodsCode, value))
                {
                    goodsCode = value;
                    OnValidateProperty("GoodsCode");
                    OnPropertyChanged("GoodsCode");
                }
            }
        }

        /// <summary>
        /// Derived and not serialised. A line counts as a goods line when GoodsChargeLinkGuid is
        /// non-empty, which it is not after construction.
        /// </summary>
        [XmlIgnore]
        public bool IsGoodsLine
        {
            get { return (!string.IsNullOrEmpty(goodsChargeLinkGuid)); }
        }

        /// <summary>
        /// Fields are set directly. applySurcharge defaults to true, and the numeric fields,
        /// including exchangeRate, start at 0.
        /// </summary>
        public ExtraCharge()
        {
            goodsCode = "";
            description = "";
            bSLNumber = "";
            applySurcharge = true;
            goodsChargeLinkGuid = "";            
        }

        /// <summary>
        /// A one-way switch. Values set before this call are stored as given. After it, setting
        /// Value or CurrencyValue resets quantity to 1 and the other setters derive amounts.
        /// </summary>
        public void EnableCalculations()
        {
            enableCalculation = true;
        }

        /// <summary>
        /// Recalculate values
        /// </summary>
        public void Recalculate()
        {
            // Multiplies Quantity by each rate separately and does not read ExchangeRate. It then
            // notifies all five linked properties, because their fields are written directly.
            if (enableCalculation)
            {
                _value = MathsFunctions.RoundValue(quantity * rate, 2);
                currencyValue = MathsFunctions.RoundValue(quantity * currencyRate, 2);
                OnPropertyChanged("Quantity");
                OnPropertyChanged("Value");
                OnPropertyChanged("CurrencyValue");
                OnPropertyChanged("Rate");
                OnPropertyChanged("CurrencyRate");
            }
        }

        /// <summary>
        /// Recalculate rate
        /// </summary>
        private void RecalculateInternal(int what)
        {
            // The what argument picks the driving side: 0 for Rate (from its setter), 1 for
            // CurrencyRate (from its setter). Any other value changes nothing but still raises the
            // five notifications.
            if (enableCalculation)
            {
                switch (what)
                {
                    // Example with quantity 4, rate 2.5 and exchangeRate 1.2: Value 10,
                    // CurrencyValue 12, CurrencyRate 12 / 4 = 3. CurrencyRate comes from the
                    // rounded CurrencyValue rather than rate × exchangeRate, so it agrees with the
                    // 2-place total.
                    case 0:
                        _value = MathsFunctions.RoundValue(quantity * rate, 2);
                        currencyValue = MathsFunctions.RoundValue(_value * exchangeRate, 2);

                        // A zero quantity makes both values 0, so the rate is converted directly
                        // instead of dividing by zero.
                        if (quantity == 0)
                        {
                            currencyRate = MathsFunctions.RoundValue(rate * exchangeRate, 3);
                        }
                        else
                        {
                            currencyRate = MathsFunctions.RoundValue(currencyValue / quantity, 3);
                        }
                        break;
                    // Example with quantity 4, currencyRate 3 and exchangeRate 1.2: CurrencyValue
                    // 12, Value 12 / 1.2 = 10, Rate 10 / 4 = 2.5. These are double divisions, so
                    // an exchangeRate of 0, its value after construction, gives infinity or NaN
                    // before rounding.
                    case 1:
                        currencyValue = MathsFunctions.RoundValue(quantity * currencyRate, 2);
                        _value = MathsFunctions.RoundValue(currencyValue / exchangeRate, 2);
                        if (quantity == 0)
                        {
                            rate = MathsFunctions.RoundValue(currencyRate / exchangeRate, 3);
                        }
                        else
                        {
                            rate = MathsFunctions.RoundValue(_value / quantity, 3);
                        }
                        break;
                }

                OnPropertyChanged("Quantity");
                OnPropertyChanged("Value");
                OnPropertyChanged("CurrencyValue");
                OnPropertyChanged("Rate");
                OnPropertyChanged("CurrencyRate");
            }
        }

        private void RateChanged()
        {
        }

        /// <summary>
        /// The base rules are added first. Both new rules fail when the selection is null or counts
        /// as new by CollectionMethods.IsNullOrNew. They check the selected-object fields, not the
        /// ids, so an id set without a selected object still fails.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            AddBusinessRule(new BusinessRule("SelectedRevenueAnalysis", "Invalid revenue analysis code",
                                            new DelegateBusinessRule(() =>
                                            {
                                                if (CollectionMethods.IsNullOrNew(selectedRevenueAnalysis)) return false;
                                                return true;
                                            })));

            AddBusinessRule(new BusinessRule("SelectedVATCode", "Invalid VAT code",
                                            new DelegateBusinessRule(() =>
                                            {
                                                if (CollectionMethods.IsNullOrNew(selectedVATCode)) return false;
                                                return true;
                                            })));
        }
    }
}
