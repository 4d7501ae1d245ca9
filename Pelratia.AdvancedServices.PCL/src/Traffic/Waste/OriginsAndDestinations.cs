/*
 * Holds one origin or destination entry: a type, which starts as DistrictCouncils, and a
 * description, which starts empty. Setters store, validate and notify only when OnPropertyChanging
 * accepts the change.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.Waste
{
	public class OriginsAndDestinations : CompanyDataObject
	{
		#region Constructors

		public OriginsAndDestinations()
		{
			type = OriginAndDestinationType.DistrictCouncils;
			description = "";
		}

		#endregion

		#region Properties

		private OriginAndDestinationType type;
		public OriginAndDestinationType Type
		{
			get { return type; }
			set
			{
				if (OnPropertyChanging(type, value))
				{
					this.type = value;
					OnValidateProperty("Type");
					OnPropertyChanged("Type");
				}
			}
		}

		/// <summary>
		/// Turns Type into singular display text, so Regions gives "Region" and unlisted values
		/// give "Unknown". It is computed on each read and raises no change of its own.
		/// </summary>
		public string TypeAsString
		{
			get
			{
				switch (type)
				{
					case OriginAndDestinationType.DistrictCouncils:
						return "District council";
					case OriginAndDestinationType.CountyCouncils:
						return "County council";
					case OriginAndDestinationType.Regions:
						return "Region";
					default:
						return "Unknown";
				}
			}
		}


		private string description;
		public string Description
		{
			get { return description; }
			set
			{
				if (OnPropertyChanging(description, value))
				{
					this.description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}

		#endregion
	}
}
