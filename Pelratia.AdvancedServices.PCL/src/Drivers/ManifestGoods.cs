/*
 * Holds one goods line as a bindable business object and stores it in the ManifestGoods table.
 * Most property setters pass through the base class's OnPropertyChanging, OnValidateProperty and
 * OnPropertyChanged. The Quantity, Rate, CurrencyRate, Weight and Volume setters also call
 * Recalculate, which refreshes Total and CurrencyValue. Save inserts a row from the fields, Delete
 * removes rows by UID, and LoadFromReader fills the fields by column ordinal, so the insert, the
 * CREATE TABLE text and the reader indexes share one column order. After a load, LoadChildObjects
 * fetches the VATCode object for the loaded id, while the VatCodeId and VatCode setters keep the
 * id and the object in step. Clone copies a line through its setters, and CheckForChanges sets
 * HasChanges by comparing a chosen set of fields with another line.
 */
using System;
using System.ComponentModel;
using System.Data;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Drivers
{
	/// <summary>
	/// Business Entity object
	/// </summary>
	public class ManifestGoods : DataObject
	{
        #region StageId
        /// <summary>
        /// Saved to the JobID column (VARCHAR(50), ordinal 1), which is the column indexed by
        /// CreateTableIndexesCommand. CheckForChanges does not compare it, so an edit to StageId
        /// alone leaves HasChanges false.
        /// </summary>
        public string StageId
        {
            get
            {
                return stageId;
            }
            set
            {
                // The field is written, validated and announced only when OnPropertyChanging
                // returns true. Otherwise the setter keeps the old value and raises nothing. Most
                // setters below repeat this three-step pattern, with the same guard.
                if (OnPropertyChanging(this.stageId, value))
                {
                    this.stageId = value;
                    // Validation runs after the field is written, so it sees the new value. The
                    // string literals repeat the property name, so renaming the property means
                    // editing them as well.
                    OnValidateProperty("StageId");
                    OnPropertyChanged("StageId");
                }
            }
        }
		#endregion

        #region Reference
        /// <summary>
        /// Stored in the Goods column as NVARCHAR(50) at ordinal 2, and starts as an empty string
        /// rather than null. It is one of the fields CheckForChanges compares.
        /// </summary>
        public string Reference
        {
            get
            {
                return reference;
            }
            set
            {
                if (OnPropertyChanging(this.reference, value))
                {
                    this.reference = value;
                    OnValidateProperty("Reference");
                    OnPropertyChanged("Reference");
                }
            }
        }
		#endregion

        #region Units
        /// <summary>
        /// Nullable and stored in Units FLOAT NULL at ordinal 3. In CheckForChanges two nulls
        /// compare equal, but null against 0 counts as a change. For example, one line with no
        /// units and another with units 0 gives HasChanges true.
        /// </summary>
        public double? Units
        {
            get
            {
                return units;
            }
            set
            {
                if (OnPropertyChanging(this.units, value))
                {
                    this.units = value;
                    OnValidateProperty("Units");
                    OnPropertyChanged("Units");
                }
            }
        }
		#endregion

        #region Weight
        /// <summary>
        /// Stored in the Wgt column (FLOAT NULL, ordinal 4), a shorter name than the property. The
        /// weight value is never used in Total or CurrencyValue.
        /// </summary>
        public double? Weight
        {
            get
            {
                return weight;
            }
            set
            {
                // No change notification or validation is raised here, unlike most properties;
                // bound views are not told the value changed.
                this.weight = value;
                Recalculate();
            }
        }
		#endregion

        #region Volume
        /// <summary>
        /// Stored in Vol at ordinal 5. Like Weight and Quantity, this setter has no change guard,
        /// so every assignment runs Recalculate, including one that repeats the same value.
        /// </summary>
        public double? Volume
        {
            get
            {
                return volume;
            }
            set
            {
                this.volume = value;
                Recalculate();
            }
        }
		#endregion

        #region PalletType
        /// <summary>
        /// Limited to six characters both by the parameter size in Save and by the VARCHAR(6)
        /// column. Like StageId, Reference and Description, it starts as an empty string.
        /// </summary>
        public string PalletType
        {
            get
            {
                return palletType;
            }
            set
            {
                if (OnPropertyChanging(this.palletType, value))
                {
                    this.palletType = value;
                    OnValidateProperty("PalletType");
                    OnPropertyChanged("PalletType");
                }
            }
        }
		#endregion

        #region UseTemp
        /// <summary>
        /// Saved as the text "Y" or "N" at ordinal 7. Nothing here links it to Temperature: setting
        /// UseTemp to false leaves any stored temperature unchanged, and the two are saved
        /// independently.
        /// </summary>
        public bool UseTemp
        {
            get
            {
                return useTemp;
            }
            set
            {
                if (OnPropertyChanging(this.useTemp, value))
                {
                    this.useTemp = value;
                    OnValidateProperty("UseTemp");
                    OnPropertyChanged("UseTemp");
                }
            }
        }
		#endregion

        #region Temperature
        /// <summary>
        /// Nullable and stored at ordinal 8. Both Temperature and UseTemp are compared by
        /// CheckForChanges, so changing either one marks the line as changed.
        /// </summary>
        public double? Temperature
        {
            get
            {
                return temperature;
            }
            set
            {
                if (OnPropertyChanging(this.temperature, value))
                {
                    this.temperature = value;
                    OnValidateProperty("Temperature");
                    OnPropertyChanged("Temperature");
                }
            }
        }
		#endregion

        #region LineNumber
        public int? LineNumber
        {
            get
            {
                return lineNumber;
            }
            set
            {
                if (OnPropertyChanging(this.lineNumber, value))
                {
                    this.lineNumber = value;
                    OnValidateProperty("LineNumber");
                    OnPropertyChanged("LineNumber");
                }
            }
        }
		#endregion

        #region Description
        /// <summary>
        /// Stored in the Description1 column (NVARCHAR(50), ordinal 10); the numbered Description2
        /// to Description7 fields sit at later ordinals. This setter stores the value with no
        /// guard, validation or change event.
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                this.description = value;
            }
        }
		#endregion

        #region OnInvoice
        /// <summary>
        /// Persisted as "Y"/"N" text at ordinal 11 and compared by CheckForChanges.
        /// </summary>
        public bool OnInvoice
        {
            get
            {
                return onInvoice;
            }
            set
            {
                if (OnPropertyChanging(this.onInvoice, value))
                {
                    this.onInvoice = value;
                    OnValidateProperty("OnInvoice");
                    OnPropertyChanged("OnInvoice");
                }
            }
        }
		#endregion

        #region CompanyId
        /// <summary>
        /// Stored as INT at ordinal 12. It is left out of CheckForChanges, so changing the company
        /// alone does not set HasChanges.
        /// </summary>
        public int CompanyId
        {
            get
            {
                return companyId;
            }
            set
            {
                if (OnPropertyChanging(this.companyId, value))
                {
                    this.companyId = value;
                    OnValidateProperty("CompanyId");
                    OnPropertyChanged("CompanyId");
                }
            }
        }
		#endregion

        #region Hazardous
        /// <summary>
        /// Persisted as BIT at ordinal 13 and read back as bool. This differs from the "Y"/"N" text
        /// used by UseTemp and OnInvoice.
        /// </summary>
        public bool Hazardous
        {
            get
            {
                return hazardous;
            }
            set
            {
                if (OnPropertyChanging(this.hazardous, value))
                {
                    this.hazardous = value;
                    OnValidateProperty("Hazardous");
                    OnPropertyChanged("Hazardous");
                }
            }
        }
		#endregion

        #region Quantity
        /// <summary>
        /// Quantity is the common factor in both totals. With quantity 4, rate 2.5 and currency
        /// rate 3, Recalculate gives Total 10 and CurrencyValue 12. Setting quantity to 0 makes
        /// both totals 0 whatever the rates are.
        /// </summary>
        public double Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                // Sets the field and recalculates without OnPropertyChanging/OnPropertyChanged, so
                // Total and CurrencyValue change silently.
                this.quantity = value;
                Recalculate();
            }
        }
		#endregion

        #region AdditionalOne
        /// <summary>
        /// AdditionalOne, AdditionalTwo and AdditionalThree are plain stored numbers at ordinals 15
        /// to 17. Their setters have no events, and none of them enters Recalculate, but all three
        /// are compared by CheckForChanges.
        /// </summary>
        public double AdditionalOne
        {
            get
            {
                return additionalOne;
            }
            set
            {
                this.additionalOne = value;
            }
        }
		#endregion

        #region AdditionalTwo
        public double AdditionalTwo
        {
            get
            {
                return additionalTwo;
            }
            set
            {
                this.additionalTwo = value;
            }
        }
		#endregion

        #region AdditionalThree
        public double AdditionalThree
        {
            get
            {
                return additionalThree;
            }
            set
            {
                this.additionalThree = value;
            }
        }
		#endregion

        #region GoodsChargeLinkGuid
        /// <summary>
        /// Starts as an empty string and is stored as NVARCHAR(50) at ordinal 18. This class only
        /// stores and copies it; CheckForChanges does not compare it.
        /// </summary>
        public string GoodsChargeLinkGuid
        {
            get
            {
                return goodsChargeLinkGuid;
            }
            set
            {
                if (OnPropertyChanging(this.goodsChargeLinkGuid, value))
                {
                    this.goodsChargeLinkGuid = value;
                    OnValidateProperty("GoodsChargeLinkGuid");
                    OnPropertyChanged("GoodsChargeLinkGuid");
                }
            }
        }
		#endregion

        #region ChargeBy
        /// <summary>
        /// Kept as a plain int at ordinal 19. This class stores, copies and compares the value but
        /// never branches on it.
        /// </summary>
        public int ChargeBy
        {
            get
            {
                return chargeBy;
            }
            set
            {
                if (OnPropertyChanging(this.chargeBy, value))
                {
                    this.chargeBy = value;
                    OnValidateProperty("ChargeBy");
                    OnPropertyChanged("ChargeBy");
                }
            }
        }
		#endregion

        #region Rate
        /// <summary>
        /// Total is quantity times rate, rounded. For example, rate 0.1 with quantity 3 multiplies
        /// to 0.30000000000000004 in double arithmetic and is stored as 0.3 after rounding to two
        /// places.
        /// </summary>
        public double Rate
        {
            get
            {
                return rate;
            }
            set
            {
                if (OnPropertyChanging(this.rate, value))
                {
                    this.rate = value;
                    OnValidateProperty("Rate");
                    OnPropertyChanged("Rate");
                }
                // Recalculate runs even when OnPropertyChanging rejects or reports no change, so
                // totals are refreshed from the current quantity and rate either way.
                Recalculate();
            }
        }
		#endregion

        #region Value
        /// <summary>
        /// Stored at ordinal 21 and saved as given. Recalculate never writes it, so it is
        /// independent of Total, and CheckForChanges does not compare it.
        /// </summary>
        public double Value
        {
            get
            {
                // Inside a getter, value is not a keyword, so this returns the field.
                return value;
            }
            set
            {
                if (OnPropertyChanging(this.value, value))
                {
                    // In the setter, the bare word value is the incoming argument, so the field
                    // must be named with this. as written here.
                    this.value = value;
                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");
                }
            }
        }
		#endregion

        #region VatCodeId
        /// <summary>
        /// The id is persisted as BIGINT at ordinal 22, while the VATCode object is kept only in
        /// memory. CheckForChanges compares the id, not the object.
        /// </summary>
        public long VatCodeId
        {
            get
            {
                return vatCodeId;
            }
            set
            {
                if (OnPropertyChanging(this.vatCodeId, value))
                {
                    this.vatCodeId = value;
                    OnValidateProperty("VatCodeId");
                    OnPropertyChanged("VatCodeId");
                }
                
                // The VAT code object is refetched on every set, even when the id did not change;
                // ids of zero or below clear it without a lookup. The Transaction in use at the
                // time of the set is used for the fetch.
                if(vatCodeId > 0)
                    vatCode = VATCode.Fetch((double)vatCodeId, Transaction);
                else
                    vatCode = null;
                // Raised unconditionally so bindings on VatCode refresh after the lookup.
                OnPropertyChanged("VatCode");
            }
        }
		#endregion

        #region ApplySurcharge
        /// <summary>
        /// Stored as BIT at ordinal 23 and compared by CheckForChanges. This class does not act on
        /// the flag itself.
        /// </summary>
        public bool ApplySurcharge
        {
            get
            {
                return applySurcharge;
            }
            set
            {
                if (OnPropertyChanging(this.applySurcharge, value))
                {
                    this.applySurcharge = value;
                    OnValidateProperty("ApplySurcharge");
                    OnPropertyChanged("ApplySurcharge");
                }
            }
        }
		#endregion

        #region RevenueAnalysisId
        /// <summary>
        /// Held as a double but bound and stored as BIGINT at ordinal 24.
        /// </summary>
        public double RevenueAnalysisId
        {
            get
            {
                return revenueAnalysisId;
            }
            set
            {
                if (OnPropertyChanging(this.revenueAnalysisId, value))
                {
                    this.revenueAnalysisId = value;
                    OnValidateProperty("RevenueAnalysisId");
                    OnPropertyChanged("RevenueAnalysisId");
                }
            }
        }
		#endregion

        #region CurrencyValue
        /// <summary>
        /// A derived value that can also be set directly. The plain setter stores the value without
        /// events, and the next Recalculate overwrites it. It is saved at ordinal 25 and compared
        /// by CheckForChanges.
        /// </summary>
        public double CurrencyValue
        {
            get
            {
                return currencyValue;
            }
            set
            {
                this.currencyValue = value;
            }
        }
		#endregion

        #region CurrencyRate
        /// <summary>
        /// CurrencyValue is quantity times this rate, rounded to two places. Neither Rate nor
        /// ExchangeRate enters it. For example, quantity 10 and currency rate 0.857 give 8.57.
        /// </summary>
        public double CurrencyRate
        {
            get
            {
                return currencyRate;
            }
            set
            {
                if (OnPropertyChanging(this.currencyRate, value))
                {
                    this.currencyRate = value;
                    OnValidateProperty("CurrencyRate");
                    OnPropertyChanged("CurrencyRate");
                }
                // As with Rate, the recalculation runs whether or not the value was accepted.
                Recalculate();
            }
        }
		#endregion

        #region ExchangeRate
        /// <summary>
        /// Stored at ordinal 27 and compared, but not used in any calculation here. Changing
        /// ExchangeRate leaves CurrencyValue unchanged until CurrencyRate itself changes.
        /// </summary>
        public double ExchangeRate
        {
            get
            {
                return exchangeRate;
            }
            set
            {
                if (OnPropertyChanging(this.exchangeRate, value))
                {
                    this.exchangeRate = value;
                    OnValidateProperty("ExchangeRate");
                    OnPropertyChanged("ExchangeRate");
                }
            }
        }
		#endregion

        #region RateTableCharge
        /// <summary>
        /// Persisted as BIT at ordinal 28.
        /// </summary>
        public bool RateTableCharge
        {
            get
            {
                return rateTableCharge;
            }
            set
            {
                if (OnPropertyChanging(this.rateTableCharge, value))
                {
                    this.rateTableCharge = value;
                    OnValidateProperty("RateTableCharge");
                    OnPropertyChanged("RateTableCharge");
                }
            }
        }
		#endregion

        #region EwcCode
        /// <summary>
        /// A plain setter with no guard or events. LoadFromReader assigns through it, which is safe
        /// only because it does nothing beyond storing the value.
        /// </summary>
        public string EwcCode
        {
            get
            {
                return ewcCode;
            }
            set
            {
                this.ewcCode = value;
            }
        }
		#endregion

        #region GoodsDescriptionId
        /// <summary>
        /// Stored as BIGINT at ordinal 30 and compared by CheckForChanges.
        /// </summary>
        public long GoodsDescriptionId
        {
            get
            {
                return goodsDescriptionId;
            }
            set
            {
                if (OnPropertyChanging(this.goodsDescriptionId, value))
                {
                    this.goodsDescriptionId = value;
                    OnValidateProperty("GoodsDescriptionId");
                    OnPropertyChanged("GoodsDescriptionId");
                }
            }
        }
		#endregion

        #region ExtraChargeId
        /// <summary>
        /// The property and field are ExtraChargeId, but the column and parameter are
        /// ExtraChargesId, so searches for the column name must use the plural.
        /// </summary>
        public long ExtraChargeId
        {
            get
            {
                return extraChargeId;
            }
            set
            {
                if (OnPropertyChanging(this.extraChargeId, value))
                {
                    this.extraChargeId = value;
                    OnValidateProperty("ExtraChargeId");
                    OnPropertyChanged("ExtraChargeId");
                }
            }
        }
		#endregion

        #region Total
        /// <summary>
        /// Total has no column in the table and no place in the insert, so it exists only in
        /// memory. Recalculate or a direct set provides its value.
        /// </summary>
        public double Total
        {
            get
            {
                return total;
            }
            set
            {
                this.total = value;
            }
        }
		#endregion

        #region ChargeUnitId
        /// <summary>
        /// Persisted as BIGINT at ordinal 32. CheckForChanges compares it with the other line's
        /// value, so a line left at -1 differs from one set to 0.
        /// </summary>
        public long ChargeUnitId
        {
            get
            {
                return chargeUnitId;
            }
            set
            {
                if (OnPropertyChanging(this.chargeUnitId, value))
                {
                    this.chargeUnitId = value;
                    OnValidateProperty("ChargeUnitId");
                    OnPropertyChanged("ChargeUnitId");
                }
            }
        }
		#endregion

        #region ProductCode
        /// <summary>
        /// Starts as null, unlike the four strings the constructor sets to empty. It is saved as
        /// NVARCHAR(50) and is not compared by CheckForChanges.
        /// </summary>
        public string ProductCode
        {
            get
            {
                return productCode;
            }
            set
            {
                if (OnPropertyChanging(this.productCode, value))
                {
                    this.productCode = value;
                    OnValidateProperty("ProductCode");
                    OnPropertyChanged("ProductCode");
                }
            }
        }
		#endregion

        #region ConfigStr1
        /// <summary>
        /// Each ConfigStr, ConfigInt and ConfigDbl slot is a plain stored value behind the standard
        /// guarded setter. Inside this class they are read only by Save, LoadFromReader, Clone and
        /// CheckForChanges.
        /// </summary>
        public string ConfigStr1
        {
            get
            {
                return configStr1;
            }
            set
            {
                if (OnPropertyChanging(this.configStr1, value))
                {
                    this.configStr1 = value;
                    OnValidateProperty("ConfigStr1");
                    OnPropertyChanged("ConfigStr1");
                }
            }
        }
		#endregion

        #region ConfigStr2
        public string ConfigStr2
        {
            get
            {
                return configStr2;
            }
            set
            {
                if (OnPropertyChanging(this.configStr2, value))
                {
                    this.configStr2 = value;
                    OnValidateProperty("ConfigStr2");
                    OnPropertyChanged("ConfigStr2");
                }
            }
        }
		#endregion

        #region ConfigStr3
        public string ConfigStr3
        {
            get
            {
                return configStr3;
            }
            set
            {
                if (OnPropertyChanging(this.configStr3, value))
                {
                    this.configStr3 = value;
                    OnValidateProperty("ConfigStr3");
                    OnPropertyChanged("ConfigStr3");
                }
            }
        }
		#endregion

        #region ConfigStr4
        public string ConfigStr4
        {
            get
            {
                return configStr4;
            }
            set
            {
                if (OnPropertyChanging(this.configStr4, value))
                {
                    this.configStr4 = value;
                    OnValidateProperty("ConfigStr4");
                    OnPropertyChanged("ConfigStr4");
                }
            }
        }
		#endregion

        #region ConfigStr5
        public string ConfigStr5
        {
            get
            {
                return configStr5;
            }
            set
            {
                if (OnPropertyChanging(this.configStr5, value))
                {
                    this.configStr5 = value;
                    OnValidateProperty("ConfigStr5");
                    OnPropertyChanged("ConfigStr5");
                }
            }
        }
		#endregion

        #region ConfigStr6
        public string ConfigStr6
        {
            get
            {
                return configStr6;
            }
            set
            {
                if (OnPropertyChanging(this.configStr6, value))
                {
                    this.configStr6 = value;
                    OnValidateProperty("ConfigStr6");
                    OnPropertyChanged("ConfigStr6");
                }
            }
        }
		#endregion

        #region ConfigStr7
        public string ConfigStr7
        {
            get
            {
                return configStr7;
            }
            set
            {
                if (OnPropertyChanging(this.configStr7, value))
                {
                    this.configStr7 = value;
                    OnValidateProperty("ConfigStr7");
                    OnPropertyChanged("ConfigStr7");
                }
            }
        }
		#endregion

        #region ConfigStr8
        public string ConfigStr8
        {
            get
            {
                return configStr8;
            }
            set
            {
                if (OnPropertyChanging(this.configStr8, value))
                {
                    this.configStr8 = value;
                    OnValidateProperty("ConfigStr8");
                    OnPropertyChanged("ConfigStr8");
                }
            }
        }
		#endregion

        #region ConfigStr9
        public string ConfigStr9
        {
            get
            {
                return configStr9;
            }
            set
            {
                if (OnPropertyChanging(this.configStr9, value))
                {
                    this.configStr9 = value;
                    OnValidateProperty("ConfigStr9");
                    OnPropertyChanged("ConfigStr9");
                }
            }
        }
		#endregion

        #region ConfigStr10
        public string ConfigStr10
        {
            get
            {
                return configStr10;
            }
            set
            {
                if (OnPropertyChanging(this.configStr10, value))
                {
                    this.configStr10 = value;
                    OnValidateProperty("ConfigStr10");
                    OnPropertyChanged("ConfigStr10");
                }
            }
        }
		#endregion

        #region ConfigInt1
        /// <summary>
        /// The ConfigInt slots start at 0 and hold any int. They are saved in Save's order after
        /// ConfigStr10 and before ConfigDbl1.
        /// </summary>
        public int ConfigInt1
        {
            get
            {
                return configInt1;
            }
            set
            {
                if (OnPropertyChanging(this.configInt1, value))
                {
                    this.configInt1 = value;
                    OnValidateProperty("ConfigInt1");
                    OnPropertyChanged("ConfigInt1");
                }
            }
        }
		#endregion

        #region ConfigInt2
        public int ConfigInt2
        {
            get
            {
                return configInt2;
            }
            set
            {
                if (OnPropertyChanging(this.configInt2, value))
                {
                    this.configInt2 = value;
                    OnValidateProperty("ConfigInt2");
                    OnPropertyChanged("ConfigInt2");
                }
            }
        }
		#endregion

        #region ConfigInt3
        public int ConfigInt3
        {
            get
            {
                return configInt3;
            }
            set
            {
                if (OnPropertyChanging(this.configInt3, value))
                {
                    this.configInt3 = value;
                    OnValidateProperty("ConfigInt3");
                    OnPropertyChanged("ConfigInt3");
                }
            }
        }
		#endregion

        #region ConfigInt4
        public int ConfigInt4
        {
            get
            {
                return configInt4;
            }
            set
            {
                if (OnPropertyChanging(this.configInt4, value))
                {
                    this.configInt4 = value;
                    OnValidateProperty("ConfigInt4");
                    OnPropertyChanged("ConfigInt4");
                }
            }
        }
		#endregion

        #region ConfigInt5
        public int ConfigInt5
        {
            get
            {
                return configInt5;
            }
            set
            {
                if (OnPropertyChanging(this.configInt5, value))
                {
                    this.configInt5 = value;
                    OnValidateProperty("ConfigInt5");
                    OnPropertyChanged("ConfigInt5");
                }
            }
        }
		#endregion

        #region ConfigDbl1
        /// <summary>
        /// The ConfigDbl slots are saved as FLOAT. None of them is compared by CheckForChanges, so
        /// they can change without setting HasChanges.
        /// </summary>
        public double ConfigDbl1
        {
            get
            {
                return configDbl1;
            }
            set
            {
                if (OnPropertyChanging(this.configDbl1, value))
                {
                    this.configDbl1 = value;
                    OnValidateProperty("ConfigDbl1");
                    OnPropertyChanged("ConfigDbl1");
                }
            }
        }
		#endregion

        #region ConfigDbl2
        public double ConfigDbl2
        {
            get
            {
                return configDbl2;
            }
            set
            {
                if (OnPropertyChanging(this.configDbl2, value))
                {
                    this.configDbl2 = value;
                    OnValidateProperty("ConfigDbl2");
                    OnPropertyChanged("ConfigDbl2");
                }
            }
        }
		#endregion

        #region ConfigDbl3
        public double ConfigDbl3
        {
            get
            {
                return configDbl3;
            }
            set
            {
                if (OnPropertyChanging(this.configDbl3, value))
                {
                    this.configDbl3 = value;
                    OnValidateProperty("ConfigDbl3");
                    OnPropertyChanged("ConfigDbl3");
                }
            }
        }
		#endregion

        #region ConfigDbl4
        public double ConfigDbl4
        {
            get
            {
                return configDbl4;
            }
            set
            {
                if (OnPropertyChanging(this.configDbl4, value))
                {
                    this.configDbl4 = value;
                    OnValidateProperty("ConfigDbl4");
                    OnPropertyChanged("ConfigDbl4");
                }
            }
        }
		#endregion

        #region ConfigDbl5
        public double ConfigDbl5
        {
            get
            {
                return configDbl5;
            }
            set
            {
                if (OnPropertyChanging(this.configDbl5, value))
                {
                    this.configDbl5 = value;
                    OnValidateProperty("ConfigDbl5");
                    OnPropertyChanged("ConfigDbl5");
                }
            }
        }
		#endregion

        #region Description2
        /// <summary>
        /// Saved as NVARCHAR(50), the same width as Description. The Description3 to Description7
        /// fields use other widths.
        /// </summary>
        public string Description2
        {
            get
            {
                return description2;
            }
            set
            {
                if (OnPropertyChanging(this.description2, value))
                {
                    this.description2 = value;
                    OnValidateProperty("Description2");
                    OnPropertyChanged("Description2");
                }
            }
        }
		#endregion

        #region Description3
        /// <summary>
        /// The widest text field, at 200 characters in both the parameter and the column.
        /// </summary>
        public string Description3
        {
            get
            {
                return description3;
            }
            set
            {
                if (OnPropertyChanging(this.description3, value))
                {
                    this.description3 = value;
                    OnValidateProperty("Description3");
                    OnPropertyChanged("Description3");
                }
            }
        }
		#endregion

        #region LineGuid
        /// <summary>
        /// Saved as VARCHAR rather than NVARCHAR. Clone copies it, so a cloned line carries the
        /// same LineGuid as its source.
        /// </summary>
        public string LineGuid
        {
            get
            {
                return lineGuid;
            }
            set
            {
                if (OnPropertyChanging(this.lineGuid, value))
                {
                    this.lineGuid = value;
                    OnValidateProperty("LineGuid");
                    OnPropertyChanged("LineGuid");
                }
            }
        }
		#endregion

        #region Description4
        /// <summary>
        /// Description4 to Description7 are limited to 30 characters each and are the last four
        /// columns, at ordinals 57 to 60.
        /// </summary>
        public string Description4
        {
            get
            {
                return description4;
            }
            set
            {
                if (OnPropertyChanging(this.description4, value))
                {
                    this.description4 = value;
                    OnValidateProperty("Description4");
                    OnPropertyChanged("Description4");
                }
            }
        }
		#endregion

        #region Description5
        public string Description5
        {
            get
            {
                return description5;
            }
            set
            {
                if (OnPropertyChanging(this.description5, value))
                {
                    this.description5 = value;
                    OnValidateProperty("Description5");
                    OnPropertyChanged("Description5");
                }
            }
        }
		#endregion

        #region Description6
        public string Description6
        {
            get
            {
                return description6;
            }
            set
            {
                if (OnPropertyChanging(this.description6, value))
                {
                    this.description6 = value;
                    OnValidateProperty("Description6");
                    OnPropertyChanged("Description6");
                }
            }
        }
		#endregion

        #region Description7
        public string Description7
        {
            get
            {
                return description7;
            }
            set
            {
                if (OnPropertyChanging(this.description7, value))
                {
                    this.description7 = value;
                    OnValidateProperty("Description7");
                    OnPropertyChanged("Description7");
                }
            }
        }
		#endregion

        private string stageId = "";
        private string reference = "";
        /// <summary>
        /// The three measures are nullable, so "not given" stays separate from zero through the
        /// setters, Save and CheckForChanges.
        /// </summary>
        private double? units;
        private double? weight;
        private double? volume;
        private string palletType = "";
        private bool useTemp;
        private double? temperature;
        private int? lineNumber;
        private string description = "";
        private bool onInvoice;
        private int companyId;
        private bool hazardous;
        /// <summary>
        /// quantity, rate and currencyRate are the only fields Recalculate reads.
        /// </summary>
        private double quantity;
        private double additionalOne;
        private double additionalTwo;
        private double additionalThree;
        private string goodsChargeLinkGuid = "";
        private int chargeBy;
        private double rate;
        private double value;
        /// <summary>
        /// 0 means no VAT code; see the VatCodeId and VatCode setters.
        /// </summary>
        private long vatCodeId = 0;
        /// <summary>
        /// Cached VATCode object, filled by LoadChildObjects, by the VatCodeId setter or by the
        /// VatCode setter. Only vatCodeId reaches the table.
        /// </summary>
        private VATCode vatCode;
        private bool applySurcharge;
        private double revenueAnalysisId;
        private double currencyValue;
        private double currencyRate;
        private double exchangeRate;
        private bool rateTableCharge;
        private string ewcCode = "";
        private long goodsDescriptionId;
        private long extraChargeId;
        /// <summary>
        /// Written only by Recalculate or the Total setter, and never saved or loaded.
        /// </summary>
        private double total;
        /// <summary>
        /// A new line starts with a charge unit id of -1, not 0, and that is what is saved if it is
        /// never set.
        /// </summary>
        private long chargeUnitId = -1;
        /// <summary>
        /// From here down, the string fields start as null and the numeric fields start as 0,
        /// unless they are set or loaded.
        /// </summary>
        private string productCode;
        private string configStr1;
        private string configStr2;
        private string configStr3;
        private string configStr4;
        private string configStr5;
        private string configStr6;
        private string configStr7;
        private string configStr8;
        private string configStr9;
        private string configStr10;
        private int configInt1;
        private int configInt2;
        private int configInt3;
        private int configInt4;
        private int configInt5;
        private double configDbl1;
        private double configDbl2;
        private double configDbl3;
        private double configDbl4;
        private double configDbl5;
        private string description2;
        private string description3;
        private string lineGuid;
        private string description4;
        private string description5;
        private string description6;
        private string description7;

        /// <summary>
        /// Initialises a new instance of the ManifestGoods class.
        /// </summary>
		public ManifestGoods()
        {
            // Repeats the field initialisers; these four strings start empty rather than null,
            // while the other string fields start null.
            stageId = "";
            reference = "";
            palletType = "";
            description = "";
        }

        #region VatCode
        public VATCode VatCode
        {
            get
            {
                return vatCode;
            }
            set
            {
                if (OnPropertyChanging(this.vatCode, value))
                {
                    this.vatCode = value;
                    OnValidateProperty("VatCode");
                    OnPropertyChanged("VatCode");
                }

                // Keeps vatCodeId in step with the object: a null code stores 0. The id field is
                // written directly, so the VatCodeId setter and its lookup are not triggered,
                // which avoids the two setters calling each other.
                if (vatCode != null)
                    this.vatCodeId = vatCode.Id;
                else
                    this.vatCodeId = 0;
                // Raised even if OnPropertyChanging refused the new VatCode, since the id is
                // resynced from whatever vatCode now holds.
                OnPropertyChanged("VatCodeId");
            }
        }
        #endregion

        #region IsJobGoods
        /// <summary>
        /// Kept out of XML serialisation. Neither this flag nor HasChanges is saved to or read from
        /// the table.
        /// </summary>
        [XmlIgnore]
        public bool IsJobGoods
        {
            get
            {
                return isJobGoods;
            }
            set
            {
                if (OnPropertyChanging(this.isJobGoods, value))
                {
                    this.isJobGoods = value;
                    OnValidateProperty("IsJobGoods");
                    OnPropertyChanged("IsJobGoods");
                }
            }
        }
        #endregion

        #region HasChanges
        /// <summary>
        /// Set by CheckForChanges. It has no XmlIgnore, so XmlSerializer treats it like the other
        /// public read/write properties.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return hasChanges;
            }
            set
            {
                if (OnPropertyChanging(this.hasChanges, value))
                {
                    this.hasChanges = value;
                    OnValidateProperty("HasChanges");
                    OnPropertyChanged("HasChanges");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing fields for the two flags above. They start false, and LoadFromReader never sets
        /// them.
        /// </summary>
        bool isJobGoods;
        bool hasChanges;

        /// <summary>
        /// Called from the Weight, Volume, Quantity, Rate and CurrencyRate setters. Only quantity,
        /// rate and currencyRate enter the sums, so changing Weight or Volume recomputes the same
        /// values.
        /// </summary>
        public void Recalculate()
        {
            // One try wraps both assignments, so if the first throws, CurrencyValue is not updated
            // either.
            try
            {
                // Both totals are rounded to 2 places. Example: quantity 3 and rate 12.345 give
                // 37.035, stored as the rounded result of RoundValue; quantity 3 and currency rate
                // 1.1 give 3.3. Exceptions are logged and swallowed, so a failure leaves the
                // previous totals in place.
                Total = MathsFunctions.RoundValue(this.quantity * this.rate, 2);
                // CurrencyValue is assigned here, so the value copied in by Clone or set directly
                // is overwritten on the next recalculation.
                CurrencyValue = MathsFunctions.RoundValue(this.quantity * this.currencyRate, 2);
            }
            catch (Exception err)
            {
                // Logging is the only handling. The calling setter returns normally and cannot
                // tell that the totals were not refreshed.
                ErrorLogger.WriteLog(err);
            }
        }

        #region Save
        /// <summary>
        /// Same column list as the insert in Save, without the values part, for building multi-row
        /// inserts elsewhere.
        /// </summary>
        internal const string InsertSql = "INSERT INTO [ManifestGoods] (UID, JobID, Goods, Units, Wgt, Vol, PalletType, UseTemp, Temperature, LineNumber, Description1, OnInvoice, CompanyId, Hazardous, Quantity, AdditionalOne, AdditionalTwo, AdditionalThree, GoodsChargeLinkGuid, ChargeBy, Rate, Value, VatCodeId, ApplySurcharge, RevenueAnalysisId, CurrencyValue, CurrencyRate, ExchangeRate, RateTableCharge, EwcCode, GoodsDescriptionId, ExtraChargesId, ChargeUnitId, ProductCode, ConfigStr1, ConfigStr2, ConfigStr3, ConfigStr4, ConfigStr5, ConfigStr6, ConfigStr7, ConfigStr8, ConfigStr9, ConfigStr10, ConfigInt1, ConfigInt2, ConfigInt3, ConfigInt4, ConfigInt5, ConfigDbl1, ConfigDbl2, ConfigDbl3, ConfigDbl4, ConfigDbl5, Description2, Description3, LineGUID, Description4, Description5, Description6, Description7) VALUES ";


        /// <summary>
        /// Inserts one row built from the current fields. Total, IsJobGoods, HasChanges and the
        /// VatCode object are not written; only vatCodeId represents the VAT code.
        /// </summary>
        public override void Save()
        {
            // A new command is built for each call and disposed when the using block ends, after
            // the insert has run.
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // The column list and the parameter list must stay in the same order and count as
                // each other and as CreateTableCommand; LoadFromReader also reads columns by
                // position (reader[0] to reader[60]), so a select of all columns relies on this
                // same order. Adding a column means changing the insert, the table create, the
                // reader indexes and the parameters together.
                cmd.CommandText =@"INSERT INTO [ManifestGoods] (UID, JobID, Goods, Units, Wgt, Vol, PalletType, UseTemp, Temperature, LineNumber, Description1, OnInvoice, CompanyId, Hazardous, Quantity, AdditionalOne, AdditionalTwo, AdditionalThree, GoodsChargeLinkGuid, ChargeBy, Rate, Value, VatCodeId, ApplySurcharge, RevenueAnalysisId, CurrencyValue, CurrencyRate, ExchangeRate, RateTableCharge, EwcCode, GoodsDescriptionId, ExtraChargesId, ChargeUnitId, ProductCode, ConfigStr1, ConfigStr2, ConfigStr3, ConfigStr4, ConfigStr5, ConfigStr6, ConfigStr7, ConfigStr8, ConfigStr9, ConfigStr10, ConfigInt1, ConfigInt2, ConfigInt3, ConfigInt4, ConfigInt5, ConfigDbl1, ConfigDbl2, ConfigDbl3, ConfigDbl4, ConfigDbl5, Description2, Description3, LineGUID, Description4, Description5, Description6, Description7) VALUES (@UID, @JobID, @Goods, @Units, @Wgt, @Vol, @PalletType, @UseTemp, @Temperature, @LineNumber, @Description1, @OnInvoice, @CompanyId, @Hazardous, @Quantity, @AdditionalOne, @AdditionalTwo, @AdditionalThree, @GoodsChargeLinkGuid, @ChargeBy, @Rate, @Value, @VatCodeId, @ApplySurcharge, @RevenueAnalysisId, @CurrencyValue, @CurrencyRate, @ExchangeRate, @RateTableCharge, @EwcCode, @GoodsDescriptionId, @ExtraChargesId, @ChargeUnitId, @ProductCode, @ConfigStr1, @ConfigStr2, @ConfigStr3, @ConfigStr4, @ConfigStr5, @ConfigStr6, @ConfigStr7, @ConfigStr8, @ConfigStr9, @ConfigStr10, @ConfigInt1, @ConfigInt2, @ConfigInt3, @ConfigInt4, @ConfigInt5, @ConfigDbl1, @ConfigDbl2, @ConfigDbl3, @ConfigDbl4, @ConfigDbl5, @Description2, @Description3, @LineGUID, @Description4, @Description5, @Description6, @Description7)";

                // Id is bound as a 32-bit Int though LoadFromReader reads it as long.
                DatabaseCommand.Add(cmd.Parameters, "@UID", SqlDbType.Int).Value = this.Id;
                // Some values are bound from fields and others through getters. Every getter used
                // here returns its field unchanged, so the mix gives the same row either way.
                DatabaseCommand.Add(cmd.Parameters, "@JobID", SqlDbType.VarChar, 50).Value = this.stageId;
                // Reference is bound as NVARCHAR and StageId as VARCHAR, matching the Goods and
                // JobID column types.
                DatabaseCommand.Add(cmd.Parameters, "@Goods", SqlDbType.NVarChar, 50).Value = this.reference;
                // Nullable values are assigned as they are; how a null double? reaches the
                // database depends on DatabaseCommand and the provider.
                DatabaseCommand.Add(cmd.Parameters, "@Units", SqlDbType.Float).Value = this.units;
                DatabaseCommand.Add(cmd.Parameters, "@Wgt", SqlDbType.Float).Value = this.weight;
                DatabaseCommand.Add(cmd.Parameters, "@Vol", SqlDbType.Float).Value = this.volume;
                DatabaseCommand.Add(cmd.Parameters, "@PalletType", SqlDbType.VarChar, 6).Value = this.palletType;
                // Booleans for UseTemp and OnInvoice are stored as "Y"/"N" text; LoadFromReader
                // reads them back with a case-insensitive "Y" test.
                if (this.useTemp)
                    DatabaseCommand.Add(cmd.Parameters, "@UseTemp", SqlDbType.VarChar, 1).Value = "Y";
                else
                    DatabaseCommand.Add(cmd.Parameters, "@UseTemp", SqlDbType.VarChar, 1).Value = "N";
                DatabaseCommand.Add(cmd.Parameters, "@Temperature", SqlDbType.Float).Value = this.temperature;
                // lineNumber is an int? bound to an Int parameter. Units, Wgt, Vol and Temperature
                // likewise take nullable doubles.
                DatabaseCommand.Add(cmd.Parameters, "@LineNumber", SqlDbType.Int).Value = this.lineNumber;
                DatabaseCommand.Add(cmd.Parameters, "@Description1", SqlDbType.NVarChar, 50).Value = this.description;
                if (this.onInvoice)
                    DatabaseCommand.Add(cmd.Parameters, "@OnInvoice", SqlDbType.VarChar, 1).Value = "Y";
                else
                    DatabaseCommand.Add(cmd.Parameters, "@OnInvoice", SqlDbType.VarChar, 1).Value = "N";
                DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = this.companyId;
                // Hazardous, ApplySurcharge and RateTableCharge are stored as BIT, unlike the two
                // "Y"/"N" flags.
                DatabaseCommand.Add(cmd.Parameters, "@Hazardous", SqlDbType.Bit).Value = this.hazardous;
                // Quantity is saved as entered. The totals derived from it are saved only through
                // CurrencyValue, because Total has no column.
                DatabaseCommand.Add(cmd.Parameters, "@Quantity", SqlDbType.Float).Value = this.Quantity;
                DatabaseCommand.Add(cmd.Parameters, "@AdditionalOne", SqlDbType.Float).Value = this.AdditionalOne;
                DatabaseCommand.Add(cmd.Parameters, "@AdditionalTwo", SqlDbType.Float).Value = this.AdditionalTwo;
                DatabaseCommand.Add(cmd.Parameters, "@AdditionalThree", SqlDbType.Float).Value = this.AdditionalThree;
                DatabaseCommand.Add(cmd.Parameters, "@GoodsChargeLinkGuid", SqlDbType.NVarChar, 50).Value = this.GoodsChargeLinkGuid;
                DatabaseCommand.Add(cmd.Parameters, "@ChargeBy", SqlDbType.Int).Value = this.ChargeBy;
                DatabaseCommand.Add(cmd.Parameters, "@Rate", SqlDbType.Float).Value = this.Rate;
                // Value is saved independently of Rate and Quantity, since nothing here derives
                // it.
                DatabaseCommand.Add(cmd.Parameters, "@Value", SqlDbType.Float).Value = this.Value;
                DatabaseCommand.Add(cmd.Parameters, "@VatCodeId", SqlDbType.BigInt).Value = this.vatCodeId;
                DatabaseCommand.Add(cmd.Parameters, "@ApplySurcharge", SqlDbType.Bit).Value = this.ApplySurcharge;
                DatabaseCommand.Add(cmd.Parameters, "@RevenueAnalysisId", SqlDbType.BigInt).Value = this.RevenueAnalysisId;
                // Saves whatever Recalculate or a direct set last left. After a CurrencyRate
                // change this is already the new product, because that setter recalculates.
                DatabaseCommand.Add(cmd.Parameters, "@CurrencyValue", SqlDbType.Float).Value = this.CurrencyValue;
                DatabaseCommand.Add(cmd.Parameters, "@CurrencyRate", SqlDbType.Float).Value = this.CurrencyRate;
                DatabaseCommand.Add(cmd.Parameters, "@ExchangeRate", SqlDbType.Float).Value = this.ExchangeRate;
                DatabaseCommand.Add(cmd.Parameters, "@RateTableCharge", SqlDbType.Bit).Value = this.RateTableCharge;
                DatabaseCommand.Add(cmd.Parameters, "@EwcCode", SqlDbType.NVarChar, 50).Value = this.ewcCode;
                DatabaseCommand.Add(cmd.Parameters, "@GoodsDescriptionId", SqlDbType.BigInt).Value = this.goodsDescriptionId;
                // The extraChargeId field goes to the plural ExtraChargesId parameter and column.
                DatabaseCommand.Add(cmd.Parameters, "@ExtraChargesId", SqlDbType.BigInt).Value = this.extraChargeId;
                DatabaseCommand.Add(cmd.Parameters, "@ChargeUnitId", SqlDbType.BigInt).Value = this.chargeUnitId;
                DatabaseCommand.Add(cmd.Parameters, "@ProductCode", SqlDbType.NVarChar, 50).Value = this.ProductCode;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigStr1", SqlDbType.NVarChar, 50).Value = this.ConfigStr1;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigStr2", SqlDbType.NVarChar, 50).Value = this.ConfigStr2;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigStr3", SqlDbType.NVarChar, 50).Value = this.ConfigStr3;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigStr4", SqlDbType.NVarChar, 50).Value = this.ConfigStr4;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigStr5", SqlDbType.NVarChar, 50).Value = this.ConfigStr5;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigStr6", SqlDbType.NVarChar, 50).Value = this.ConfigStr6;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigStr7", SqlDbType.NVarChar, 50).Value = this.ConfigStr7;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigStr8", SqlDbType.NVarChar, 50).Value = this.ConfigStr8;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigStr9", SqlDbType.NVarChar, 50).Value = this.ConfigStr9;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigStr10", SqlDbType.NVarChar, 50).Value = this.ConfigStr10;
                // The Config ints are bound as BigInt but the table columns are INT.
                DatabaseCommand.Add(cmd.Parameters, "@ConfigInt1", SqlDbType.BigInt).Value = this.ConfigInt1;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigInt2", SqlDbType.BigInt).Value = this.ConfigInt2;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigInt3", SqlDbType.BigInt).Value = this.ConfigInt3;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigInt4", SqlDbType.BigInt).Value = this.ConfigInt4;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigInt5", SqlDbType.BigInt).Value = this.ConfigInt5;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigDbl1", SqlDbType.Float).Value = this.ConfigDbl1;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigDbl2", SqlDbType.Float).Value = this.ConfigDbl2;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigDbl3", SqlDbType.Float).Value = this.ConfigDbl3;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigDbl4", SqlDbType.Float).Value = this.ConfigDbl4;
                DatabaseCommand.Add(cmd.Parameters, "@ConfigDbl5", SqlDbType.Float).Value = this.ConfigDbl5;
                DatabaseCommand.Add(cmd.Parameters, "@Description2", SqlDbType.NVarChar, 50).Value = this.Description2;
                // Parameter sizes match the column widths in CreateTableCommand: Description3
                // allows 200, Description4 to 7 allow 30, most other text 50, PalletType 6.
                DatabaseCommand.Add(cmd.Parameters, "@Description3", SqlDbType.NVarChar, 200).Value = this.Description3;
                // LineGUID is bound as VARCHAR, not NVARCHAR, matching its column.
                DatabaseCommand.Add(cmd.Parameters, "@LineGUID", SqlDbType.VarChar, 50).Value = this.lineGuid;
                DatabaseCommand.Add(cmd.Parameters, "@Description4", SqlDbType.NVarChar, 30).Value = this.Description4;
                DatabaseCommand.Add(cmd.Parameters, "@Description5", SqlDbType.NVarChar, 30).Value = this.Description5;
                DatabaseCommand.Add(cmd.Parameters, "@Description6", SqlDbType.NVarChar, 30).Value = this.Description6;
                // The last of 61 parameters, matching the 61 columns in the insert and
                // LoadFromReader's final index, reader[60].
                DatabaseCommand.Add(cmd.Parameters, "@Description7", SqlDbType.NVarChar, 30).Value = this.Description7;

                // Always an insert; a line already stored under this UID gets a second row, since
                // the table has no key. Callers wanting an update remove the old row first, for
                // example with Delete.
                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
            }
        }
        #endregion Save

        #region Delete
        /// <summary>
        /// Deletes by Id alone. No other field of this object takes part, and the object itself is
        /// left unchanged.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Removes every row with this UID; the table has no unique constraint, so there
                // may be more than one.
                cmd.CommandText = @"DELETE FROM [ManifestGoods] WHERE UID = @UID";
                // Bound as Int, the same as in Save, so the match is made on the value as Save
                // wrote it.
                DatabaseCommand.Add(cmd.Parameters, "@UID", SqlDbType.Int).Value = this.Id;

                // Passes the same Transaction property that Save uses.
                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
            }
        }
        #endregion Delete

        #region Sync Methods

        /// <summary>
        /// Gets the table create command.
        /// </summary>
        /// <returns>Returns the table create command.</returns>
        public static string CreateTableCommand()
        {
            // No primary key or NOT NULL on UID. Column order here defines the ordinals used by
            // LoadFromReader.
            return @"CREATE TABLE ManifestGoods(UID INT, JobID VARCHAR(50) NULL, Goods NVARCHAR(50) NULL, " +
                @"Units FLOAT NULL, Wgt FLOAT NULL, Vol FLOAT NULL, PalletType VARCHAR(6) NULL, UseTemp VARCHAR(1) NULL, " +
                @"Temperature FLOAT, LineNumber INT, Description1 NVARCHAR(50), OnInvoice VARCHAR(1) NULL, " +
                @"CompanyId INT, Hazardous BIT, Quantity FLOAT, AdditionalOne FLOAT, AdditionalTwo FLOAT, AdditionalThree FLOAT, " +
                @"GoodsChargeLinkGuid NVARCHAR(50), ChargeBy INT, Rate FLOAT, Value FLOAT, VatCodeId BIGINT, ApplySurcharge BIT, " +
                @"RevenueAnalysisId BIGINT, CurrencyValue FLOAT, CurrencyRate FLOAT, ExchangeRate FLOAT, RateTableCharge BIT, " +
                @"EwcCode NVARCHAR(50), GoodsDescriptionId BIGINT,ExtraChargesId BIGINT, ChargeUnitId BIGINT,ProductCode NVARCHAR(50),ConfigStr1 NVARCHAR(50),ConfigStr2 NVARCHAR(50),ConfigStr3 NVARCHAR(50),ConfigStr4 NVARCHAR(50),ConfigStr5 NVARCHAR(50),ConfigStr6 NVARCHAR(50),ConfigStr7 NVARCHAR(50),ConfigStr8 NVARCHAR(50),ConfigStr9 NVARCHAR(50),ConfigStr10 NVARCHAR(50),ConfigInt1 INT,ConfigInt2 INT,ConfigInt3 INT,ConfigInt4 INT,ConfigInt5 INT,ConfigDbl1 FLOAT,ConfigDbl2 FLOAT,ConfigDbl3 FLOAT,ConfigDbl4 FLOAT,ConfigDbl5 FLOAT,Description2 NVARCHAR(50),Description3 NVARCHAR(200),LineGUID VARCHAR(50),Description4 NVARCHAR(30),Description5 NVARCHAR(30),Description6 NVARCHAR(30),Description7 NVARCHAR(30))";
        }

        /// <summary>
        /// Gets the table index create command.
        /// </summary>
        /// <returns>Returns the table index create command.</returns>
        public static string CreateTableIndexesCommand()
        {
            // Index on JobID, the column holding StageId, for lookups of all goods lines of a
            // stage.
            return "CREATE INDEX [IX_ManifestGoods_JobId] ON [ManifestGoods] ([JobId] ASC);";
        }

        /// <summary>
        /// Gets the table clear all rows command.
        /// </summary>
        /// <returns>Returns the table clear all rows command.</returns>
        public static string ClearTableCommand()
        {
            // Clears every row with no filter.
            return @"DELETE FROM ManifestGoods";
        }

        /// <summary>
        /// Loads a data object from a data reader.
        /// </summary>
        /// <param name="reader">The data reader.</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Fields are read by ordinal, not by name, so this mapping depends on the column order
            // in CreateTableCommand. Private fields are set directly so no change events fire and
            // Recalculate is not run; Total is not loaded and stays 0 until a setter that calls
            // Recalculate is used.
            Id = DataField.GetValue<long>(reader[0]);
            // Ordinal 1 is JobID, the column Save writes StageId to.
            this.stageId = DataField.GetValue<string>(reader[1]);
            this.reference = DataField.GetValue<string>(reader[2]);
            this.units = DataField.GetValue<double?>(reader[3]);
            this.weight = DataField.GetValue<double?>(reader[4]);
            this.volume = DataField.GetValue<double?>(reader[5]);
            this.palletType = DataField.GetValue<string>(reader[6]);
            // A null UseTemp column would make ToUpper throw if GetValue returns null for a
            // string. Any value other than "Y" or "y" leaves the flag at its current value, which
            // is false on a new instance.
            if (DataField.GetValue<string>(reader[7]).ToUpper() == "Y")
                this.useTemp = true;
            this.temperature = DataField.GetValue<double?>(reader[8]);
            this.lineNumber = DataField.GetValue<int?>(reader[9]);
            this.description = DataField.GetValue<string>(reader[10]);
            // Same "Y"/"N" text encoding as UseTemp; the column is VARCHAR(1), not BIT, unlike
            // Hazardous.
            if (DataField.GetValue<string>(reader[11]).ToUpper() == "Y")
                this.onInvoice = true;
            // companyId and the other non-nullable numbers are read with non-nullable types.
            this.companyId = DataField.GetValue<int>(reader[12]);
            this.hazardous = DataField.GetValue<bool>(reader[13]);
            // quantity and rate (ordinal 20) are loaded, but Total is not. Calling Recalculate
            // after loading brings it in line: quantity 2 and rate 7.5 give 15.
            this.quantity = DataField.GetValue<double>(reader[14]);
            this.additionalOne = DataField.GetValue<double>(reader[15]);
            this.additionalTwo = DataField.GetValue<double>(reader[16]);
            this.additionalThree = DataField.GetValue<double>(reader[17]);
            this.goodsChargeLinkGuid = DataField.GetValue<string>(reader[18]);
            this.chargeBy = DataField.GetValue<int>(reader[19]);
            this.rate = DataField.GetValue<double>(reader[20]);
            this.value = DataField.GetValue<double>(reader[21]);
            // Only the id is loaded here. On a new instance vatCode stays null until
            // LoadChildObjects runs.
            this.vatCodeId = DataField.GetValue<long>(reader[22]);
            this.applySurcharge = DataField.GetValue<bool>(reader[23]);
            // RevenueAnalysisId is a double in memory but stored as BIGINT, so a fractional value
            // does not round-trip.
            this.revenueAnalysisId = DataField.GetValue<double>(reader[24]);
            // currencyValue is taken as stored rather than recomputed from quantity and
            // currencyRate.
            this.currencyValue = DataField.GetValue<double>(reader[25]);
            this.currencyRate = DataField.GetValue<double>(reader[26]);
            this.exchangeRate = DataField.GetValue<double>(reader[27]);
            this.rateTableCharge = DataField.GetValue<bool>(reader[28]);
            // This one goes through the property rather than the field; the EwcCode setter only
            // stores the value, so the effect is the same as a field write.
            this.EwcCode = DataField.GetValue<string>(reader[29]);
            // The three BIGINT ids at ordinals 30 to 32 map to goodsDescriptionId, extraChargeId
            // and chargeUnitId, in that order.
            this.goodsDescriptionId = DataField.GetValue<long>(reader[30]);
            this.extraChargeId = DataField.GetValue<long>(reader[31]);
            // Overwrites the -1 default with the stored value, so a line saved without a charge
            // unit comes back as -1.
            this.chargeUnitId = DataField.GetValue<long>(reader[32]);
            this.productCode = DataField.GetValue<string>(reader[33]);
            // Ordinals 34 to 43 are ConfigStr1 to ConfigStr10 in order; 44 to 48 follow as
            // ConfigInt1 to 5, and 49 to 53 as ConfigDbl1 to 5.
            this.configStr1 = DataField.GetValue<string>(reader[34]);
            this.configStr2 = DataField.GetValue<string>(reader[35]);
            this.configStr3 = DataField.GetValue<string>(reader[36]);
            this.configStr4 = DataField.GetValue<string>(reader[37]);
            this.configStr5 = DataField.GetValue<string>(reader[38]);
            this.configStr6 = DataField.GetValue<string>(reader[39]);
            this.configStr7 = DataField.GetValue<string>(reader[40]);
            this.configStr8 = DataField.GetValue<string>(reader[41]);
            this.configStr9 = DataField.GetValue<string>(reader[42]);
            this.configStr10 = DataField.GetValue<string>(reader[43]);
            this.configInt1 = DataField.GetValue<int>(reader[44]);
            this.configInt2 = DataField.GetValue<int>(reader[45]);
            this.configInt3 = DataField.GetValue<int>(reader[46]);
            this.configInt4 = DataField.GetValue<int>(reader[47]);
            this.configInt5 = DataField.GetValue<int>(reader[48]);
            this.configDbl1 = DataField.GetValue<double>(reader[49]);
            this.configDbl2 = DataField.GetValue<double>(reader[50]);
            this.configDbl3 = DataField.GetValue<double>(reader[51]);
            this.configDbl4 = DataField.GetValue<double>(reader[52]);
            this.configDbl5 = DataField.GetValue<double>(reader[53]);
            // Description2 and Description3 are at ordinals 54 and 55 and LineGUID is at 56.
            // LineGuid therefore sits between Description3 and Description4, both here and in the
            // table.
            this.description2 = DataField.GetValue<string>(reader[54]);
            this.description3 = DataField.GetValue<string>(reader[55]);
            this.lineGuid = DataField.GetValue<string>(reader[56]);
            this.description4 = DataField.GetValue<string>(reader[57]);
            this.description5 = DataField.GetValue<string>(reader[58]);
            this.description6 = DataField.GetValue<string>(reader[59]);
            this.description7 = DataField.GetValue<string>(reader[60]);
        }
        #endregion

        #region LoadChildObjects
        /// <summary>
        /// Call this after LoadFromReader, because it relies on vatCodeId already being filled. It
        /// assigns the field directly, so no VatCode change events fire.
        /// </summary>
        public override void LoadChildObjects()
        {
            // Unlike the VatCodeId setter, this fetches even when vatCodeId is 0 or less; the
            // result for such ids depends on VATCode.Fetch.
            vatCode = VATCode.Fetch(this.vatCodeId, Transaction);

        }
        #endregion

        #region Clone
        /// <summary>
        /// The copy keeps the source's Id and IsNew, so calling Save on it inserts a row under the
        /// same UID.
        /// </summary>
        public ManifestGoods Clone()
        {
            // Properties are set through their setters, so change events fire and the Rate,
            // Quantity, Weight, Volume and CurrencyRate setters run Recalculate on a partly built
            // object; CurrencyValue is copied earlier in the list and then recomputed from the
            // copied quantity and currency rate. Setting VatCodeId also triggers a VAT code lookup
            // using the new object's Transaction. Total, IsJobGoods and HasChanges
            // are not copied.
            return new ManifestGoods
            {
                Active = base.Active,
                CannotBeDeletedKey = base.CannotBeDeletedKey,
                DateTimeCreated = base.DateTimeCreated,
                DateTimeUpdated = base.DateTimeUpdated,
                Description = description,             
                Id = base.Id,
                IsNew = base.IsNew,
                LineNumber = lineNumber,
                LocaleId = base.LocaleId,
              
                OnInvoice = onInvoice,
                PalletType = palletType,
                Reference = reference,
                StageId = stageId,
                Temperature = temperature,
                Units = units,
                UseTemp = useTemp,
                Volume = volume,
                Weight = weight,
               
                AdditionalOne = additionalOne,
                AdditionalTwo = additionalTwo,
                AdditionalThree = additionalThree,
                ApplySurcharge = applySurcharge,
                ChargeBy = chargeBy,
                CompanyId = companyId,
                CurrencyRate = currencyRate,
                CurrencyValue = currencyValue,
                ExchangeRate = exchangeRate,
                GoodsChargeLinkGuid = goodsChargeLinkGuid,
                Hazardous = hazardous,
                Quantity = quantity,
                Rate = rate,
                RateTableCharge = rateTableCharge,
                RevenueAnalysisId = revenueAnalysisId,
                Value = value,
                VatCodeId = vatCodeId,
                EwcCode = ewcCode,
                GoodsDescriptionId = goodsDescriptionId,
                ExtraChargeId = extraChargeId,
                ChargeUnitId = chargeUnitId,
                ProductCode = productCode,
             
                LineGuid = lineGuid,
                Description2 = description2,
                Description3 = description3,
                Description4 = description4,
                Description5 = description5,
                Description6 = description6,
                Description7 = description7,
                ConfigStr1 = this.configStr1,
                ConfigStr2 = this.configStr2,
                ConfigStr3 = this.configStr3,
                ConfigStr4 = this.configStr4,
                ConfigStr5 = this.configStr5,
                ConfigStr6 = this.configStr6,
                ConfigStr7 = this.configStr7,
                ConfigStr8 = this.configStr8,
                ConfigStr9 = this.configStr9,
                ConfigStr10 = this.configStr10,
                ConfigInt1 = this.configInt1,
                ConfigInt2 = this.configInt2,
                ConfigInt3 = this.configInt3,
                ConfigInt4 = this.configInt4,
                ConfigInt5 = this.ConfigInt5,
                ConfigDbl1 = this.configDbl1,
                ConfigDbl2 = this.configDbl2,
                ConfigDbl3 = this.configDbl3,
                ConfigDbl4 = this.configDbl4,
                ConfigDbl5 = this.configDbl5

            };
        }
        #endregion

        /// <summary>
        /// Compares a subset of fields; edits to StageId, CompanyId, GoodsChargeLinkGuid, Value,
        /// ProductCode, LineGuid, Description2 to 7, ConfigStr2 to 10, ConfigInt2 to 5 and all
        /// ConfigDbl fields do not count as changes. goods must not be null.
        /// </summary>
        public void CheckForChanges(ManifestGoods goods)
        {
            // Doubles are compared exactly, so a recalculated value differing only by rounding
            // error counts as a change. Nullable fields compare equal when both are null.
            if (this.description == goods.description &&
                    this.lineNumber == goods.lineNumber &&
                    this.onInvoice == goods.onInvoice &&
                    this.palletType == goods.palletType &&
                    this.reference == goods.reference &&
                    this.temperature == goods.temperature &&
                    this.units == goods.units &&
                    this.useTemp == goods.useTemp &&
                    this.volume == goods.volume &&
                    this.weight == goods.weight &&
                    this.additionalOne == goods.additionalOne &&
                    this.additionalTwo == goods.additionalTwo &&
                    this.additionalThree == goods.additionalThree &&
                    this.applySurcharge == goods.applySurcharge &&
                    this.chargeBy == goods.chargeBy &&
                    this.currencyRate == goods.currencyRate &&
                    this.currencyValue == goods.currencyValue &&
                    this.exchangeRate == goods.exchangeRate &&
                    this.hazardous == goods.hazardous &&
                    this.quantity == goods.quantity &&
                    this.rate == goods.rate &&
                    this.rateTableCharge == goods.rateTableCharge &&
                    this.revenueAnalysisId == goods.revenueAnalysisId &&
                    this.vatCodeId == goods.vatCodeId &&
                    this.ewcCode == goods.ewcCode &&
                    this.goodsDescriptionId == goods.goodsDescriptionId &&
                    this.extraChargeId == goods.extraChargeId &&
                    this.chargeUnitId == goods.ChargeUnitId &&
                    this.configStr1 == goods.ConfigStr1 &&
                    this.configInt1 == goods.ConfigInt1)
            {
                // HasChanges is set through its guarded setter, so events fire only when
                // OnPropertyChanging accepts the new value.
                HasChanges = false;
            }
            else
                HasChanges = true;
        }
    }
}
