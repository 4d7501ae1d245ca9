/*
 * Holds one extra charge line for a standard job: a home rate and value, a foreign rate and value,
 * an exchange rate between them, and links to a VAT code and a revenue analysis. Once
 * EnableCalculations has been called, setting Quantity, Rate, ExchangeRate, CurrencyRate, Value or
 * CurrencyValue recalculates the other figures through their backing fields, then raises change
 * events for all five figures. Before that, these setters only store what they are given. The two
 * Selected setters copy their object's Id into the matching id field, and two business rules test
 * those selected objects with CollectionMethods.IsNullOrNew.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Web;
using System.Net.Http;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.AdvancedServices.TradeLedger;

namespace Pelratia.AdvancedServices.Traffic
{
	public class StandardJobExtraCharge : CompanyDataObject
	{
		#region Properties

		private long standardJobId;
		/// <summary>
		/// Gets/sets the standard job id.
		/// </summary>
		public long StandardJobId
		{
			get { return standardJobId; }
			set
			{
				if (OnPropertyChanging(standardJobId,value))
				{
					standardJobId = value;
					OnValidateProperty("StandardJobId");
					OnPropertyChanged("StandardJobId");
				}
			}
		}
		private string description;
		/// <summary>
		/// Gets/sets the description.
		/// </summary>
		public string Description
		{
			get { return description; }
			set
			{
				if (OnPropertyChanging(description,value))
				{
					description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}
		private double quantity;
		/// <summary>
		/// Gets/sets the quantity.
		/// </summary>
		public double Quantity
		{
			get { return quantity; }
			set
			{
				if (OnPropertyChanging(quantity,value))
				{
					quantity = value;
					OnValidateProperty("Quantity");
					OnPropertyChanged("Quantity");					
					// With calculations enabled, Quantity is announced twice: once just above and
					// again from Refresh inside RecalculateValue.
					RecalculateValue();
				}
			}
		}
		private double rate;
		/// <summary>
		/// Gets/sets the rate.
		/// </summary>
		public double Rate
		{
			get { return rate; }
			set
			{
				if (OnPropertyChanging(rate,value))
				{
					rate = value;
					OnValidateProperty("Rate");
					OnPropertyChanged("Rate");
					RecalculateValue();
				}
			}
		}
		
		private double _value;
		/// <summary>
		/// Gets/sets the value.
		/// </summary>
		public double Value
		{
			get { return _value; }
			set
			{
				if (OnPropertyChanging(_value,value))
				{
					_value = value;
					OnValidateProperty("Value");
					OnPropertyChanged("Value");
					// A Value typed directly resets Quantity to 1 and makes Rate equal to Value,
					// so any earlier Quantity is lost. For example, Value 50 with ExchangeRate
					// 1.25 gives Rate 50, CurrencyRate 62.5 and CurrencyValue 62.5.
					this.ValueChanged();
				}
			}
		}
	
		private double currencyRate;
		/// <summary>
		/// Gets/sets the currency rate.
		/// </summary>
		public double CurrencyRate
		{
			get { return currencyRate; }
			set
			{
				if (OnPropertyChanging(currencyRate,value))
				{
					currencyRate = value;
					OnValidateProperty("CurrencyRate");
					OnPropertyChanged("CurrencyRate");
					// CurrencyRate drives the home side here. With Quantity 2, ExchangeRate 1.25
					// and CurrencyRate 15, CurrencyValue becomes 30, Rate 12 and Value 24.
					RecalculateValueCurrency();
				}
			}
		}
		private double currencyValue;
		/// <summary>
		/// Gets/sets the currency value.
		/// </summary>
		public double CurrencyValue
		{
			get { return currencyValue; }
			set
			{
				if (OnPropertyChanging(currencyValue,value))
				{
					currencyValue = value;
					OnValidateProperty("CurrencyValue");
					OnPropertyChanged("CurrencyValue");
					// A foreign value typed directly sets Quantity to 1 and CurrencyRate to
					// CurrencyValue. For example, CurrencyValue 62.5 at ExchangeRate 1.25 gives
					// Rate 50 and Value 50.
					this.ValueCurrencyChanged();
				}
			}
		}
		private bool applySurcharge;
		/// <summary>
		/// Gets/sets the apply surcharge.
		/// </summary>
		public bool ApplySurcharge
		{
			get { return applySurcharge; }
			set
			{
				if (OnPropertyChanging(applySurcharge,value))
				{
					applySurcharge = value;
					OnValidateProperty("ApplySurcharge");
					OnPropertyChanged("ApplySurcharge");
				}
			}
		}
		private long vatCodeId;
		/// <summary>
		/// Gets/sets the vat code id.
		/// </summary>
		public long VatCodeId
		{
			get { return vatCodeId; }
			set
			{
				if (OnPropertyChanging(vatCodeId,value))
				{
					vatCodeId = value;
					OnValidateProperty("VatCodeId");
					OnPropertyChanged("VatCodeId");
				}
			}
		}
		/// <summary>
		/// XmlIgnore keeps the selected object out of XML serialization, so only VatCodeId is
		/// written; a deserialized instance has no selected VAT code until one is assigned.
		/// </summary>
		private VATCode selectedVATCode;
		/// <summary>
		/// Gets/sets the selected vat code.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public VATCode SelectedVATCode
		{
			get { return selectedVATCode; }
			set
			{
				// The vatCodeId field is written directly, so the VatCodeId setter, its gate and
				// its change event are bypassed, and a null selection stores 0. Unlike
				// SelectedRevenueAnalysis, this setter does not call OnValidateProperty.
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
		private long revenueAnalysisId;
		/// <summary>
		/// Gets/sets the revenue analysis id.
		/// </summary>
		public long RevenueAnalysisId
		{
			get { return revenueAnalysisId; }
			set
			{
				if (OnPropertyChanging(revenueAnalysisId,value))
				{
					revenueAnalysisId = value;
					OnValidateProperty("RevenueAnalysisId");
					OnPropertyChanged("RevenueAnalysisId");
				}
			}
		}
		private RevenueAnalysis selectedRevenueAnalysis;
		/// <summary>
		/// Gets/sets the selected revenue analysis.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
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
		/// Changing ExchangeRate recalculates the foreign figures from the home rate once
		/// calculations are enabled.
		/// </summary>
		private double exchangeRate;
		/// <summary>
		/// Gets/sets the exchange rate.
		/// </summary>
		public double ExchangeRate
		{
			get { return exchangeRate; }
			set
			{
				if (OnPropertyChanging(exchangeRate,value))
				{
					exchangeRate = value;
					OnValidateProperty("ExchangeRate");
					OnPropertyChanged("ExchangeRate");
					// Rate stays fixed while CurrencyRate and CurrencyValue follow the new
					// ExchangeRate. Value is recomputed as well, but its result does not depend on
					// ExchangeRate.
					RecalculateValue();
				}
			}
		}
		private bool rateTableCharge;
		/// <summary>
		/// Gets/sets the rate table charge.
		/// </summary>
		public bool RateTableCharge
		{
			get { return rateTableCharge; }
			set
			{
				if (OnPropertyChanging(rateTableCharge,value))
				{
					rateTableCharge = value;
					OnValidateProperty("RateTableCharge");
					OnPropertyChanged("RateTableCharge");
				}
			}
		}
		private string goodsChargeLinkGuid;
		/// <summary>
		/// Gets/sets the goods charge link guid.
		/// </summary>
		public string GoodsChargeLinkGuid
		{
			get { return goodsChargeLinkGuid; }
			set
			{
				if (OnPropertyChanging(goodsChargeLinkGuid,value))
				{
					goodsChargeLinkGuid = value;
					OnValidateProperty("GoodsChargeLinkGuid");
					OnPropertyChanged("GoodsChargeLinkGuid");
				}
			}
		}
		private long goodsDescriptionId;
		/// <summary>
		/// Gets/sets the goods description id.
		/// </summary>
		public long GoodsDescriptionId
		{
			get { return goodsDescriptionId; }
			set
			{
				if (OnPropertyChanging(goodsDescriptionId,value))
				{
					goodsDescriptionId = value;
					OnValidateProperty("GoodsDescriptionId");
					OnPropertyChanged("GoodsDescriptionId");
				}
			}
		}
		private string bSLNumber;
		/// <summary>
		/// Gets/sets the bSL number.
		/// </summary>
		public string BSLNumber
		{
			get { return bSLNumber; }
			set
			{
				if (OnPropertyChanging(bSLNumber,value))
				{
					bSLNumber = value;
					OnValidateProperty("BSLNumber");
					OnPropertyChanged("BSLNumber");
				}
			}
		}
		private string goodsCode;
		/// <summary>
		/// Gets/sets the goods code.
		/// </summary>
		public string GoodsCode
		{
			get { return goodsCode; }
			set
			{
				if (OnPropertyChanging(goodsCode,value))
				{
					goodsCode = value;
					OnValidateProperty("GoodsCode");
					OnPropertyChanged("GoodsCode");
				}
			}
		}

		#endregion

		#region Constructors

		public StandardJobExtraCharge() : base()
		{
			goodsCode = "";
			description = "";
			bSLNumber = "";
			// ApplySurcharge starts true. Every numeric figure, ExchangeRate included, starts at
			// 0, and enableCalculation starts false.
			applySurcharge = true;
			goodsChargeLinkGuid = "";
		}

		#endregion // Constructors

		#region Code
		/// <summary>
		/// Only EnableCalculations sets this flag, and nothing in the class resets it, so once
		/// enabled, every figure setter recalculates.
		/// </summary>
		private bool enableCalculation;
		public void EnableCalculations()
		{
			enableCalculation = true;
		}
		public void RecalculateValue()
		{
			if (enableCalculation)
			{
				// The home rate drives everything here. With Quantity 2, Rate 10 and ExchangeRate
				// 1.25, Value is 20, CurrencyRate is 12.5 and CurrencyValue is 25. CurrencyValue
				// uses the already rounded CurrencyRate, not Rate times ExchangeRate.
				_value = MathsFunctions.RoundValue(quantity * rate, 2);
				currencyRate = MathsFunctions.RoundValue(rate * exchangeRate, 3);
				currencyValue = MathsFunctions.RoundValue(quantity * currencyRate, 2);
				// Fields are written instead of properties because the setters would call back
				// into these recalculation methods; Refresh then announces the results.
				Refresh();
			}
		}
		private void RecalculateValueCurrency()
		{			
			if (enableCalculation)
			{
				currencyValue = MathsFunctions.RoundValue(quantity * currencyRate, 2);
				// With ExchangeRate still 0, this double division yields infinity, or NaN when
				// CurrencyRate is also 0, rather than throwing, and that result is passed to
				// RoundValue.
				rate = MathsFunctions.RoundValue(currencyRate / exchangeRate, 3);
				_value = MathsFunctions.RoundValue(quantity * rate, 2);
				Refresh();
			}
		}
		private void ValueChanged()
		{
			if (enableCalculation)
			{
				quantity = 1;
				rate = _value;
				currencyRate = MathsFunctions.RoundValue(rate * exchangeRate, 3);
				currencyValue = MathsFunctions.RoundValue(quantity * currencyRate, 2);
				Refresh();
			}
		}
		private void ValueCurrencyChanged()
		{
			if (enableCalculation)
			{
				quantity = 1;
				currencyRate = currencyValue;
				rate = MathsFunctions.RoundValue(currencyRate / exchangeRate, 3);
				_value = MathsFunctions.RoundValue(quantity * rate, 2);
				Refresh();
			}
		}
		/// <summary>
		/// Raises a change for each of the five linked figures. ExchangeRate is left out because
		/// only its own setter ever changes it.
		/// </summary>
		private void Refresh()
		{
			OnPropertyChanged("Quantity");
			OnPropertyChanged("Value");
			OnPropertyChanged("CurrencyValue");
			OnPropertyChanged("Rate");
			OnPropertyChanged("CurrencyRate");
		}
		#endregion

		#region Business Rules
		public override void InitializeBusinessRules()
		{
			//Extend base rules
			base.InitializeBusinessRules();

			//Add rules
			this.AddBusinessRule(new BusinessRule("SelectedRevenueAnalysis", "Invalid revenue analysis code",
								new DelegateBusinessRule(() =>
								{
									// Fails whenever IsNullOrNew returns true for the selected
									// object. Only the object is tested, so setting
									// RevenueAnalysisId alone does not change this rule's result.
									if (CollectionMethods.IsNullOrNew(this.selectedRevenueAnalysis))
									{
										return false;
									}
									return true;
								})));

			this.AddBusinessRule(new BusinessRule("SelectedVATCode", "Invalid VAT code",
								new DelegateBusinessRule(() =>
								{
									// The same pattern applies to the VAT code: only
									// selectedVATCode is tested, never VatCodeId.
									if (CollectionMethods.IsNullOrNew(this.selectedVATCode))
									{
										return false;
									}
									return true;
								})));
		}
		#endregion
	}


	#region StandardJobExtraChargeCollection
	/// <summary>
	/// Typed collection of extra charges with nothing beyond its parameterless constructor.
	/// </summary>
	public class StandardJobExtraChargeCollection : BaseObjectCollection<StandardJobExtraCharge>
	{
		#region Constructors

		public StandardJobExtraChargeCollection() : base()
		{
		}

		#endregion // Constructors
	}
	#endregion //StandardJobExtraChargeCollection
}
