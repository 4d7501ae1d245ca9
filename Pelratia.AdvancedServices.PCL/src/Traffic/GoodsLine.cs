/*
 * Holds one goods line of a job as properties that notify on change, built on CompanyDataObject.
 * Most setters follow one pattern: OnPropertyChanging decides whether the value is taken, then
 * validation runs, then listeners are told. Quantity, Weight and Volume also feed BulkRemaining,
 * which is computed on each read from the linked StandardJobGoodsLine and has no stored field.
 * Clone gives shallow copies, and GoodsLineCollection is a typed list of these lines with nothing
 * of its own.
 */
using System;

using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Traffic.Waste;

namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// One goods line on a delivery job. It carries dangerous-goods and waste data and can report
	/// what remains of a linked bulk order.
	/// </summary>
	public class GoodsLine : CompanyDataObject, ICloneable
	{
		/// <summary>
		/// Backing fields for the notifying properties below; each one is changed through its
		/// property so that the change and validation hooks run.
		/// </summary>
		long jobId;
		int lineNumber;
		string description;
		bool hazardous;
		double quantity;
		double weight;
		double volume;
		/// <summary>
		/// Three extra numeric measures. Unlike Quantity, Weight and Volume, changing them does not
		/// raise a BulkRemaining notice.
		/// </summary>
		double additionalOne;
		double additionalTwo;
		double additionalThree;
		/// <summary>
		/// Starts as true in the constructor, so a new line is marked for invoicing unless it is
		/// switched off.
		/// </summary>
		bool invoice;
		long uNCodeId;
		string tradeName;
		string packingGroup;
		string tunnelCode;
		string transportCategory;
		bool environmentHazard;
		bool marinePollutant;
		/// <summary>
		/// Kept as two independent doubles; nothing here checks that the minimum is not above the
		/// maximum.
		/// </summary>
		double flashpointMin;
		double flashpointMax;
		string packageType;
		string comments;

		// this is the reference of the chages linked within the account settings
		string goodsChargeLinkGuid;

		GoodsChargeBy chargeBy;

		/// <summary>
		/// The constructor sets this to an empty string again, so the initializer only matters if
		/// another constructor is added.
		/// </summary>
		string eWCCode = "";
		/// <summary>
		/// The same waste fields that GoodsDescription has, held here for this line.
		/// </summary>
		string bSLNumber;
		string goodsCode;
		/// <summary>
		/// Both waste enums start as NotSet in the constructor rather than as the enum's zero
		/// member.
		/// </summary>
		WasteState wasteState;
		PreTreatment preTreatment;
		bool degradable;
		long disposalRecoveryCode;

		/// <summary>
		/// Filled with a new value by the constructor, while a clone keeps its source's value.
		/// </summary>
		string goodsGuid;

		/// <summary>
		/// Holds only the key of a standard job line. The StandardJobGoodsLine object further down
		/// is set on its own, and setting one never updates the other.
		/// </summary>
		string standardJobGoodsLineGuid;

		// these 3 values will be here to make the job easier for calculating them, they won't get saved to the database
		[XmlIgnore]
		public double OriginalQuantity { get; set; }
		/// <summary>
		/// Plain auto-properties with XmlIgnore, so they raise no change notices and are dropped
		/// when the line is serialized to XML.
		/// </summary>
		[XmlIgnore]
		public double OriginalWeight { get; set; }
		[XmlIgnore]
		public double OriginalVolume { get; set; }

		public long JobId
		{
			get
			{
				return jobId;
			}
			set
			{
				// If OnPropertyChanging returns false, the field keeps its old value and no
				// validation or notice happens.
				if (this.OnPropertyChanging(this.jobId, value))
				{
					this.jobId = value;
					this.OnValidateProperty("JobId");
					this.OnPropertyChanged("JobId");
				}
			}
		}

		public int LineNumber
		{
			get
			{
				return lineNumber;
			}
			set
			{
				if (this.OnPropertyChanging(this.lineNumber, value))
				{
					this.lineNumber = value;
					this.OnValidateProperty("LineNumber");
					this.OnPropertyChanged("LineNumber");
				}
			}
		}

		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				if (this.OnPropertyChanging(this.description, value))
				{
					this.description = value;
					this.OnValidateProperty("Description");
					this.OnPropertyChanged("Description");
				}
			}
		}

		public bool Hazardous
		{
			get
			{
				return hazardous;
			}
			set
			{
				if (this.OnPropertyChanging(this.hazardous, value))
				{
					this.hazardous = value;
					this.OnValidateProperty("Hazardous");
					this.OnPropertyChanged("Hazardous");
				}
			}
		}

		public double Quantity
		{
			get
			{
				return quantity;
			}
			set
			{
				if (this.OnPropertyChanging(this.quantity, value))
				{
					this.quantity = value;
					this.OnValidateProperty("Quantity");
					this.OnPropertyChanged("Quantity");
					// BulkRemaining depends on Quantity, Weight and Volume, so bound views are
					// told it changed whenever any of the three changes.
					this.OnPropertyChanged("BulkRemaining");
				}
			}
		}

		/// <summary>
		/// Raises the same extra BulkRemaining notice as Quantity, because BulkRemaining subtracts
		/// this line's weight when the bulk is measured by weight.
		/// </summary>
		public double Weight
		{
			get
			{
				return weight;
			}
			set
			{
				if (this.OnPropertyChanging(this.weight, value))
				{
					this.weight = value;
					this.OnValidateProperty("Weight");
					this.OnPropertyChanged("Weight");
					this.OnPropertyChanged("BulkRemaining");
				}
			}
		}

		/// <summary>
		/// Raises a BulkRemaining notice for the volume case of BulkRemaining.
		/// </summary>
		public double Volume
		{
			get
			{
				return volume;
			}
			set
			{
				if (this.OnPropertyChanging(this.volume, value))
				{
					this.volume = value;
					this.OnValidateProperty("Volume");
					this.OnPropertyChanged("Volume");
					this.OnPropertyChanged("BulkRemaining");
				}
			}
		}

		public double AdditionalOne
		{
			get
			{
				return additionalOne;
			}
			set
			{
				if (this.OnPropertyChanging(this.additionalOne, value))
				{
					this.additionalOne = value;
					this.OnValidateProperty("AdditionalOne");
					this.OnPropertyChanged("AdditionalOne");
				}
			}
		}

		public double AdditionalTwo
		{
			get
			{
				return additionalTwo;
			}
			set
			{
				if (this.OnPropertyChanging(this.additionalTwo, value))
				{
					this.additionalTwo = value;
					this.OnValidateProperty("AdditionalTwo");
					this.OnPropertyChanged("AdditionalTwo");
				}
			}
		}

		public double AdditionalThree
		{
			get
			{
				return additionalThree;
			}
			set
			{
				if (this.OnPropertyChanging(this.additionalThree, value))
				{
					this.additionalThree = value;
					this.OnValidateProperty("AdditionalThree");
					this.OnPropertyChanged("AdditionalThree");
				}
			}
		}

		public bool Invoice
		{
			get
			{
				return invoice;
			}
			set
			{
				if (this.OnPropertyChanging(this.invoice, value))
				{
					this.invoice = value;
					this.OnValidateProperty("Invoice");
					this.OnPropertyChanged("Invoice");
				}
			}
		}

		public long UNCodeId
		{
			get
			{
				return uNCodeId;
			}
			set
			{
				if (this.OnPropertyChanging(this.uNCodeId, value))
				{
					this.uNCodeId = value;
					this.OnValidateProperty("UNCodeId");
					this.OnPropertyChanged("UNCodeId");
				}
			}
		}

		public string TradeName
		{
			get
			{
				return tradeName;
			}
			set
			{
				if (this.OnPropertyChanging(this.tradeName, value))
				{
					this.tradeName = value;
					this.OnValidateProperty("TradeName");
					this.OnPropertyChanged("TradeName");
				}
			}
		}

		public string PackingGroup
		{
			get
			{
				return packingGroup;
			}
			set
			{
				if (this.OnPropertyChanging(this.packingGroup, value))
				{
					this.packingGroup = value;
					this.OnValidateProperty("PackingGroup");
					this.OnPropertyChanged("PackingGroup");
				}
			}
		}

		public string TunnelCode
		{
			get
			{
				return tunnelCode;
			}
			set
			{
				if (this.OnPropertyChanging(this.tunnelCode, value))
				{
					this.tunnelCode = value;
					this.OnValidateProperty("TunnelCode");
					this.OnPropertyChanged("TunnelCode");
				}
			}
		}

		public string TransportCategory
		{
			get
			{
				return transportCategory;
			}
			set
			{
				if (this.OnPropertyChanging(this.transportCategory, value))
				{
					this.transportCategory = value;
					this.OnValidateProperty("TransportCategory");
					this.OnPropertyChanged("TransportCategory");
				}
			}
		}

		public bool EnvironmentHazard
		{
			get
			{
				return environmentHazard;
			}
			set
			{
				if (this.OnPropertyChanging(this.environmentHazard, value))
				{
					this.environmentHazard = value;
					this.OnValidateProperty("EnvironmentHazard");
					this.OnPropertyChanged("EnvironmentHazard");
				}
			}
		}

		public bool MarinePollutant
		{
			get
			{
				return marinePollutant;
			}
			set
			{
				if (this.OnPropertyChanging(this.marinePollutant, value))
				{
					this.marinePollutant = value;
					this.OnValidateProperty("MarinePollutant");
					this.OnPropertyChanged("MarinePollutant");
				}
			}
		}

		public double FlashpointMin
		{
			get
			{
				return flashpointMin;
			}
			// Unlike the other setters, this one skips the change and validation hooks and
			// notifies on every assignment, even when the value is the same.
			set
			{
				// The value is stored even when it equals the current one, and listeners are told
				// again each time.
				flashpointMin = value;
				OnPropertyChanged("FlashpointMin");
			}
		}

		public double FlashpointMax
		{
			get
			{
				return flashpointMax;
			}
			set
			{
				// Like FlashpointMin, this setter has no changing check and no validation.
				flashpointMax = value;
				OnPropertyChanged("FlashpointMax");
			}
		}

		public string PackageType
		{
			get
			{
				return packageType;
			}
			set
			{
				if (this.OnPropertyChanging(this.packageType, value))
				{
					this.packageType = value;
					this.OnValidateProperty("PackageType");
					this.OnPropertyChanged("PackageType");
				}
			}
		}

		public string Comments
		{
			get
			{
				return comments;
			}
			set
			{
				if (this.OnPropertyChanging(this.comments, value))
				{
					this.comments = value;
					this.OnValidateProperty("Comments");
					this.OnPropertyChanged("Comments");
				}
			}
		}

		public string GoodsChargeLinkGuid
		{
			get
			{
				return goodsChargeLinkGuid;
			}
			set
			{
				if (this.OnPropertyChanging(this.goodsChargeLinkGuid, value))
				{
					this.goodsChargeLinkGuid = value;
					this.OnValidateProperty("GoodsChargeLinkGuid");
					this.OnPropertyChanged("GoodsChargeLinkGuid");
				}
			}
		}

		public GoodsChargeBy ChargeBy
		{
			get
			{
				return chargeBy;
			}
			set
			{
				if (this.OnPropertyChanging(this.chargeBy, value))
				{
					this.chargeBy = value;
					this.OnValidateProperty("ChargeBy");
					this.OnPropertyChanged("ChargeBy");
				}
			}
		}

		public string EWCCode
		{
			get
			{
				return eWCCode;
			}
			set
			{
				if (this.OnPropertyChanging(this.eWCCode, value))
				{
					this.eWCCode = value;
					this.OnValidateProperty("EWCCode");
					this.OnPropertyChanged("EWCCode");
				}
			}
		}

		public string BSLNumber
		{
			get
			{
				return bSLNumber;
			}
			set
			{
				if (this.OnPropertyChanging(this.bSLNumber, value))
				{
					this.bSLNumber = value;
					this.OnValidateProperty("BSLNumber");
					this.OnPropertyChanged("BSLNumber");
				}
			}
		}

		public string GoodsCode
		{
			get
			{
				return goodsCode;
			}
			set
			{
				if (this.OnPropertyChanging(this.goodsCode, value))
				{
					this.goodsCode = value;
					this.OnValidateProperty("GoodsCode");
					this.OnPropertyChanged("GoodsCode");
				}
			}
		}

		public WasteState WasteState
		{
			get
			{
				return wasteState;
			}
			set
			{
				if (this.OnPropertyChanging(this.wasteState, value))
				{
					this.wasteState = value;
					this.OnValidateProperty("WasteState");
					this.OnPropertyChanged("WasteState");
				}
			}
		}

		public PreTreatment PreTreatment
		{
			get
			{
				return preTreatment;
			}
			set
			{
				if (this.OnPropertyChanging(this.preTreatment, value))
				{
					this.preTreatment = value;
					this.OnValidateProperty("PreTreatment");
					this.OnPropertyChanged("PreTreatment");
				}
			}
		}

		public bool Degradable
		{
			get
			{
				return degradable;
			}
			set
			{
				if (this.OnPropertyChanging(this.degradable, value))
				{
					this.degradable = value;
					this.OnValidateProperty("Degradable");
					this.OnPropertyChanged("Degradable");
				}
			}
		}

		public long DisposalRecoveryCode
		{
			get
			{
				return disposalRecoveryCode;
			}
			set
			{
				if (this.OnPropertyChanging(this.disposalRecoveryCode, value))
				{
					this.disposalRecoveryCode = value;
					this.OnValidateProperty("DisposalRecoveryCode");
					this.OnPropertyChanged("DisposalRecoveryCode");
				}
			}
		}

		public string GoodsGuid
		{
			get
			{
				return goodsGuid;
			}
			set
			{
				if (this.OnPropertyChanging(this.goodsGuid, value))
				{
					this.goodsGuid = value;
					this.OnValidateProperty("GoodsGuid");
					this.OnPropertyChanged("GoodsGuid");
				}
			}
		}

		public string StandardJobGoodsLineGuid
		{
			get
			{
				return standardJobGoodsLineGuid;
			}
			set
			{
				if (this.OnPropertyChanging(this.standardJobGoodsLineGuid, value))
				{
					this.standardJobGoodsLineGuid = value;
					this.OnValidateProperty("StandardJobGoodsLineGuid");
					this.OnPropertyChanged("StandardJobGoodsLineGuid");
				}
			}
		}

		/// <summary>
		/// This field and its property are kept apart from standardJobGoodsLineGuid, so a line can
		/// hold a key with no object set, or the other way round.
		/// </summary>
		StandardJobGoodsLine standardJobGoodsLine;

		/// <summary>
		/// The linked bulk line is not serialized. After deserializing it has to be set again,
		/// otherwise BulkRemaining returns 0.
		/// </summary>
		[XmlIgnore]
		public StandardJobGoodsLine StandardJobGoodsLine
		{
			get { return standardJobGoodsLine; }
			set
			{
				// There is no equality check, so assigning the same object or null still raises
				// both notices.
				standardJobGoodsLine = value;

				// The BulkDiaryLine notice is raised on this line, not on the linked object, so
				// views bound through the line refresh when the link changes.
				OnPropertyChanged("BulkDiaryLine");
				OnPropertyChanged("BulkRemaining");
			}
		}
		/// <summary>
		/// BulkDiaryLine selects the measure: 0 is quantity, 1 is weight and 2 is volume. The
		/// result is the bulk total minus what has already been used minus this line, and can be
		/// negative. For example, with bulk weight 1000, 600 used and this line 300, the result is
		/// 100. A bulk total of 0, or any other selector value, gives 0.
		/// </summary>
		public double BulkRemaining
		{
			get
			{
				// With no linked line there is nothing to subtract from, so the property falls
				// through to 0.
				if (standardJobGoodsLine != null)
				{
					switch (standardJobGoodsLine.BulkDiaryLine)
					{
						case 0:
							// A zero total means no bulk amount is set for this measure. Returning
							// 0 in that case avoids showing a negative figure made only from
							// usage.
							if (standardJobGoodsLine.Quantity != 0)
							{
								// For example, a bulk quantity of 50, 20 already used and 10 on
								// this line gives 50 - 20 - 10 = 20.
								return standardJobGoodsLine.Quantity - standardJobGoodsLine.BulkQuantityUsed - this.Quantity;
							}
							break;

						case 1:
							if (standardJobGoodsLine.Weight != 0)
							{
								// This line's Weight is subtracted as well as BulkWeightUsed, so
								// the result shows what would be left after this line.
								return standardJobGoodsLine.Weight - standardJobGoodsLine.BulkWeightUsed - this.Weight;
							}
							break;
						case 2:
							if (standardJobGoodsLine.Volume != 0)
							{
								// For example, a bulk volume of 12, 9 used and 5 on this line
								// gives -2, which shows an overrun.
								return standardJobGoodsLine.Volume - standardJobGoodsLine.BulkVolumeUsed - this.Volume;
							}
							break;
					}

					// Reached for a selector other than 0, 1 or 2, or when the selected bulk total
					// is 0.
					return 0;
				}

				// Reached only when no StandardJobGoodsLine is linked.
				return 0;
			}
		}

		/// <summary>
		/// Sets most strings to empty rather than null. TradeName, PackingGroup, TunnelCode and
		/// TransportCategory are not set here and start as null.
		/// </summary>
		public GoodsLine()
		{
			this.description = "";
			this.invoice = true;
			this.packageType = "";
			this.comments = "";
			this.goodsChargeLinkGuid = "";
			this.eWCCode = "";
			this.bSLNumber = "";
			this.goodsCode = "";
			this.wasteState = WasteState.NotSet;
			this.preTreatment = PreTreatment.NotSet;
			// Empty means no standard job line is referenced by key.
			standardJobGoodsLineGuid = "";

			// Every new line gets its own GoodsGuid, so lines made by the constructor never share
			// one.
			goodsGuid = Base.PelratiaGuid.Generate();
		}

		/// <summary>
		/// MemberwiseClone copies the GoodsGuid and the StandardJobGoodsLine reference, so a clone
		/// shares both with its source until they are changed.
		/// </summary>
		public object Clone()
		{
			// The clone is made without calling any setter, so it raises no changing, validation
			// or changed notices. It also keeps the Original values and the linked
			// StandardJobGoodsLine of its source.
			return this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Adds no members of its own; loading and the other collection behaviour come from
	/// BaseObjectCollection of GoodsLine.
	/// </summary>
	public class GoodsLineCollection
		: BaseObjectCollection<GoodsLine>
	{
	}
}
