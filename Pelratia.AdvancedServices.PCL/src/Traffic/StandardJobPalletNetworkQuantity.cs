using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// This represents a Job Pallet Network Quantity on an Standard Job.<BR/>
	/// <BR/>
	/// It inherits:
	/// <LI><see cref="Base.ObjectModel.BaseObject">Pelratia.Base.ObjectModel.BaseObject</see></LI>
	/// <LI><see cref="Base.ObjectModel.BaseObjectWithAttachmentsAndStates">Pelratia.Base.ObjectModel.BaseObjectWithAttachmentsAndStates</see></LI>
	/// <LI><see cref="Core.ObjectModel.CompanyDataObject">Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject</see></LI>
	/// </summary>
	public class StandardJobPalletNetworkQuantity : CompanyDataObject, ICloneable
	{
		#region Variables

		/// <summary>
		/// Each row holds the count of one pallet type for a standard job. The code and description
		/// are copied onto the row.
		/// </summary>
		private long standardJobId;
		private string palletTypeCode;
		private string palletTypeDescription;
		private int palletQuantity;

		#endregion

		#region Properties

		/// <summary>
		/// Corresponds to the column <B>JPQN_SJID</B> defined on the database<BR/>
		/// Type: Long<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: True<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: True
		/// </summary>
		public long StandardJobId
		{
			get { return standardJobId; }

			set
			{
				if (OnPropertyChanging(standardJobId, value))
				{
					standardJobId = value;
					OnValidateProperty("StandardJobId");
					OnPropertyChanged("StandardJobId");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JPQN_PT_CODE</B> defined on the database<BR/>
		/// Type: String<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public string PalletTypeCode
		{
			get { return palletTypeCode; }

			set
			{
				if (OnPropertyChanging(palletTypeCode, value))
				{
					palletTypeCode = value;
					OnValidateProperty("PalletTypeCode");
					OnPropertyChanged("PalletTypeCode");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JPQN_PT_DESCRIPTION</B> defined on the database<BR/>
		/// Type: String<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public string PalletTypeDescription
		{
			get { return palletTypeDescription; }

			set
			{
				if (OnPropertyChanging(palletTypeDescription, value))
				{
					palletTypeDescription = value;
					OnValidateProperty("PalletTypeDescription");
					OnPropertyChanged("PalletTypeDescription");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JPQN_QUANTITY</B> defined on the database<BR/>
		/// Type: Integer<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public int PalletQuantity
		{
			get { return palletQuantity; }

			set
			{
				if (OnPropertyChanging(palletQuantity, value))
				{
					palletQuantity = value;
					OnValidateProperty("PalletQuantity");
					OnPropertyChanged("PalletQuantity");
				}
			}
		}


		#endregion

		#region Construction

		/// <summary>
		/// The code and description start empty rather than null. The quantity starts at 0.
		/// </summary>
		public StandardJobPalletNetworkQuantity()
		{
			palletTypeCode = "";
			palletTypeDescription = "";
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// This is a shallow copy. Every field here is a value type or a string, so the copy cannot
		/// alter the source.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}

		#endregion
	}
}
