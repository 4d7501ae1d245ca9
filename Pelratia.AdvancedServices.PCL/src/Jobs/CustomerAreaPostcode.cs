#region Imports

using Pelratia.Base.Spatial;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;

#endregion

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// CustomerAreaPostcode - This class represents a postcode range for a customer area.
	/// </summary>
	public class CustomerAreaPostcode : CompanyDataObject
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

		private long customerAreaId;
		/// <summary>
		/// Gets or sets the customer area id.
		/// </summary>
		public long CustomerAreaId
		{
			get { return customerAreaId; }
			set
			{
				if (OnPropertyChanging(customerAreaId, value))
				{
					customerAreaId = value;
					OnValidateProperty("CustomerAreaId");
					OnPropertyChanged("CustomerAreaId");
				}
			}
		}

		private string country;
		/// <summary>
		/// Gets or sets the country.
		/// </summary>
		public string Country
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

		private string minimumPostcode;
		/// <summary>
		/// Gets or sets the from post code.
		/// </summary>
		public string MinimumPostcode
		{
			get { return minimumPostcode; }
			set
			{
				if (OnPropertyChanging(minimumPostcode, value))
				{
					minimumPostcode = value;
					OnValidateProperty("MinimumPostcode");
					OnPropertyChanged("MinimumPostcode");
				}
			}
		}

		private string maximumPostcode;
		/// <summary>
		/// Gets or sets the to post code.
		/// </summary>
		public string MaximumPostcode
		{
			get { return maximumPostcode; }
			set
			{
				if (OnPropertyChanging(maximumPostcode, value))
				{
					maximumPostcode = value;
					OnValidateProperty("MaximumPostcode");
					OnPropertyChanged("MaximumPostcode");
				}
			}
		}

		/// <summary>
		/// Gets the minimum sectorpart of the postcode.
		/// </summary>
		public int MinimumSectorPart
		{
			get
			{
				// An empty sector counts as 0, the lowest possible digit, so a range with no
				// sector starts at the bottom. int.Parse throws if the sector is not numeric.
				Postcode fromPostcode = new Postcode(this.minimumPostcode);
				if (fromPostcode.Sector == "")
					return 0;

                return int.Parse(fromPostcode.Sector);
			}
		}

		/// <summary>
		/// Gets the maximum sectorpart of the postcode.
		/// </summary>
		public int MaximumSectorPart
		{
			get
			{
				// An empty sector counts as 9, the highest single digit, so a range with no sector
				// runs to the top. For example, a range of "AB1" to "AB2" covers sectors 0 to 9.
				Postcode toPostcode = new Postcode(this.maximumPostcode);
				if (toPostcode.Sector == "")
					return 9;

                return int.Parse(toPostcode.Sector);
			}
		}


		private int minimumNumberPart;
		/// <summary>
		/// Gets or sets the minimum number postcode.
		/// </summary>
		public int MinimumNumberPart
		{
			get { return minimumNumberPart; }
			set
			{
				if (OnPropertyChanging(minimumNumberPart, value))
				{
					minimumNumberPart = value;
					OnValidateProperty("MinimumNumberPart");
					OnPropertyChanged("MinimumNumberPart");
				}
			}
		}

		private int maximumNumberPart;
		/// <summary>
		/// Gets or sets the maximum number postcode.
		/// </summary>
		public int MaximumNumberPart
		{
			get { return maximumNumberPart; }
			set
			{
				if (OnPropertyChanging(maximumNumberPart, value))
				{
					maximumNumberPart = value;
					OnValidateProperty("MaximumNumberPart");
					OnPropertyChanged("MaximumNumberPart");
				}
			}
		}
		#endregion
		


		#region Constructors

		/// <summary>
		/// CustomerAreaPostcode - This constructor initializes a new instance of the CustomerAreaPostcode class.
		/// </summary>
		public CustomerAreaPostcode()
			: base()
		{
			this.country = "";
			this.minimumPostcode = "";
			this.maximumPostcode = "";
		}

		#endregion

		#region Methods

		/// <summary>
		/// Displays the object as a string.
		/// </summary>
		/// <returns>The object as a string.</returns>
		public override string ToString()
		{
			// ToUpper throws if either end has been set to null.
			return this.minimumPostcode.ToUpper() + " - " + this.maximumPostcode.ToUpper();
		}

		/// <summary>
		/// This method validates the CustomerAreaPostcode.
		/// </summary>
		public override void Validate()
		{
			base.Validate();

			// The checks below all run and collect their errors, so one exception reports every
			// problem at once.
			if (this.minimumPostcode == "")
				this.Errors.Add(new BusinessError(this, "CustomerAreaPostcode", "The from post code cannot be blank."));

			if (this.maximumPostcode == "")
				this.Errors.Add(new BusinessError(this, "CustomerAreaPostcode", "The to post code cannot be blank."));

			// For example, "AB1" to "AB12" fails here because the lengths are 3 and 4.
			if (this.minimumPostcode.Length != this.maximumPostcode.Length)
				this.Errors.Add(new BusinessError(this, "CustomerAreaPostcode", "The from and to postcode must be the same length."));

			// The comparison is culture-sensitive and case-sensitive, so a from-postcode that
			// sorts after the to-postcode is rejected. For example, "AB9" to "AB1" fails.
			if (string.Compare(this.minimumPostcode, this.maximumPostcode) > 0)
				this.Errors.Add(new BusinessError(this, "CustomerAreaPostcode", "The range is invalid."));

			// Validate throws instead of only recording errors, so callers must catch the
			// exception to show the messages.
			if (this.Errors.Count > 0)
				throw new Exception(this.ErrorMessage());
		}
		#endregion
	}


	/// <summary>
	/// CustomerAreaPostcodeCollection - This class represents a concreate collection of CustomerAreaPostcode.
	/// </summary>
	[Serializable()]
	public class CustomerAreaPostcodeCollection : BaseObjectCollection<CustomerAreaPostcode>
	{
		#region Constructors

		/// <summary>
		/// CustomerAreaPostcode - This constructor initializes a new instance of the CustomerAreaPostcodeCollection class.
		/// </summary>
		public CustomerAreaPostcodeCollection()
			: base()
		{
		}
		#endregion
	}
}
