/*
 * Defines a customer rate schedule and its limit rows as change-tracked, validated data objects
 * built on the company data object base. Every settable property follows one sequence: the old and
 * new values go to OnPropertyChanging, and only if that returns true is the field stored,
 * OnValidateProperty run for the property name and OnPropertyChanged raised, in that order. Each
 * class adds its own checks in InitializeBusinessRules after the base rules, as delegate rules
 * keyed by property name. A schedule keeps its limit rows in an observable collection, and the two
 * collection classes are typed lists over the base object collection.
 */
using Pelratia.Base.ObjectModel;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using ACS = Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// Holds a schedule's code and description, the customer or pallet network it belongs to, six
	/// selection-field choices, a rate group, the row and column axis types and its limit rows. On
	/// top of the base rules it adds only a check that Description is not empty.
	/// </summary>
	public class CustomerRateSchedule : ACS.CompanyDataObject
	{
		#region Private Fields

		private string companyCode;
		private string companyName;
		private string code;
		private string description;
		private long customerId;
		private bool forPalletNetwork;
		private long palletNetworkId;
		private bool automaticSelection;
		private SelectionFieldTypes selectionField1;
		private SelectionFieldTypes selectionField2;
		private SelectionFieldTypes selectionField3;
		private SelectionFieldTypes selectionField4;
		private SelectionFieldTypes selectionField5;
		private SelectionFieldTypes selectionField6;
		private long rateGroupId;
        /// <summary>
        /// Starts as an empty collection, so a new schedule's getter returns a usable list rather
        /// than null.
        /// </summary>
        private ObservableCollection<CustomerRateScheduleLimit> customerRateScheduleLimitCollection = new ObservableCollection<CustomerRateScheduleLimit>();
		private ColumnRowTypes rowType;
		private ColumnRowTypes columnType;
		private bool ratedInPence;
		private long copiedCustomerRateScheduleId;
		#endregion

		#region Properties

		public string CompanyCode
		{
			get { return companyCode; }
			set { if (OnPropertyChanging(companyCode, value)) { companyCode = value; OnValidateProperty("CompanyCode"); OnPropertyChanged("CompanyCode"); } }
		}

		public string CompanyName
		{
			get { return companyName; }
			set { if (OnPropertyChanging(companyName, value)) { companyName = value; OnValidateProperty("CompanyName"); OnPropertyChanged("CompanyName"); } }
		}

		public string Code
		{
			get { return code; }
			set { if (OnPropertyChanging(code, value)) { code = value; OnValidateProperty("Code"); OnPropertyChanged("Code"); } }
		}

		public string Description
		{
			get { return description; }
			set { if (OnPropertyChanging(description, value)) { description = value; OnValidateProperty("Description"); OnPropertyChanged("Description"); } }
		}

		public long CustomerId
		{
			get { return customerId; }
			set { if (OnPropertyChanging(customerId, value)) { customerId = value; OnValidateProperty("CustomerId"); OnPropertyChanged("CustomerId"); } }
		}

		public bool ForPalletNetwork
		{
			get { return forPalletNetwork; }
			set { if (OnPropertyChanging(forPalletNetwork, value)) { forPalletNetwork = value; OnValidateProperty("ForPalletNetwork"); OnPropertyChanged("ForPalletNetwork"); } }
		}

		public long PalletNetworkId
		{
			get { return palletNetworkId; }
			set { if (OnPropertyChanging(palletNetworkId, value)) { palletNetworkId = value; OnValidateProperty("PalletNetworkId"); OnPropertyChanged("PalletNetworkId"); } }
		}

		public bool AutomaticSelection
		{
			get { return automaticSelection; }
			set { if (OnPropertyChanging(automaticSelection, value)) { automaticSelection = value; OnValidateProperty("AutomaticSelection"); OnPropertyChanged("AutomaticSelection"); } }
		}

		public SelectionFieldTypes SelectionField1
		{
			get { return selectionField1; }
			set { if (OnPropertyChanging(selectionField1, value)) { selectionField1 = value; OnValidateProperty("SelectionField1"); OnPropertyChanged("SelectionField1"); } }
		}

		public SelectionFieldTypes SelectionField2
		{
			get { return selectionField2; }
			set { if (OnPropertyChanging(selectionField2, value)) { selectionField2 = value; OnValidateProperty("SelectionField2"); OnPropertyChanged("SelectionField2"); } }
		}

		public SelectionFieldTypes SelectionField3
		{
			get { return selectionField3; }
			set { if (OnPropertyChanging(selectionField3, value)) { selectionField3 = value; OnValidateProperty("SelectionField3"); OnPropertyChanged("SelectionField3"); } }
		}

		public SelectionFieldTypes SelectionField4
		{
			get { return selectionField4; }
			set { if (OnPropertyChanging(selectionField4, value)) { selectionField4 = value; OnValidateProperty("SelectionField4"); OnPropertyChanged("SelectionField4"); } }
		}

		public SelectionFieldTypes SelectionField5
		{
			get { return selectionField5; }
			set { if (OnPropertyChanging(selectionField5, value)) { selectionField5 = value; OnValidateProperty("SelectionField5"); OnPropertyChanged("SelectionField5"); } }
		}

		public SelectionFieldTypes SelectionField6
		{
			get { return selectionField6; }
			set { if (OnPropertyChanging(selectionField6, value)) { selectionField6 = value; OnValidateProperty("SelectionField6"); OnPropertyChanged("SelectionField6"); } }
		}

		public long RateGroupId
		{
			get { return rateGroupId; }
			set { if (OnPropertyChanging(rateGroupId, value)) { rateGroupId = value; OnValidateProperty("RateGroupId"); OnPropertyChanged("RateGroupId"); } }
		}

		public ColumnRowTypes RowType
		{
			get { return rowType; }
			set { if (OnPropertyChanging(rowType, value)) { rowType = value; OnValidateProperty("RowType"); OnPropertyChanged("RowType"); } }
		}

		public ColumnRowTypes ColumnType
		{
			get { return columnType; }
			set { if (OnPropertyChanging(columnType, value)) { columnType = value; OnValidateProperty("ColumnType"); OnPropertyChanged("ColumnType"); } }
		}

		public bool RatedInPence
		{
			get { return ratedInPence; }
			set { if (OnPropertyChanging(ratedInPence, value)) { ratedInPence = value; OnValidateProperty("RatedInPence"); OnPropertyChanged("RatedInPence"); } }
		}

		public ObservableCollection<CustomerRateScheduleLimit> CustomerRateScheduleLimitCollection
		{
			get { return customerRateScheduleLimitCollection; }
			// Replacing the whole collection goes through the change and validation path. Adding
			// or removing items raises only the ObservableCollection's own CollectionChanged, not
			// a change for this property.
			set { if (OnPropertyChanging(customerRateScheduleLimitCollection, value)) { customerRateScheduleLimitCollection = value; OnValidateProperty("CustomerRateScheduleLimitCollection"); OnPropertyChanged("CustomerRateScheduleLimitCollection"); } }
		}

		public long CopiedCustomerRateScheduleId
		{
			get { return copiedCustomerRateScheduleId; }
			set { if (OnPropertyChanging(copiedCustomerRateScheduleId, value)) { copiedCustomerRateScheduleId = value; OnValidateProperty("CopiedCustomerRateScheduleId"); OnPropertyChanged("CopiedCustomerRateScheduleId"); } }
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Code and description are written straight to their fields, which skips change handling
		/// and validation. The six selection fields are set through their properties, so each goes
		/// through OnPropertyChanging and, if accepted, validation and notification while the
		/// object is still being built.
		/// </summary>
		public CustomerRateSchedule()
		{
			code = "";
			description = "";
			SelectionField1 = SelectionFieldTypes.None;
			SelectionField2 = SelectionFieldTypes.None;
			SelectionField3 = SelectionFieldTypes.None;
			SelectionField4 = SelectionFieldTypes.None;
			SelectionField5 = SelectionFieldTypes.None;
			SelectionField6 = SelectionFieldTypes.None;
			// A new schedule has RowType Quantity and ColumnType None, set on the fields without
			// notification.
			rowType = ColumnRowTypes.Quantity;
			columnType = ColumnRowTypes.None;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// The base rules are registered first, then the Description rule.
		/// </summary>
		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();

			// The delegate returns true only when Description has at least one character. Both
			// null and the empty default set by the constructor fail it, so a new schedule is
			// invalid until a description is entered; a single space passes, because IsNullOrEmpty
			// does not trim.
			AddBusinessRule(new BusinessRule("Description", "Schedule description cannot be empty.", new DelegateBusinessRule(delegate { return !string.IsNullOrEmpty(Description); })));
		}

		#endregion
	}

	#region CustomerRateScheduleCollection

	public class CustomerRateScheduleCollection : BaseObjectCollection<CustomerRateSchedule>
	{
		#region Constructor

		public CustomerRateScheduleCollection()
			: base()
		{
		}

		#endregion
	}

	#endregion

	/// <summary>
	/// One limit row of a schedule, linked back to it by CustomerRateScheduleId, with an upper
	/// limit, an optional rate-per value and an optional row rate type code.
	/// </summary>
	public class CustomerRateScheduleLimit : ACS.CompanyDataObject
	{
		#region Private Fields

		long customerRateScheduleId;
		int limitType;
		double upperLimit;
		/// <summary>
		/// Both are nullable so that "not chosen" can be told apart from zero; the rules below
		/// treat null as missing.
		/// </summary>
		long? ratePer;
		int? rowRateType;

		#endregion

		#region Properties

		public long CustomerRateScheduleId
		{
			get { return customerRateScheduleId; }
			set { if (OnPropertyChanging(customerRateScheduleId, value)) { customerRateScheduleId = value; OnValidateProperty("CustomerRateScheduleId"); OnPropertyChanged("CustomerRateScheduleId"); } }
		}

		public int LimitType
		{
			get { return limitType; }
			set { if (OnPropertyChanging(limitType, value)) { limitType = value; OnValidateProperty("LimitType"); OnPropertyChanged("LimitType"); } }
		}

		public double UpperLimit
		{
			get { return upperLimit; }
			set { if (OnPropertyChanging(upperLimit, value)) { upperLimit = value; OnValidateProperty("UpperLimit"); OnPropertyChanged("UpperLimit"); } }
		}

		public long? RatePer
		{
			get { return ratePer; }
			set { if (OnPropertyChanging(ratePer, value)) { ratePer = value; OnValidateProperty("RatePer"); OnPropertyChanged("RatePer"); } }
		}
		  
		public int? RowRateType
		{
			get { return rowRateType; }
			set { if (OnPropertyChanging(rowRateType, value)) { rowRateType = value; OnValidateProperty("RowRateType"); OnPropertyChanged("RowRateType"); } }
		}

		/// <summary>
		/// Read-only text for RowRateType, worked out on every read and left out of XML
		/// serialization. It gives 0 as Value, 1 as Quantity and 2 as Addition; null or any other
		/// number gives an empty string.
		/// </summary>
		[XmlIgnore]
		public string RateType
		{
			get
			{
				switch (RowRateType)
				{
					case 0: return "Value";
					case 1: return "Quantity";
					case 2: return "Addition";
					default: return "";
				}
			}
		}

		#endregion

		#region Public Methods

		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();

			// Only null fails; zero is accepted as a value.
			AddBusinessRule(new BusinessRule("RatePer", "Rate per cannot be empty.", new DelegateBusinessRule(delegate { return (RatePer != null); })));
			// A LimitType of 1 exempts the row from needing a rate type, and for any other
			// LimitType a null RowRateType fails. For example, LimitType 1 with RowRateType null
			// passes, LimitType 0 with null fails, and LimitType 0 with 2 passes.
			AddBusinessRule(new BusinessRule("RowRateType", "Rate type cannot be empty.", new DelegateBusinessRule(delegate { if (LimitType == 1) { return true; } return (RowRateType != null); })));
		}

		#endregion
	}

	#region CustomerRateScheduleLimitCollection

	/// <summary>
	/// Typed list of limit rows; the schedule itself holds its limits in a plain
	/// ObservableCollection rather than this type.
	/// </summary>
	public class CustomerRateScheduleLimitCollection : BaseObjectCollection<CustomerRateScheduleLimit>
	{
		public CustomerRateScheduleLimitCollection()
			: base()
		{
		}
	}

	#endregion
}
