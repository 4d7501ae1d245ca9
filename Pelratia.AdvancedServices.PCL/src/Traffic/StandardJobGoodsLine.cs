using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Traffic.Waste;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// This represents a Job Goods Line on an Standard Job.<BR/>
	/// <BR/>
	/// It inherits:
	/// <LI><see cref="Base.ObjectModel.BaseObject">Pelratia.Base.ObjectModel.BaseObject</see></LI>
	/// <LI><see cref="Base.ObjectModel.BaseObjectWithAttachmentsAndStates">Pelratia.Base.ObjectModel.BaseObjectWithAttachmentsAndStates</see></LI>
	/// <LI><see cref="Core.ObjectModel.CompanyDataObject">Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject</see></LI>
	/// </summary>
	public class StandardJobGoodsLine : CompanyDataObject, ICloneable
	{
		#region Variables

		/// <summary>
		/// Fields are written only through the property setters. Each setter asks
		/// OnPropertyChanging first and returns without validating or raising a notice when that
		/// call returns false.
		/// </summary>
		private long standardJobId;
		private int lineNumber;
		private string description;
		private bool hazardous;
		private double quantity;
		private double weight;
		private double volume;
		private double additionalOne;
		private double additionalTwo;
		private double additionalThree;
		private bool invoice;
		private long uNCodeId;
		private string tradeName;
		private string packingGroup;
		private string tunnelCode;
		private string transportCategory;
		private bool environmentHazard;
		private bool marinePollutant;
		private double flashpointMin;
		private double flashpointMax;
		private string packageType;
		private string comments;
		private string goodsChargeLinkGuid;
		private GoodsChargeBy chargeBy;

		/// <summary>
		/// The waste and bulk-usage fields sit beside the dangerous-goods fields. All of them
		/// default to zero, false or NotSet, except the strings set in the constructor.
		/// </summary>
		private string eWCCode;
		private string bSLNumber;
		private string goodsCode;
		private WasteState wasteState;
		private PreTreatment preTreatment;
		private bool degradable;
		private long disposalRecoveryCode;
		private double bulkQuantityUsed;
		private double bulkWeightUsed;
		private double bulkVolumeUsed;
		private int bulkDiaryLine;
		private string lineGuid;
		#endregion

		#region Properties

		/// <summary>
		/// Corresponds to the column <B>JG_SJID</B> defined on the database<BR/>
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
		/// Corresponds to the column <B>JG_LINE_NUMBER</B> defined on the database<BR/>
		/// Type: Integer<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: True<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: True
		/// </summary>
		public int LineNumber
		{
			get { return lineNumber; }

			set
			{
				if (OnPropertyChanging(lineNumber, value))
				{
					lineNumber = value;
					OnValidateProperty("LineNumber");
					OnPropertyChanged("LineNumber");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JG_DESCRIPTION</B> defined on the database<BR/>
		/// Type: String<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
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

		/// <summary>
		/// 
		/// </summary>
		/// <value>The hazardous.</value>
		public bool Hazardous
		{
			get { return hazardous; }

			set
			{
				if (OnPropertyChanging(hazardous, value))
				{
					hazardous = value;
					OnValidateProperty("Hazardous");
					OnPropertyChanged("Hazardous");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JG_QUANTITY</B> defined on the database<BR/>
		/// Type: Decimal (2 Decimal Places)<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public double Quantity
		{
			get { return quantity; }

			set
			{
				if (OnPropertyChanging(quantity, value))
				{
					quantity = value;
					OnValidateProperty("Quantity");
					OnPropertyChanged("Quantity");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JG_WEIGHT</B> defined on the database<BR/>
		/// Type: Decimal (3 Decimal Places)<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public double Weight
		{
			get { return weight; }

			set
			{
				if (OnPropertyChanging(weight, value))
				{
					weight = value;
					OnValidateProperty("Weight");
					OnPropertyChanged("Weight");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JG_VOLUME</B> defined on the database<BR/>
		/// Type: Decimal (3 Decimal Places)<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public double Volume
		{
			get { return volume; }

			set
			{
				if (OnPropertyChanging(volume, value))
				{
					volume = value;
					OnValidateProperty("Volume");
					OnPropertyChanged("Volume");
				}
			}
		}

		#region Quantity Changed
		/// <summary>
		/// Value at the start time.
		/// </summary>
		/// <value>The original quantity.</value>
		[XmlIgnore]
		public double OriginalQuantity { get; set; }
		/// <summary>
		/// Value at the start time.
		/// </summary>
		/// <value>The original weight.</value>
		[XmlIgnore]
		public double OriginalWeight { get; set; }
		/// <summary>
		/// Value at the start time.
		/// </summary>
		/// <value>The original volume.</value>
		[XmlIgnore]
		public double OriginalVolume { get; set; }
		#endregion

		/// <summary>
		/// Corresponds to the column <B>JG_ADDITIONAL_ONE</B> defined on the database<BR/>
		/// Type: Decimal (4 Decimal Places)<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public double AdditionalOne
		{
			get { return additionalOne; }

			set
			{
				if (OnPropertyChanging(additionalOne, value))
				{
					additionalOne = value;
					OnValidateProperty("AdditionalOne");
					OnPropertyChanged("AdditionalOne");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JG_ADDITIONAL_TWO</B> defined on the database<BR/>
		/// Type: Decimal (4 Decimal Places)<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public double AdditionalTwo
		{
			get { return additionalTwo; }

			set
			{
				if (OnPropertyChanging(additionalTwo, value))
				{
					additionalTwo = value;
					OnValidateProperty("AdditionalTwo");
					OnPropertyChanged("AdditionalTwo");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JG_ADDITIONAL_THREE</B> defined on the database<BR/>
		/// Type: Decimal (4 Decimal Places)<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: False
		/// </summary>
		public double AdditionalThree
		{
			get { return additionalThree; }

			set
			{
				if (OnPropertyChanging(additionalThree, value))
				{
					additionalThree = value;
					OnValidateProperty("AdditionalThree");
					OnPropertyChanged("AdditionalThree");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The invoice.</value>
		public bool Invoice
		{
			get { return invoice; }

			set
			{
				if (OnPropertyChanging(invoice, value))
				{
					invoice = value;
					OnValidateProperty("Invoice");
					OnPropertyChanged("Invoice");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The UN code id.</value>
		public long UNCodeId
		{
			get { return uNCodeId; }

			set
			{
				if (OnPropertyChanging(uNCodeId, value))
				{
					uNCodeId = value;
					OnValidateProperty("UNCodeId");
					OnPropertyChanged("UNCodeId");
				}
			}
		}

		/// <summary>
		/// Corresponds to the column <B>JG_TRADENAME</B> defined on the database<BR/>
		/// Type: String<BR/>
		/// Is Property: True<BR/>
		/// Is Mandatory: False<BR/>
		/// Read Only: False<BR/>
		/// Required: False<BR/>
		/// Is Id Property: False<BR/>
		/// Visible In Identifier: True
		/// </summary>
		public string TradeName
		{
			get { return tradeName; }

			set
			{
				if (OnPropertyChanging(tradeName, value))
				{
					tradeName = value;
					OnValidateProperty("TradeName");
					OnPropertyChanged("TradeName");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The packing group.</value>
		public string PackingGroup
		{
			get { return packingGroup; }

			set
			{
				if (OnPropertyChanging(packingGroup, value))
				{
					packingGroup = value;
					OnValidateProperty("PackingGroup");
					OnPropertyChanged("PackingGroup");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The tunnel code.</value>
		public string TunnelCode
		{
			get { return tunnelCode; }

			set
			{
				if (OnPropertyChanging(tunnelCode, value))
				{
					tunnelCode = value;
					OnValidateProperty("TunnelCode");
					OnPropertyChanged("TunnelCode");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The transport category.</value>
		public string TransportCategory
		{
			get { return transportCategory; }

			set
			{
				if (OnPropertyChanging(transportCategory, value))
				{
					transportCategory = value;
					OnValidateProperty("TransportCategory");
					OnPropertyChanged("TransportCategory");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The environment hazard.</value>
		public bool EnvironmentHazard
		{
			get { return environmentHazard; }

			set
			{
				if (OnPropertyChanging(environmentHazard, value))
				{
					environmentHazard = value;
					OnValidateProperty("EnvironmentHazard");
					OnPropertyChanged("EnvironmentHazard");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The marine pollutant.</value>
		public bool MarinePollutant
		{
			get { return marinePollutant; }

			set
			{
				if (OnPropertyChanging(marinePollutant, value))
				{
					marinePollutant = value;
					OnValidateProperty("MarinePollutant");
					OnPropertyChanged("MarinePollutant");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The flashpoint min.</value>
		public double FlashpointMin
		{
			get { return flashpointMin; }

			set
			{
				// Unlike the other setters, the flashpoint setters skip OnPropertyChanging and
				// validation. They always assign and always raise a notice, even when the value is
				// unchanged.
				flashpointMin = value;
				OnPropertyChanged("FlashpointMin");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The flashpoint max.</value>
		public double FlashpointMax
		{
			get { return flashpointMax; }

			set
			{
				// This follows the same rule as FlashpointMin. No ordering between the minimum and
				// the maximum is checked here.
				flashpointMax = value;
				OnPropertyChanged("FlashpointMax");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The type of the package.</value>
		public string PackageType
		{
			get { return packageType; }

			set
			{
				if (OnPropertyChanging(packageType, value))
				{
					packageType = value;
					OnValidateProperty("PackageType");
					OnPropertyChanged("PackageType");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The comments.</value>
		public string Comments
		{
			get { return comments; }

			set
			{
				if (OnPropertyChanging(comments, value))
				{
					comments = value;
					OnValidateProperty("Comments");
					OnPropertyChanged("Comments");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The goods charge link GUID.</value>
		public string GoodsChargeLinkGuid
		{
			get { return goodsChargeLinkGuid; }

			set
			{
				if (OnPropertyChanging(goodsChargeLinkGuid, value))
				{
					goodsChargeLinkGuid = value;
					OnValidateProperty("GoodsChargeLinkGuid");
					OnPropertyChanged("GoodsChargeLinkGuid");
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The charge by.</value>
		public GoodsChargeBy ChargeBy
		{
			get { return chargeBy; }

			set
			{
				if (OnPropertyChanging(chargeBy, value))
				{
					chargeBy = value;
					OnValidateProperty("ChargeBy");
					OnPropertyChanged("ChargeBy");
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JG_WASTECODEA</B> defined on the database<BR/>
		///Type: String<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public string EWCCode
		{
			get { return eWCCode; }

			set
			{
				if( OnPropertyChanging( eWCCode, value ) )
				{
					eWCCode = value;
					OnValidateProperty( "EWCCode" );
					OnPropertyChanged( "EWCCode" );
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JG_WASTECODEB</B> defined on the database<BR/>
		///Type: String<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public string BSLNumber
		{
			get { return bSLNumber; }

			set
			{
				if( OnPropertyChanging( bSLNumber, value ) )
				{
					bSLNumber = value;
					OnValidateProperty( "BSLNumber" );
					OnPropertyChanged( "BSLNumber" );
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JG_WASTECODEC</B> defined on the database<BR/>
		///Type: String<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public string GoodsCode
		{
			get { return goodsCode; }

			set
			{
				if( OnPropertyChanging( goodsCode, value ) )
				{
					goodsCode = value;
					OnValidateProperty( "GoodsCode" );
					OnPropertyChanged( "GoodsCode" );
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The state of the waste.</value>
		public Pelratia.AdvancedServices.Traffic.Waste.WasteState WasteState
		{
			get { return wasteState; }

			set
			{
				if( OnPropertyChanging( wasteState, value ) )
				{
					wasteState = value;
					OnValidateProperty( "WasteState" );
					OnPropertyChanged( "WasteState" );
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The pre treatment.</value>
		public Pelratia.AdvancedServices.Traffic.Waste.PreTreatment PreTreatment
		{
			get { return preTreatment; }

			set
			{
				if( OnPropertyChanging( preTreatment, value ) )
				{
					preTreatment = value;
					OnValidateProperty( "PreTreatment" );
					OnPropertyChanged( "PreTreatment" );
				}
			}
		}

		///<summary>
		///Corresponds to the column <B>JG_WASTEDEGREDABLE</B> defined on the database<BR/>
		///Type: Boolean<BR/>
		///Is Property: True<BR/>
		///Is Mandatory: False<BR/>
		///Read Only: False<BR/>
		///Required: False<BR/>
		///Is Id Property: False<BR/>
		///Visible In Identifier: False
		///</summary>
		public bool Degradable
		{
			get { return degradable; }

			set
			{
				if( OnPropertyChanging( degradable, value ) )
				{
					degradable = value;
					OnValidateProperty( "Degradable" );
					OnPropertyChanged( "Degradable" );
				}
			}
		}


		///<summary>
		///The Disposal/Recovery code associated with the JobGoodsLine
		///</summary>
		public long DisposalRecoveryCode
		{
			get { return disposalRecoveryCode; }

			set
			{
				if( OnPropertyChanging( disposalRecoveryCode, value ) )
				{
					disposalRecoveryCode = value;
					OnValidateProperty( "DisposalRecoveryCode" );
					OnPropertyChanged( "DisposalRecoveryCode" );
				}
			}
		}


		///<summary>
		///Referes to the quantity used from the <see cref="BulkJobSerivceDiary{T}"/>.
		///</summary>
		public double BulkQuantityUsed
		{
			get { return bulkQuantityUsed; }

			set
			{
				if( OnPropertyChanging( bulkQuantityUsed, value ) )
				{
					bulkQuantityUsed = value;
					OnValidateProperty( "BulkQuantityUsed" );
					OnPropertyChanged( "BulkQuantityUsed" );
				}
			}
		}

		///<summary>
		///Referes to the weight used from the <see cref="BulkJobSerivceDiary{T}"/>.
		///</summary>
		public double BulkWeightUsed
		{
			get { return bulkWeightUsed; }

			set
			{
				if( OnPropertyChanging( bulkWeightUsed, value ) )
				{
					bulkWeightUsed = value;
					OnValidateProperty( "BulkWeightUsed" );
					OnPropertyChanged( "BulkWeightUsed" );
				}
			}
		}

		///<summary>
		///Referes to the volume used from the <see cref="BulkJobSerivceDiary{T}"/>.
		///</summary>
		public double BulkVolumeUsed
		{
			get { return bulkVolumeUsed; }

			set
			{
				if( OnPropertyChanging( bulkVolumeUsed, value ) )
				{
					bulkVolumeUsed = value;
					OnValidateProperty( "BulkVolumeUsed" );
					OnPropertyChanged( "BulkVolumeUsed" );
				}
			}
		}

		///<summary>
		///Defines how we are accounting for this goods line.
		///</summary>
		///<see cref="DataJobLineType"/>
		public int BulkDiaryLine
		{
			get { return bulkDiaryLine; }

			set
			{
				if( OnPropertyChanging( bulkDiaryLine, value ) )
				{
					bulkDiaryLine = value;
					OnValidateProperty( "BulkDiaryLine" );
					OnPropertyChanged( "BulkDiaryLine" );
				}
			}
		}

		/// <summary>
		/// </summary>
		/// <value>The goods line GUID.</value>
		public string LineGuid
		{
			get { return lineGuid; }

			set
			{
				if( OnPropertyChanging( lineGuid, value ) )
				{
					lineGuid = value;
					OnValidateProperty( "LineGuid" );
					OnPropertyChanged( "LineGuid" );
				}
			}
		}

		/// <summary>
		/// This value is computed from Remaining on each read and is not serialized, so it never
		/// needs to be kept in step with the stored fields.
		/// </summary>
		[XmlIgnore]
		public string RemainingLabel
		{
			// The format prints a positive value with three decimals and a negative one with the
			// sign after the digits, so -2.5 shows as "2.500-". Values round to three places, not
			// more.
			get { return Remaining.ToString("############0.000;############0.000-"); }
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The remaining.</value>
		[XmlIgnore]
		public double Remaining
		{
			get
			{
				// The line is measured by only one dimension. BulkDiaryLine selects it: 0 uses
				// quantity, 1 uses weight, and any other value uses volume.
				switch( bulkDiaryLine )
				{
					case 0:
						{
							// The result goes negative when more has been used than the line
							// holds. The label then shows a trailing minus sign.
							return quantity - bulkQuantityUsed;
						}

					case 1:
						{
							return weight - bulkWeightUsed;
						}

					default:
						{
							return volume - bulkVolumeUsed;

						}
				}

			}

		}


		#endregion

		#region Construction
		///<summary>
		///Initializes a new instance of the <see cref="StandardJobGoodsLine"/> class.
		///</summary>
		public StandardJobGoodsLine()
		{
			// Strings start empty rather than null, so they can be concatenated or compared
			// without null checks. TradeName, PackingGroup, TunnelCode and TransportCategory are
			// left null.
			description = "";
			// A new line is marked for invoicing unless it is cleared.
			invoice = true;
			packageType = "";
			comments = "";
			goodsChargeLinkGuid = "";
			eWCCode = "";
			bSLNumber = "";
			goodsCode = "";
			wasteState = WasteState.NotSet;
			preTreatment = PreTreatment.NotSet;
			// Every new line receives its own identifier at construction.
			lineGuid = PelratiaGuid.Generate();

		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			// This is a shallow copy, so the copy shares strings and LineGuid with the source.
			// Give the copy a new LineGuid if it must be a separate line.
			return MemberwiseClone();
		}

		#endregion
	}
}
