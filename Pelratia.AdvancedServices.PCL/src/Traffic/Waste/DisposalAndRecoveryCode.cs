/*
 * Describes one disposal or recovery code: a type, a code string and a description. Each setter
 * stores, validates and notifies only when OnPropertyChanging returns true. New instances start as
 * WasteReceived with empty strings.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.Waste
{
	public class DisposalAndRecoveryCode : CompanyDataObject
	{
		#region Constructors

		public DisposalAndRecoveryCode()
		{
			type = DisposalAndRecoveryType.WasteReceived;
			code = "";
			description = "";
		}

		#endregion

		#region Properties

		private DisposalAndRecoveryType type;
		public DisposalAndRecoveryType Type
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
		/// Maps Type to display text, so WasteRemoved gives "Waste removed" and any other value
		/// gives "Unknown". Setting Type notifies only "Type", not this property.
		/// </summary>
		public string TypeAsString
		{
			get
			{
				switch (type)
				{
					case DisposalAndRecoveryType.WasteReceived:
						return "Waste received";
					case DisposalAndRecoveryType.WasteRemoved:
						return "Waste removed";
					default:
						return "Unknown";
				}
			}
		}


		private string code;
		public string Code
		{
			get { return code; }
			set
			{
				if (OnPropertyChanging(code, value))
				{
					this.code = value;
					OnValidateProperty("Code");
					OnPropertyChanged("Code");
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
