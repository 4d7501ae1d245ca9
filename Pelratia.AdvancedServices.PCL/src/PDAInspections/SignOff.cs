using System;

namespace Pelratia.AdvancedServices.PDAInspections
{
	using System;
	using System.Xml.Serialization;
	using Base.DataAccess;
	using Base.ObjectModel;
	using Core.ObjectModel;

	/// <summary>
	/// Represents a PDA Driver SignOff from the database table ePDA_DriverSignOff
	/// </summary>
	public class SignOff: DataObject
	{
		/// <summary>
		/// Strings start empty so that the business rule on Name and the reset in BeenSignedOff
		/// begin from a consistent state.
		/// </summary>
		public SignOff()
		{
			guid = "";
			name = "";
			notes = "";
		}

		#region Data Properties

		string guid;

		/// <remarks>TableName ePDA_DriverSignOff TableColumn Guid Length 50</remarks>
		public string Guid
		{
			get
			{
				return guid;
			}
			set
			{
				if (OnPropertyChanging(guid, value))
				{
					guid = value;
					OnValidateProperty("Guid");
					OnPropertyChanged("Guid");
				}
			}
		}
		bool signedOff;

		/// <remarks>TableName ePDA_DriverSignOff TableColumn SignedOff Length 1</remarks>
		public bool SignedOff
		{
			get
			{
				return signedOff;
			}
			set
			{
				if (OnPropertyChanging(signedOff, value))
				{
					signedOff = value;
					OnValidateProperty("SignedOff");
					OnPropertyChanged("SignedOff");
				}
			}
		}
		string name;

		/// <remarks>TableName ePDA_DriverSignOff TableColumn Name Length 50</remarks>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				if (OnPropertyChanging(name, value))
				{
					name = value;
					OnValidateProperty("Name");
					OnPropertyChanged("Name");
				}
			}
		}
		string notes;

		/// <remarks>TableName ePDA_DriverSignOff TableColumn Notes Length 255</remarks>
		public string Notes
		{
			get
			{
				return notes;
			}
			set
			{
				if (OnPropertyChanging(notes, value))
				{
					notes = value;
					OnValidateProperty("Notes");
					OnPropertyChanged("Notes");
				}
			}
		}
		DateTime? signedOffDate;

		/// <remarks>TableName ePDA_DriverSignOff TableColumn SignedOffDate Length 10</remarks>
		public DateTime? SignedOffDate
		{
			get
			{
				return signedOffDate;
			}
			set
			{
				if (OnPropertyChanging(signedOffDate, value))
				{
					signedOffDate = value;
					OnValidateProperty("SignedOffDate");
					OnPropertyChanged("SignedOffDate");
				}
			}
		}

		/// <summary>
		/// BeenSignedOff is left out of XML serialization, so deserializing does not run its side
		/// effects. Only SignedOff and SignedOffDate are stored.
		/// </summary>
		[XmlIgnore]
		public bool BeenSignedOff
		{
			get { return signedOff; }
			set
			{
				// SignedOff is set first, so the Name rule is checked against the new sign-off
				// state.
				SignedOff = value;
				if (value)
				{
					// Set to current date
					SignedOffDate = DateTime.UtcNow;
				}
				else
				{
					// Clearing a sign-off also wipes the name, date and notes, so that a record
					// that is not signed off carries no details from a sign-off.
					Name = "";
					OnValidateProperty("Notes");
					SignedOffDate = null;
					Notes = "";
				}
			}
		}


		#endregion
		#region Business Rules

		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();

			// This rule fails only when SignedOff is true and Name is null or empty. An unsigned
			// record is always valid.
			AddBusinessRule(new BusinessRule("Name", "Name cannot be empty when signed off", new DelegateBusinessRule(() =>
			{
				// Valid when not signed off, or signed off with a name
				return (!String.IsNullOrEmpty(name) && signedOff) || !signedOff;
			})));
		}
		#endregion
	}
}
