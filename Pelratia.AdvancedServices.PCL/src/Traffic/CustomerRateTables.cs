/*
 * Defines a customer rate table, the cells that fill its grid and the extra charges attached to
 * it, all as change-tracked company data objects. A table refers to its schedule by
 * CustomerRateScheduleId and owns two observable collections: data cells addressed by row and
 * column number, and extra charges. A cell can hold further cells of its own type, and it carries
 * a schedule limit and pallet type that are kept out of XML serialization. In an extra charge, two
 * private helpers keep Quantity, Rate and Value in step, and the Selected properties copy the
 * chosen object's Id into the matching id field. All three Clone methods use MemberwiseClone, so
 * each copy shares reference-typed fields with its source.
 */
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using ACS = Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// A named rate table under one schedule. BackupOfId and OriginalName are stored as plain
	/// values here, with no logic of their own.
	/// </summary>
	public class CustomerRateTable : ACS.CompanyDataObject, ICloneable
	{
		#region Private Fields

		long customerRateScheduleId;
		string name;
		string description;
		long backupOfId;
		string originalName;

		/// <summary>
		/// Both collections start empty, so a new table's getters return usable lists.
		/// </summary>
		private ObservableCollection<CustomerRateTableData> rateTableDataCollection = new ObservableCollection<CustomerRateTableData>();
		private ObservableCollection<CustomerRateTablesExtraCharge> customerRateTablesExtraCharges = new ObservableCollection<CustomerRateTablesExtraCharge>();

		#endregion

		#region Properties

		public long CustomerRateScheduleId
		{
			get { return customerRateScheduleId; }
			set { if (OnPropertyChanging(customerRateScheduleId, value)) { customerRateScheduleId = value; OnValidateProperty("CustomerRateScheduleId"); OnPropertyChanged("CustomerRateScheduleId"); } }
		}

		public string Name
		{
			get { return name; }
			set { if (OnPropertyChanging(name, value)) { name = value; OnValidateProperty("Name"); OnPropertyChanged("Name"); } }
		}

		public string Description
		{
			get { return description; }
			set { if (OnPropertyChanging(description, value)) { description = value; OnValidateProperty("Description"); OnPropertyChanged("Description"); } }
		}

		public long BackupOfId
		{
			get { return backupOfId; }
			set { if (OnPropertyChanging(backupOfId, value)) { backupOfId = value; OnValidateProperty("BackupOfId"); OnPropertyChanged("BackupOfId"); } }
		}

		public string OriginalName
		{
			get { return originalName; }
			set { if (OnPropertyChanging(originalName, value)) { originalName = value; OnValidateProperty("OriginalName"); OnPropertyChanged("OriginalName"); } }
		}

		public ObservableCollection<CustomerRateTableData> RateTableDataCollection
		{
			get { return rateTableDataCollection; }
			set { if (OnPropertyChanging(rateTableDataCollection, value)) { rateTableDataCollection = value; OnValidateProperty("RateTableDataCollection"); OnPropertyChanged("RateTableDataCollection"); } }
		}

		public ObservableCollection<CustomerRateTablesExtraCharge> CustomerRateTablesExtraCharges
		{
			get { return customerRateTablesExtraCharges; }
			set { if (OnPropertyChanging(customerRateTablesExtraCharges, value)) { customerRateTablesExtraCharges = value; OnValidateProperty("CustomerRateTablesExtraCharges"); OnPropertyChanged("CustomerRateTablesExtraCharges"); } }
		}

		#endregion

		#region Constructor

		/// <summary>
		/// The strings start empty rather than null, so string operations on a new table do not
		/// meet null.
		/// </summary>
		public CustomerRateTable()
		{
			name = "";
			description = "";
			originalName = "";
		}

		#endregion

		#region Public Methods

		public object Clone()
		{
			// MemberwiseClone copies each field as it stands. Numbers and strings end up
			// independent, but the clone and the original hold the same RateTableDataCollection
			// and CustomerRateTablesExtraCharges instances, so a cell added through one appears in
			// the other. Reference fields of the base class are shared in the same way.
			return MemberwiseClone();
		}

		#endregion

		#region Overridden Methods

		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();

			// These two rules are registered after the base rules; BlankStringRule decides what
			// counts as blank.
			AddBusinessRule(new BlankStringRule("Name", "The name cannot be blank"));
			AddBusinessRule(new BlankStringRule("Description", "The description cannot be blank"));
		}

		#endregion
	}

	#region CustomerRateTableCollection

	public class CustomerRateTableCollection : BaseObjectCollection<CustomerRateTable>
	{
		#region Constructor

		public CustomerRateTableCollection()
			: base()
		{
		}

		#endregion
	}

	#endregion

	/// <summary>
	/// One value in a rate table grid, placed by RowNumber and ColumnNumber and tied to its table
	/// by CustomerRateTableId and to a pallet type by PalletTypeId.
	/// </summary>
	public class CustomerRateTableData : ACS.CompanyDataObject, ICloneable
	{
		#region Private Fields

		long customerRateTableId;
		long palletTypeId;
		string palletNetworkUniqueId;
		int rowNumber;
		int columnNumber;
		double _value;
		/// <summary>
		/// Object references held only in memory. Their properties are excluded from XML
		/// serialization, so a deserialized cell has both as null until they are set again.
		/// </summary>
		CustomerRateScheduleLimit customerRateScheduleLimit;
		PalletType dataPalletType;
		/// <summary>
		/// Nested cells of the same type; this starts empty.
		/// </summary>
		private ObservableCollection<CustomerRateTableData> customerRateTableDataCollection = new ObservableCollection<CustomerRateTableData>();
		object contentState;

		#endregion

		#region Properties

		public long CustomerRateTableId
		{
			get { return customerRateTableId; }
			set { if (OnPropertyChanging(customerRateTableId, value)) { customerRateTableId = value; OnValidateProperty("CustomerRateTableId"); OnPropertyChanged("CustomerRateTableId"); } }
		}

		public long PalletTypeId
		{
			get { return palletTypeId; }
			set { if (OnPropertyChanging(palletTypeId, value)) { palletTypeId = value; OnValidateProperty("PalletTypeId"); OnPropertyChanged("PalletTypeId"); } }
		}

		public string PalletNetworkUniqueId
		{
			get { return palletNetworkUniqueId; }
			set { if (OnPropertyChanging(palletNetworkUniqueId, value)) { palletNetworkUniqueId = value; OnValidateProperty("PalletNetworkUniqueId"); OnPropertyChanged("PalletNetworkUniqueId"); } }
		}

		public int RowNumber
		{
			get { return rowNumber; }
			set { if (OnPropertyChanging(rowNumber, value)) { rowNumber = value; OnValidateProperty("RowNumber"); OnPropertyChanged("RowNumber"); } }
		}

		public int ColumnNumber
		{
			get { return columnNumber; }
			set { if (OnPropertyChanging(columnNumber, value)) { columnNumber = value; OnValidateProperty("ColumnNumber"); OnPropertyChanged("ColumnNumber"); } }
		}

		public double Value
		{
			get { return _value; }
			set { if (OnPropertyChanging(_value, value)) { _value = value; OnValidateProperty("Value"); OnPropertyChanged("Value"); } }
		}

		[XmlIgnore]
		public CustomerRateScheduleLimit CustomerRateScheduleLimit
		{
			get { return customerRateScheduleLimit; }
			set { if (OnPropertyChanging(customerRateScheduleLimit, value)) { customerRateScheduleLimit = value; OnValidateProperty("CustomerRateScheduleLimit"); OnPropertyChanged("CustomerRateScheduleLimit"); } }
		}

		[XmlIgnore]
		public PalletType DataPalletType
		{
			get { return dataPalletType; }
            set { if (OnPropertyChanging(dataPalletType, value)) { dataPalletType = value; OnValidateProperty("DataPalletType"); OnPropertyChanged("DataPalletType"); } }
		}

		public ObservableCollection<CustomerRateTableData> CustomerRateTableDataCollection
		{
			get { return customerRateTableDataCollection; }
			set { if (OnPropertyChanging(customerRateTableDataCollection, value)) { customerRateTableDataCollection = value; OnValidateProperty("CustomerRateTableDataCollection"); OnPropertyChanged("CustomerRateTableDataCollection"); } }
		}

		[XmlIgnore]
		public object ContentState
		{
			get { return contentState; }
			// Unlike the other setters, this one skips OnPropertyChanging and validation. It
			// raises a change even when the same value is assigned again, accepts any object, and
			// is not serialized.
			set { contentState = value; OnPropertyChanged("ContentState"); }
		}

		#endregion

		#region Constructor

		public CustomerRateTableData()
		{
			// Only the network id string gets a default; a new cell has its row, column and value
			// all at zero.
			palletNetworkUniqueId = "";
		}

		#endregion

		#region Public Methods

		public object Clone()
		{
			// The copy is shallow: it shares the nested cell collection, the limit, the pallet
			// type and ContentState with the original.
			return MemberwiseClone();
		}

		#endregion
	}

	#region CustomerRateTableDataCollection

	public class CustomerRateTableDataCollection : BaseObjectCollection<CustomerRateTableData>
	{
		#region Constructor

		public CustomerRateTableDataCollection()
			: base()
		{
		}

		#endregion
	}

	#endregion

	/// <summary>
	/// A charge line on a rate table, with a quantity, rate and value plus ids for delivery type,
	/// VAT code and revenue analysis. Each id can also be set by choosing the matching object
	/// through its Selected property.
	/// </summary>
	public class CustomerRateTablesExtraCharge : ACS.CompanyDataObject, ICloneable
	{
		#region Private Fields

		long customerRateTableId;
		long deliveryTypeId;
		string details;
		double quantity;
		double rate;
		double _value;
		long vatCodeId;
		bool applySurcharge;
		long revenueAnalysisId;
		DeliveryType selectedDeliveryType;
		AdvancedServices.TradeLedger.VATCode selectedVATCode;
		RevenueAnalysis selectedRevenueAnalysis;

		#endregion

		#region Properties

		public long CustomerRateTableId
		{
			get { return customerRateTableId; }
			set { if (OnPropertyChanging(customerRateTableId, value)) { customerRateTableId = value; OnValidateProperty("CustomerRateTableId"); OnPropertyChanged("CustomerRateTableId"); } }
		}

		public long DeliveryTypeId
		{
			get { return deliveryTypeId; }
			set { if (OnPropertyChanging(deliveryTypeId, value)) { deliveryTypeId = value; OnValidateProperty("DeliveryTypeId"); OnPropertyChanged("DeliveryTypeId"); } }
		}

		public string Details
		{
			get { return details; }
			set { if (OnPropertyChanging(details, value)) { details = value; OnValidateProperty("Details"); OnPropertyChanged("Details"); } }
		}

		public double Quantity
		{
			get { return quantity; }
			// After the new quantity is stored, RecalculateValue sets Value to quantity times
			// rate. For example, quantity 3 and rate 12.5 give a Value of 37.5.
			set { if (OnPropertyChanging(quantity, value)) { quantity = value; OnValidateProperty("Quantity"); OnPropertyChanged("Quantity"); RecalculateValue(); } }
		}

		public double Rate
		{
			get { return rate; }
			set { if (OnPropertyChanging(rate, value)) { rate = value; OnValidateProperty("Rate"); OnPropertyChanged("Rate"); RecalculateValue(); } }
		}

		public double Value
		{
			get { return _value; }
			// Typing a Value directly calls ValueChanged, which resets Quantity to 1 and Rate to
			// that value. Entering 37.5 therefore gives quantity 1 and rate 37.5, so quantity
			// times rate still equals Value.
			set { if (OnPropertyChanging(_value, value)) { _value = value; OnValidateProperty("Value"); OnPropertyChanged("Value"); ValueChanged(); } }
		}

		public long VatCodeId
		{
			get { return vatCodeId; }
			set { if (OnPropertyChanging(vatCodeId, value)) { vatCodeId = value; OnValidateProperty("VatCodeId"); OnPropertyChanged("VatCodeId"); } }
		}

		public bool ApplySurcharge
		{
			get { return applySurcharge; }
			set { if (OnPropertyChanging(applySurcharge, value)) { applySurcharge = value; OnValidateProperty("ApplySurcharge"); OnPropertyChanged("ApplySurcharge"); } }
		}

		public long RevenueAnalysisId
		{
			get { return revenueAnalysisId; }
			set { if (OnPropertyChanging(revenueAnalysisId, value)) { revenueAnalysisId = value; OnValidateProperty("RevenueAnalysisId"); OnPropertyChanged("RevenueAnalysisId"); } }
		}

		[XmlIgnore]
		public DeliveryType SelectedDeliveryType
		{
			get { return selectedDeliveryType; }
			// Stores the object and overwrites deliveryTypeId at once, using 0 for null, without
			// going through the DeliveryTypeId setter, so no change or validation is raised for
			// DeliveryTypeId. Setting DeliveryTypeId on its own leaves this reference untouched.
			set { selectedDeliveryType = value; if (selectedDeliveryType == null) { deliveryTypeId = 0; } else { deliveryTypeId = value.Id; } OnValidateProperty("SelectedDeliveryType"); OnPropertyChanged("SelectedDeliveryType"); }
		}

		[XmlIgnore]
		public AdvancedServices.TradeLedger.VATCode SelectedVATCode
		{
			get { return selectedVATCode; }
			// Same pattern: vatCodeId follows the chosen code, or 0 for null, with no change
			// raised for VatCodeId.
			set { selectedVATCode = value; if (selectedVATCode == null) { vatCodeId = 0; } else { vatCodeId = value.Id; } OnValidateProperty("SelectedVATCode"); OnPropertyChanged("SelectedVATCode"); }
		}

		[XmlIgnore]
		public RevenueAnalysis SelectedRevenueAnalysis
		{
			get { return selectedRevenueAnalysis; }
			// Same pattern: revenueAnalysisId follows the chosen analysis, or 0 for null.
			set { selectedRevenueAnalysis = value; if (selectedRevenueAnalysis == null) { revenueAnalysisId = 0; } else { revenueAnalysisId = value.Id; } OnValidateProperty("SelectedRevenueAnalysis"); OnPropertyChanged("SelectedRevenueAnalysis"); }
		}

		#endregion

		#region Constructor

		public CustomerRateTablesExtraCharge()
		{
			details = "";
			// ApplySurcharge starts true on a new charge.
			applySurcharge = true;
		}

		#endregion

		/// <summary>
		/// Writes the product to the field rather than to the Value property, so ValueChanged does
		/// not run and reset Quantity and Rate in turn; it raises the Value and Quantity changes
		/// itself. It is skipped while IsInitializing is true, so a Value loaded during
		/// initialization stays as given even if it differs from quantity times rate.
		/// </summary>
		private void RecalculateValue()
		{
			if (!IsInitializing)
			{
				_value = quantity * rate;
				OnPropertyChanged("Value");
				OnPropertyChanged("Quantity");
			}
		}

		/// <summary>
		/// Also writes fields directly to avoid looping back through RecalculateValue, and raises a
		/// change for Rate only. It is skipped while IsInitializing is true.
		/// </summary>
		private void ValueChanged()
		{
			if (!IsInitializing)
			{
				quantity = 1;
				rate = _value;
				OnPropertyChanged("Rate");
			}
		}

		#region Public Methods

		/// <summary>
		/// Creates a shallow copy of the object
		/// </summary>
		/// <returns>Shallow copy of object</returns>
		public object Clone()
		{
			return MemberwiseClone();
		}

		#endregion

		#region Overridden Methods

		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();

			// Fails when CollectionMethods.IsNullOrNew reports the selected analysis as null or
			// new. The check reads the selectedRevenueAnalysis field, so setting only
			// RevenueAnalysisId leaves this rule failing.
			AddBusinessRule(new BusinessRule("SelectedRevenueAnalysis", "Invalid revenue analysis code", new DelegateBusinessRule(delegate
			{
				if (CollectionMethods.IsNullOrNew(selectedRevenueAnalysis))
				{
					return false;
				}

				return true;
			})));

			// Same check for the selected VAT code; setting only VatCodeId does not satisfy it.
			AddBusinessRule(new BusinessRule("SelectedVATCode", "Invalid VAT code", new DelegateBusinessRule(delegate
			{
				if (CollectionMethods.IsNullOrNew(selectedVATCode))
				{
					return false;
				}

				return true;
			})));
		}

		#endregion
	}

	#region CustomerRateTablesExtraChargeCollection

	public class CustomerRateTablesExtraChargeCollection : BaseObjectCollection<CustomerRateTablesExtraCharge>
	{
		#region Constructor

		public CustomerRateTablesExtraChargeCollection()
			: base()
		{
		}

		#endregion
	}

	#endregion
}
