using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

using Newtonsoft.Json;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// Summary description for TrafficArea.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[DebuggerDisplay("{Code}: {Description}")]
    public class TrafficArea : CompanyDataObject
	{
		/// <summary>
		/// Country and CountryId are stored separately and the constructor sets only the enum, so
		/// CountryId stays 0 until a caller assigns it; nothing here keeps the two in step.
		/// </summary>
		private string code;
		private string description;
		private TrafficAreaCountryCode country;
		private long countryId;
		private TrafficAreaPostcodeItemCollection postcodeItems;

		/// <summary>
		/// The code of the area the area code refers to.
		/// </summary>
		[JsonProperty(Required = Required.DisallowNull)]
		public string Code
		{
			// Code, Description, Country and CountryId share one setter pattern:
			// OnPropertyChanging decides whether the write goes ahead, then the property is
			// validated before OnPropertyChanged fires. Listeners reacting to the change therefore
			// already see the updated validation state.
			get{ return code; }
			set
			{
				if(OnPropertyChanging(code, value))
				{
					code = value;
                    // The name passed here must match the name given to the business rule for this
                    // property, or the rule will not be re-run on change.
                    OnValidateProperty("Code");
					OnPropertyChanged("Code");
				}
			}
		}

		/// <summary>
		/// The description of the area the area code refers to.
		/// </summary>
		[JsonProperty(Required = Required.DisallowNull)]
		public string Description
		{
			get{ return description; }
			set
			{
				if(OnPropertyChanging(description, value))
				{
					description = value;
                    OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		/// The country the area code refers to.
		/// </summary>
		[JsonProperty(Required = Required.DisallowNull)]
		public TrafficAreaCountryCode Country
		{
			get{ return country; }
			set
			{
				if(OnPropertyChanging(country, value))
				{
					country = value;
                    OnValidateProperty("Country");
					OnPropertyChanged("Country");
				}
			}
		}

		/// <summary>
		/// The country the area code refers to.
		/// </summary>
		[JsonProperty(Required = Required.DisallowNull)]
		public long CountryId
		{
			get{ return countryId; }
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


		/// <summary>
		/// The range of postcodes the area code refers to.
		/// </summary>
		[JsonProperty(Required = Required.DisallowNull)]
		public TrafficAreaPostcodeItemCollection PostcodeItems
		{
			// Unlike the other properties, this setter raises no changing or changed notification
			// and runs no validation. Replacing the whole collection is only checked when the
			// rules are next evaluated.
			get{ return postcodeItems; }
			set{ postcodeItems = value; }
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public TrafficArea(): base()
		{
			// Code and Description start empty, so a new area fails the Code and Description rules
			// until both are filled in.
			code = "";
			description = "";
			// Country defaults to UnitedKingdom, while CountryId is left at 0.
			country = TrafficAreaCountryCode.UnitedKingdom;
			
			// The collection is created here so ValidatePostcodeItems can read Count on a new
			// object. A new area still fails that rule until at least one postcode item is added.
			postcodeItems = new TrafficAreaPostcodeItemCollection();
		}

		/// <summary>
		/// Initialize the business rules.
		/// </summary>
		public override void InitializeBusinessRules()
		{
			// The base rules are added first and the area rules are appended after them. The
			// property names must match the strings passed to OnValidateProperty.
			base.InitializeBusinessRules ();
			AddBusinessRule( new BusinessRule("Code", "The area code cannot be blank", new DelegateBusinessRule(ValidateCode)) );
			AddBusinessRule( new BusinessRule("Description", "The description cannot be blank", new DelegateBusinessRule(ValidateDescription)) );
			AddBusinessRule( new BusinessRule("PostcodeItems", "The range of postcodes cannot be empty", new DelegateBusinessRule(ValidatePostcodeItems)) );
		}


		/// <summary>
		/// Validates that the code is not blank.
		/// </summary>
		/// <returns>False if blank.</returns>
		private bool ValidateCode()
		{
			bool pass = true;
			// A null or empty code fails; a code made only of spaces passes.
			if(string.IsNullOrEmpty(code))
			{
				pass = false;
			}
			return pass;
		}


		/// <summary>
		/// Validates that the description is not blank.
		/// </summary>
		/// <returns>False if blank.</returns>
		private bool ValidateDescription()
		{
			bool pass = true;
			// A null or empty description fails; a description made only of spaces passes.
			if(string.IsNullOrEmpty(description))
			{
				pass = false;
			}
			return pass;
		}


		/// <summary>
		/// Validates that the collection is not empty.
		/// </summary>
		/// <returns>False if empty.</returns>
		private bool ValidatePostcodeItems()
		{
			bool pass = true;
			// Only the item count is checked. The individual postcode items are not inspected, so
			// one item of any content passes.
			if(postcodeItems.Count == 0)
			{
				pass = false;
			}
			return pass;
		}
	}
}
