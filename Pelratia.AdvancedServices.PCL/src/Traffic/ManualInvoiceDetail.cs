/*
 * Holds one change-notifying detail line with a quantity, a rate and a value, their currency-side
 * counterparts, an exchange rate, a VAT code and several descriptive codes. Until
 * EnableCalculations is called, each amount setter stores only its own field. After that, editing
 * Quantity or Rate, Value, CurrencyRate, or CurrencyValue recomputes the linked figures through
 * the exchange rate, and Refresh notifies all five amounts. Selecting a VAT code copies its Id
 * into VatCodeId, and a business rule checks the selected code.
 */
using System;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Traffic
{
    public class ManualInvoiceDetail : CompanyDataObject
    {
        private Int64 batchId = 0;
        private Int64 headerId = 0;
        private string description = "";
        private string eWCCode = "";
        private double quantity = 0;
        private double rate = 0;
        private double _value = 0;
        private double currencyRate = 0;
        private double currencyValue = 0;
        private double exchangeRate = 0;
        private Int64 vatCodeId = 0;
        private VATCode selectedVATCode;
        private string bSLNumber = "";
        private string goodsCode = "";
        /// <summary>
        /// This flag is false until EnableCalculations is called. While it is false, setting
        /// Quantity, Rate, Value, CurrencyRate or CurrencyValue stores only that field and
        /// recomputes nothing.
        /// </summary>
        private bool enableCalculation = false;

        public Int64 BatchId
        {
            get
            {
                return batchId;
            }
            set
            {
                if (OnPropertyChanging(batchId, value))
                {
                    batchId = value as Int64? ?? 0;

                    OnValidateProperty("BatchId");
                    OnPropertyChanged("BatchId");
                }
            }
        }

        public Int64 HeaderId
        {
            get
            {
                return headerId;
            }
            set
            {
                if (OnPropertyChanging(headerId, value))
                {
                    headerId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("HeaderId");
                    OnPropertyChanged("HeaderId");
                }
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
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

        public string EWCCode
        {
            get
            {
                return eWCCode;
            }
            set
            {
                if (OnPropertyChanging(eWCCode, value))
                {
                    eWCCode = value;

                    OnValidateProperty("EWCCode");
                    OnPropertyChanged("EWCCode");
                }
            }
        }

        public double Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                if (OnPropertyChanging(quantity, value))
                {
                    quantity = value as double? ?? double.MinValue;

                    OnValidateProperty("Quantity");
                    OnPropertyChanged("Quantity");

                    // RecalculateValue runs after this property's own notification, and its
                    // Refresh then raises Quantity again along with the other four amount names.
                    RecalculateValue();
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
                    rate = value as double? ?? double.MinValue;

                    OnValidateProperty("Rate");
                    OnPropertyChanged("Rate");

                    RecalculateValue();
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
                    _value = value as double? ?? double.MinValue;

                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");

                    // Editing Value directly turns the line into a single unit: ValueChanged sets
                    // Quantity to 1 and makes Rate equal to the value.
                    ValueChanged();
                }
            }
        }

        public double CurrencyRate
        {
            get
            {
                return currencyRate;
            }
            set
            {
                if (OnPropertyChanging(currencyRate, value))
                {
                    currencyRate = value as double? ?? double.MinValue;

                    OnValidateProperty("CurrencyRate");
                    OnPropertyChanged("CurrencyRate");

                    // An edit on the currency side recomputes the base-side figures through
                    // RecalculateValueCurrency, which works in the opposite direction to
                    // RecalculateValue.
                    RecalculateValueCurrency();
                }
            }
        }

        public double CurrencyValue
        {
            get
            {
                return currencyValue;
            }
            set
            {
                if (OnPropertyChanging(currencyValue, value))
                {
                    currencyValue = value as double? ?? double.MinValue;
                    
                    OnValidateProperty("CurrencyValue");
                    OnPropertyChanged("CurrencyValue");

                    ValueCurrencyChanged();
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
                // Changing the exchange rate recomputes nothing by itself. The derived figures
                // only follow it on the next edit of one of the five amount properties.
                if (OnPropertyChanging(exchangeRate, value))
                {
                    exchangeRate = value as double? ?? double.MinValue;

                    OnValidateProperty("ExchangeRate");
                    OnPropertyChanged("ExchangeRate");
                }
            }
        }

        public Int64 VatCodeId
        {
            get
            {
                return vatCodeId;
            }
            set
            {
                if (OnPropertyChanging(vatCodeId, value))
                {
                    vatCodeId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("VatCodeId");
                    OnPropertyChanged("VatCodeId");
                }
            }
        }

        /// <summary>
        /// This property is excluded from XML serialization and only VatCodeId is written, so after
        /// deserialization it stays null until it is assigned again.
        /// </summary>
        [XmlIgnore]
        public VATCode SelectedVATCode
        {
            get
            {
                return selectedVATCode;
            }
            // The setter writes vatCodeId directly, so VatCodeId raises no notification and runs
            // no validation when a code is selected, and a null selection sets the id to 0.
            // Setting VatCodeId does not update this selection in return.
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

        public string BSLNumber
        {
            get
            {
                return bSLNumber;
            }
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
            get
            {
                return goodsCode;
            }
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

        public ManualInvoiceDetail() 
        {
            description = "";
            eWCCode = "";
            bSLNumber = "";
            goodsCode = "";
        }

        /// <summary>
        /// This class has no way to set the flag back to false, so once this is called the five
        /// amount setters keep updating one another for the life of the object.
        /// </summary>
        public void EnableCalculations()
        {
            enableCalculation = true;
        }

        /// <summary>
        /// The fields are written directly rather than through their setters, which avoids
        /// recursion and per-field validation, and Refresh then sends the notifications. For
        /// example, quantity 3, rate 12.5 and exchangeRate 1.1 give value 37.5, currencyRate 13.75
        /// and currencyValue 41.25.
        /// </summary>
        private void RecalculateValue()
        {
            if (enableCalculation)
            {
                _value = Base.MathsFunctions.RoundValue(quantity * rate, 2);

                // currencyRate must be computed before currencyValue, because the next line
                // multiplies by it. RoundValue gets 2 for the values and 3 for the rates.
                currencyRate = Base.MathsFunctions.RoundValue(rate * exchangeRate, 3);

                currencyValue = Base.MathsFunctions.RoundValue(quantity * currencyRate, 2);

                Refresh();
            }
        }

        /// <summary>
        /// For example, quantity 4, currencyRate 5 and exchangeRate 2 give currencyValue 20, rate
        /// 2.5 and value 10. With exchangeRate 0, only currencyValue changes.
        /// </summary>
        private void RecalculateValueCurrency()
        {
            if (enableCalculation)
            {
                currencyValue = Base.MathsFunctions.RoundValue(quantity * currencyRate, 2);

                // Rate and value are worked back only once an exchange rate is set.
                if (exchangeRate != 0)
                {
                    rate = Base.MathsFunctions.RoundValue(currencyRate / exchangeRate, 3);

                    _value = Base.MathsFunctions.RoundValue(quantity * rate, 2);
                }

                Refresh();
            }
        }

        /// <summary>
        /// For example, value 250 with exchangeRate 0.8 gives quantity 1, rate 250, currencyRate
        /// 200 and currencyValue 200. The value itself is not rounded here.
        /// </summary>
        private void ValueChanged()
        {
            if (enableCalculation)
            {
                quantity = 1;
                rate = _value;

                currencyRate = Base.MathsFunctions.RoundValue(rate * exchangeRate, 3);

                currencyValue = Base.MathsFunctions.RoundValue(quantity * currencyRate, 2);

                Refresh();
            }
        }

        /// <summary>
        /// For example, currencyValue 90 with exchangeRate 1.5 gives quantity 1, currencyRate 90,
        /// rate 60 and value 60. With exchangeRate 0, rate and value keep their old figures even
        /// though quantity is now 1.
        /// </summary>
        private void ValueCurrencyChanged()
        {
            if (enableCalculation)
            {
                quantity = 1;
                currencyRate = currencyValue;

                // The division by exchangeRate is skipped while it is 0, as in
                // RecalculateValueCurrency.
                if (exchangeRate != 0)
                {
                    rate = Base.MathsFunctions.RoundValue(currencyRate / exchangeRate, 3);

                    _value = Base.MathsFunctions.RoundValue(quantity * rate, 2);
                }

                Refresh();
            }
        }

        /// <summary>
        /// Refresh raises PropertyChanged for all five amount names without OnPropertyChanging or
        /// validation, because the recalculations change the fields directly. ExchangeRate is not
        /// included, since none of them alters it.
        /// </summary>
        private void Refresh()
        {
            OnPropertyChanged("Quantity");
            OnPropertyChanged("Value");
            OnPropertyChanged("CurrencyValue");
            OnPropertyChanged("Rate");
            OnPropertyChanged("CurrencyRate");
        }

        /// <summary>
        /// The base implementation is called first so inherited rules stay in place. The added rule
        /// on SelectedVATCode then fails whenever CollectionMethods.IsNullOrNew returns true for
        /// the selected code.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            AddBusinessRule(new BusinessRule("SelectedVATCode", "Invalid VAT code", new DelegateBusinessRule(delegate() { if (CollectionMethods.IsNullOrNew(selectedVATCode)) return false; return true; })));
        }


    }
}
