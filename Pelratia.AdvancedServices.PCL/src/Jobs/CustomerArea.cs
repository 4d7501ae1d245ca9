using System;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// CustomerArea - This class represents a customer define area made up of a range of postcodes.
	/// </summary>
	/// <remarks>Customer area for jobs and trucks.</remarks>
	public class CustomerArea : CompanyDataObject
	{
		#region Declarations

		private int customerId;
		/// <summary>
		/// Gets or sets the customerid.
		/// </summary>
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

		private string code;
		/// <summary>
		/// Gets or sets the code.
		/// </summary>
		public string Code
		{
			get { return code; }
			set
			{
				if (OnPropertyChanging(code, value))
				{
					code = value;
					OnValidateProperty("Code");
					OnPropertyChanged("Code");
				}
			}
		}

		private string description;
		/// <summary>
		/// Gets or sets the description.
		/// </summary>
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

		private TrafficAreaCountryCode country;
		/// <summary>
		/// Gets or sets the country.
		/// </summary>
		public TrafficAreaCountryCode Country
		{
			get { return country; }
			set
			{
				if (OnPropertyChanging(country, value))
				{
					country = value;
					OnValidateProperty("Country");
					OnPropertyChanged("Country");
				}
			}
		}

		private long countryId;
		/// <summary>
		/// Gets or sets the countryId.
		/// </summary>
		public long CountryId
		{
			get { return countryId; }
			set
			{
				if (OnPropertyChanging(countryId, value))
				{
					countryId = value;
					OnValidateProperty("CountryId");
					OnPropertyChanged("CountryId");
				}
			}
		}

		private CustomerAreaPostcodeCollection postcodeItems;
		/// <summary>
		/// Gets or sets the postcode items.
		/// </summary>
		public CustomerAreaPostcodeCollection PostcodeItems
		{
			get { return this.postcodeItems; }
			set { this.postcodeItems = value; }
		}

		private string companyCode;
		/// <summary>
		/// Gets or sets the company code.
		/// </summary>
		public string CompanyCode
		{
			get { return companyCode; }
			set
			{
				if (OnPropertyChanging(companyCode, value))
				{
					companyCode = value;
					OnValidateProperty("CompanyCode");
					OnPropertyChanged("CompanyCode");
				}
			}
		}
		
		private string companyName;
		/// <summary>
		/// Gets or sets the company name.
		/// </summary>
		public string CompanyName
		{
			get { return companyName; }
			set
			{
				if (OnPropertyChanging(companyName, value))
				{
					companyName = value;
					OnValidateProperty("CompanyName");
					OnPropertyChanged("CompanyName");
				}
			}
		}


		#endregion


		#region Constructors

		/// <summary>
		/// CustomerArea - This constructor initializes a new instance of the CustomerArea class.
		/// </summary>
		public CustomerArea()
			: base()
		{
			this.code = "";
			this.description = "";
			// The country defaults to the United Kingdom while CountryId stays 0. Set both
			// together if the area is elsewhere.
			this.country = TrafficAreaCountryCode.UnitedKingdom;

			// Created here so ValidatePostcodeItems can read Count without a null check. Assigning
			// null through PostcodeItems would make that rule throw.
			this.postcodeItems = new CustomerAreaPostcodeCollection();
		}

		#endregion


		#region BusinessRule Initialization Methods

		/// <summary>
		/// Initializes the business rules.
		/// </summary>
		/// <remarks>Initializes the business rules.</remarks>
		public override void InitializeBusinessRules()
		{
			// The base rules are added first, then one rule each for Code, Description and
			// PostcodeItems, each with the message shown when it fails.
			base.InitializeBusinessRules();
			AddBusinessRule(new BusinessRule("Code", "The area code cannot be blank", new DelegateBusinessRule(ValidateCode)));
			AddBusinessRule(new BusinessRule("Description", "The description cannot be blank", new DelegateBusinessRule(ValidateDescription)));
			AddBusinessRule(new BusinessRule("PostcodeItems", "The range of postcodes cannot be empty", new DelegateBusinessRule(ValidatePostcodeItems)));
		}


		/// <summary>
		/// This method ensures that the area code is present.
		/// </summary>
		/// <returns>True if the area code is not null or empty, otherwise false.</returns>
		/// <remarks>Validates the area code on the customer area.</remarks>
		private bool ValidateCode()
		{
			// Only null and "" fail here; a code of spaces passes.
			return !string.IsNullOrEmpty(code);
		}


		/// <summary>
		/// This method ensures that the description is present.
		/// </summary>
		/// <returns>True if the description is not null or empty, otherwise false.</returns>
		/// <remarks>Validates the description of the customer area.</remarks>
		private bool ValidateDescription()
		{
			// Only null and "" fail here; a description of spaces passes.
			return !string.IsNullOrEmpty(description);
		}


		/// <summary>
		/// This method ensures that the postcode items is present.
		/// </summary>
		/// <returns>True if the postcode items list has an records, otherwise false.</returns>
		/// <remarks>Ensures that the customer area has a range of postcodes associated with it.</remarks>
		private bool ValidatePostcodeItems()
		{
			// An area with no postcode ranges is rejected. The ranges themselves are not checked
			// here; each CustomerAreaPostcode validates its own.
			if (this.postcodeItems.Count == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
	}


	/// <summary>
	/// CustomerAreaCollection - This class represents a concreate collection of CustomerArea.
	/// </summary>
	[Serializable()]
	public class CustomerAreaCollection : BaseObjectCollection<CustomerArea>
	{
		#region Constructors

		/// <summary>
		/// CustomerArea - This constructor initializes a new instance of the CustomerAreaCollection class.
		/// </summary>
		public CustomerAreaCollection()
			: base()
		{
		}

		#endregion
	}
}
