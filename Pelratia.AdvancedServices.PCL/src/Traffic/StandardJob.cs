/*
 * Defines a standard job record: customer and depot ids, a collection and a delivery stop,
 * charging settings, home and foreign charges, and four child collections (goods lines, extra
 * charges, stages and pallet network quantities). Every property except RepeatSettings is written
 * through the same setter sequence: OnPropertyChanging gates the write, then OnValidateProperty
 * and OnPropertyChanged run with the property's name. The constructor fills each string with ""
 * and creates each Stop, JobCharge, child collection and the repeat settings object.
 * InitializeBusinessRules adds one check shared by ChargeBy and Distance, which is why each of
 * those two setters revalidates the other.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Web;
using System.Net.Http;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	public class StandardJob : CompanyDataObject
	{
		#region Properties

		/// <summary>
		/// Backing fields hold the values, and the constructor writes them directly, so
		/// construction skips the gating, validation and notification calls that the public setters
		/// make.
		/// </summary>
		private string code;
		/// <summary>
		/// Gets/sets the code.
		/// </summary>
		public string Code
		{
			get { return code; }
			set
			{
				// The value is stored, validated and announced only when OnPropertyChanging
				// returns true for the old and new pair; otherwise the field keeps its old value
				// and nothing is raised. Each setter below repeats this pattern, with validation
				// always running before the change notification.
				if (OnPropertyChanging(code,value))
				{
					code = value;
					OnValidateProperty("Code");
					OnPropertyChanged("Code");
				}
			}
		}
		private string description;
		/// <summary>
		/// Gets/sets the description.
		/// </summary>
		public string Description
		{
			get { return description; }
			set
			{
				if (OnPropertyChanging(description,value))
				{
					description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}
		private long customerId;
		/// <summary>
		/// Gets/sets the customer id.
		/// </summary>
		public long CustomerId
		{
			get { return customerId; }
			set
			{
				if (OnPropertyChanging(customerId,value))
				{
					customerId = value;
					OnValidateProperty("CustomerId");
					OnPropertyChanged("CustomerId");
				}
			}
		}
		private long contactId;
		/// <summary>
		/// Gets/sets the contact id.
		/// </summary>
		public long ContactId
		{
			get { return contactId; }
			set
			{
				if (OnPropertyChanging(contactId,value))
				{
					contactId = value;
					OnValidateProperty("ContactId");
					OnPropertyChanged("ContactId");
				}
			}
		}
		private string diaryNote;
		/// <summary>
		/// Gets/sets the diary note.
		/// </summary>
		public string DiaryNote
		{
			get { return diaryNote; }
			set
			{
				if (OnPropertyChanging(diaryNote,value))
				{
					diaryNote = value;
					OnValidateProperty("DiaryNote");
					OnPropertyChanged("DiaryNote");
				}
			}
		}
		/// <summary>
		/// InvoiceToCustomerId is stored independently of CustomerId; nothing in this class copies
		/// one into the other, and both start at 0.
		/// </summary>
		private long invoiceToCustomerId;
		/// <summary>
		/// Gets/sets the invoice to customer id.
		/// </summary>
		public long InvoiceToCustomerId
		{
			get { return invoiceToCustomerId; }
			set
			{
				if (OnPropertyChanging(invoiceToCustomerId,value))
				{
					invoiceToCustomerId = value;
					OnValidateProperty("InvoiceToCustomerId");
					OnPropertyChanged("InvoiceToCustomerId");
				}
			}
		}
		private long depotId;
		/// <summary>
		/// Gets/sets the depot id.
		/// </summary>
		public long DepotId
		{
			get { return depotId; }
			set
			{
				if (OnPropertyChanging(depotId,value))
				{
					depotId = value;
					OnValidateProperty("DepotId");
					OnPropertyChanged("DepotId");
				}
			}
		}		
		/// <summary>
		/// Collection and Delivery hold whole Stop objects: assigning a new Stop goes through the
		/// change pattern, while edits inside the existing Stop never pass through this setter.
		/// </summary>
		private Stop collection;
		/// <summary>
		/// Gets/sets the collection.
		/// </summary>
		public Stop Collection
		{
			get { return collection; }
			set
			{
				if (OnPropertyChanging(collection,value))
				{
					collection = value;
					OnValidateProperty("Collection");
					OnPropertyChanged("Collection");
				}
			}
		}
		private Stop delivery;
		/// <summary>
		/// Gets/sets the delivery.
		/// </summary>
		public Stop Delivery
		{
			get { return delivery; }
			set
			{
				if (OnPropertyChanging(delivery,value))
				{
					delivery = value;
					OnValidateProperty("Delivery");
					OnPropertyChanged("Delivery");
				}
			}
		}
		/// <summary>
		/// Distance is a double, and the business rule below treats only an exact 0 as missing when
		/// charging by distance.
		/// </summary>
		private double distance;
		/// <summary>
		/// Gets/sets the distance.
		/// </summary>
		public double Distance
		{
			get { return distance; }
			set
			{
				if (OnPropertyChanging(distance,value))
				{
					distance = value;
					OnValidateProperty("Distance");
					// ChargeBy is revalidated here because the zero-distance rule is registered
					// under both names. For example, with ChargeBy set to Distance, changing
					// Distance from 0 to 12.5 re-runs the check for ChargeBy as well as for
					// Distance, and both now pass.
					OnValidateProperty("ChargeBy");
					OnPropertyChanged("Distance");
				}
			}
		}
		private DistanceCalculation distanceCalculation;
		/// <summary>
		/// Gets/sets the distance calculation.
		/// </summary>
		public DistanceCalculation DistanceCalculation
		{
			get { return distanceCalculation; }
			set
			{
				if (OnPropertyChanging(distanceCalculation,value))
				{
					distanceCalculation = value;
					OnValidateProperty("DistanceCalculation");
					OnPropertyChanged("DistanceCalculation");
				}
			}
		}
		private string orderNumber;
		/// <summary>
		/// Gets/sets the order number.
		/// </summary>
		public string OrderNumber
		{
			get { return orderNumber; }
			set
			{
				if (OnPropertyChanging(orderNumber,value))
				{
					orderNumber = value;
					OnValidateProperty("OrderNumber");
					OnPropertyChanged("OrderNumber");
				}
			}
		}
		private string referenceTwo;
		/// <summary>
		/// Gets/sets the reference two.
		/// </summary>
		public string ReferenceTwo
		{
			get { return referenceTwo; }
			set
			{
				if (OnPropertyChanging(referenceTwo,value))
				{
					referenceTwo = value;
					OnValidateProperty("ReferenceTwo");
					OnPropertyChanged("ReferenceTwo");
				}
			}
		}
		private string referenceThree;
		/// <summary>
		/// Gets/sets the reference three.
		/// </summary>
		public string ReferenceThree
		{
			get { return referenceThree; }
			set
			{
				if (OnPropertyChanging(referenceThree,value))
				{
					referenceThree = value;
					OnValidateProperty("ReferenceThree");
					OnPropertyChanged("ReferenceThree");
				}
			}
		}
		private long jobTypeId;
		/// <summary>
		/// Gets/sets the job type id.
		/// </summary>
		public long JobTypeId
		{
			get { return jobTypeId; }
			set
			{
				if (OnPropertyChanging(jobTypeId,value))
				{
					jobTypeId = value;
					OnValidateProperty("JobTypeId");
					OnPropertyChanged("JobTypeId");
				}
			}
		}
		private long workTypeId;
		/// <summary>
		/// Gets/sets the work type id.
		/// </summary>
		public long WorkTypeId
		{
			get { return workTypeId; }
			set
			{
				if (OnPropertyChanging(workTypeId,value))
				{
					workTypeId = value;
					OnValidateProperty("WorkTypeId");
					OnPropertyChanged("WorkTypeId");
				}
			}
		}	
		private long deliveryTypeId;
		/// <summary>
		/// Gets/sets the delivery type id.
		/// </summary>
		public long DeliveryTypeId
		{
			get { return deliveryTypeId; }
			set
			{
				if (OnPropertyChanging(deliveryTypeId,value))
				{
					deliveryTypeId = value;
					OnValidateProperty("DeliveryTypeId");
					OnPropertyChanged("DeliveryTypeId");
				}
			}
		}
		private ChargeType chargeType;
		/// <summary>
		/// Gets/sets the charge type.
		/// </summary>
		public ChargeType ChargeType
		{
			get { return chargeType; }
			set
			{
				if (OnPropertyChanging(chargeType,value))
				{
					chargeType = value;
					OnValidateProperty("ChargeType");
					OnPropertyChanged("ChargeType");
				}
			}
		}
		private long palletNetworkId;
		/// <summary>
		/// Gets/sets the pallet network id.
		/// </summary>
		public long PalletNetworkId
		{
			get { return palletNetworkId; }
			set
			{
				if (OnPropertyChanging(palletNetworkId,value))
				{
					palletNetworkId = value;
					OnValidateProperty("PalletNetworkId");
					OnPropertyChanged("PalletNetworkId");
				}
			}
		}
		private long standardSplitId;
		/// <summary>
		/// Gets/sets the standard split id.
		/// </summary>
		public long StandardSplitId
		{
			get { return standardSplitId; }
			set
			{
				if (OnPropertyChanging(standardSplitId,value))
				{
					standardSplitId = value;
					OnValidateProperty("StandardSplitId");
					OnPropertyChanged("StandardSplitId");
				}
			}
		}
		private long rateScheduleId;
		/// <summary>
		/// Gets/sets the rate schedule id.
		/// </summary>
		public long RateScheduleId
		{
			get { return rateScheduleId; }
			set
			{
				if (OnPropertyChanging(rateScheduleId,value))
				{
					rateScheduleId = value;
					OnValidateProperty("RateScheduleId");
					OnPropertyChanged("RateScheduleId");
				}
			}
		}
		private long rateTableId;
		/// <summary>
		/// Gets/sets the rate table id.
		/// </summary>
		public long RateTableId
		{
			get { return rateTableId; }
			set
			{
				if (OnPropertyChanging(rateTableId,value))
				{
					rateTableId = value;
					OnValidateProperty("RateTableId");
					OnPropertyChanged("RateTableId");
				}
			}
		}
		private ChargeBy chargeBy;
		/// <summary>
		/// Gets/sets the charge by.
		/// </summary>
		public ChargeBy ChargeBy
		{
			get { return chargeBy; }
			set
			{
				if (OnPropertyChanging(chargeBy,value))
				{
					chargeBy = value;
					OnValidateProperty("ChargeBy");
					// This mirrors the Distance setter. Switching ChargeBy to Distance while
					// Distance is still 0 fails the shared rule under both property names, and
					// switching to any other ChargeBy value makes that rule pass for both.
					OnValidateProperty("Distance");
					OnPropertyChanged("ChargeBy");
				}
			}
		}
		private long chargeUnitId;
		/// <summary>
		/// Gets/sets the charge unit id.
		/// </summary>
		public long ChargeUnitId
		{
			get { return chargeUnitId; }
			set
			{
				if (OnPropertyChanging(chargeUnitId,value))
				{
					chargeUnitId = value;
					OnValidateProperty("ChargeUnitId");
					OnPropertyChanged("ChargeUnitId");
				}
			}
		}
		private long vatCodeId;
		/// <summary>
		/// Gets/sets the vat code id.
		/// </summary>
		public long VatCodeId
		{
			get { return vatCodeId; }
			set
			{
				if (OnPropertyChanging(vatCodeId,value))
				{
					vatCodeId = value;
					OnValidateProperty("VatCodeId");
					OnPropertyChanged("VatCodeId");
				}
			}
		}
		private double chargeQuantity;
		/// <summary>
		/// Gets/sets the charge quantity.
		/// </summary>
		public double ChargeQuantity
		{
			get { return chargeQuantity; }
			set
			{
				if (OnPropertyChanging(chargeQuantity,value))
				{
					chargeQuantity = value;
					OnValidateProperty("ChargeQuantity");
					OnPropertyChanged("ChargeQuantity");
				}
			}
		}
		/// <summary>
		/// Charge and ForeignCharge are separate JobCharge objects created by the constructor, and
		/// replacing one leaves the other untouched.
		/// </summary>
		private JobCharge charge;
		/// <summary>
		/// Gets/sets the charge.
		/// </summary>
		public JobCharge Charge
		{
			get { return charge; }
			set
			{
				if (OnPropertyChanging(charge,value))
				{
					charge = value;
					OnValidateProperty("Charge");
					OnPropertyChanged("Charge");
				}
			}
		}
		private JobCharge foreignCharge;
		/// <summary>
		/// Gets/sets the foreign charge.
		/// </summary>
		public JobCharge ForeignCharge
		{
			get { return foreignCharge; }
			set
			{
				if (OnPropertyChanging(foreignCharge,value))
				{
					foreignCharge = value;
					OnValidateProperty("ForeignCharge");
					OnPropertyChanged("ForeignCharge");
				}
			}
		}
		/// <summary>
		/// Only replacing the whole collection goes through this setter; adding or removing goods
		/// lines changes the existing collection and raises nothing here.
		/// </summary>
		private SuspendableObservableCollection<StandardJobGoodsLine> goodsLineCollection;
		/// <summary>
		/// Gets/sets the goods line collection.
		/// </summary>
		public SuspendableObservableCollection<StandardJobGoodsLine> GoodsLineCollection
		{
			get { return goodsLineCollection; }
			set
			{
				if (OnPropertyChanging(goodsLineCollection,value))
				{
					goodsLineCollection = value;
					OnValidateProperty("GoodsLineCollection");
					OnPropertyChanged("GoodsLineCollection");
				}
			}
		}
		private SuspendableObservableCollection<StandardJobExtraCharge> extraChargeCollection;
		/// <summary>
		/// Gets/sets the extra charge collection.
		/// </summary>
		public SuspendableObservableCollection<StandardJobExtraCharge> ExtraChargeCollection
		{
			get { return extraChargeCollection; }
			set
			{
				if (OnPropertyChanging(extraChargeCollection,value))
				{
					extraChargeCollection = value;
					OnValidateProperty("ExtraChargeCollection");
					OnPropertyChanged("ExtraChargeCollection");
				}
			}
		}
		private SuspendableObservableCollection<StandardJobStage> stageCollection;
		/// <summary>
		/// Gets/sets the stage collection.
		/// </summary>
		public SuspendableObservableCollection<StandardJobStage> StageCollection
		{
			get { return stageCollection; }
			set
			{
				if (OnPropertyChanging(stageCollection,value))
				{
					stageCollection = value;
					OnValidateProperty("StageCollection");
					OnPropertyChanged("StageCollection");
				}
			}
		}
		private SuspendableObservableCollection<StandardJobPalletNetworkQuantity> palletNetworkQuantityCollection;
		/// <summary>
		/// Gets/sets the pallet network quantity collection.
		/// </summary>
		public SuspendableObservableCollection<StandardJobPalletNetworkQuantity> PalletNetworkQuantityCollection
		{
			get { return palletNetworkQuantityCollection; }
			set
			{
				if (OnPropertyChanging(palletNetworkQuantityCollection,value))
				{
					palletNetworkQuantityCollection = value;
					OnValidateProperty("PalletNetworkQuantityCollection");
					OnPropertyChanged("PalletNetworkQuantityCollection");
				}
			}
		}
		private string notes;
		/// <summary>
		/// Gets/sets the notes.
		/// </summary>
		public string Notes
		{
			get { return notes; }
			set
			{
				if (OnPropertyChanging(notes,value))
				{
					notes = value;
					OnValidateProperty("Notes");
					OnPropertyChanged("Notes");
				}
			}
		}
		
		private string deliveryInstructions;
		/// <summary>
		/// Gets/sets the delivery instructions.
		/// </summary>
		public string DeliveryInstructions
		{
			get { return deliveryInstructions; }
			set
			{
				if (OnPropertyChanging(deliveryInstructions,value))
				{
					deliveryInstructions = value;
					OnValidateProperty("DeliveryInstructions");
					OnPropertyChanged("DeliveryInstructions");
				}
			}
		}
		private long surchargeRevenueAnalysisId;
		/// <summary>
		/// Gets/sets the surcharge revenue analysis id.
		/// </summary>
		public long SurchargeRevenueAnalysisId
		{
			get { return surchargeRevenueAnalysisId; }
			set
			{
				if (OnPropertyChanging(surchargeRevenueAnalysisId,value))
				{
					surchargeRevenueAnalysisId = value;
					OnValidateProperty("SurchargeRevenueAnalysisId");
					OnPropertyChanged("SurchargeRevenueAnalysisId");
				}
			}
		}
		/// <summary>
		/// RepeatSettings is an auto-property, so assigning it skips OnPropertyChanging, validation
		/// and the change notification that every other property here raises.
		/// </summary>
		public StandardJobRepeatSettings RepeatSettings{get;set;}
		private bool bulkOrder;
		/// <summary>
		/// Gets/sets the bulk order.
		/// </summary>
		public bool BulkOrder
		{
			get { return bulkOrder; }
			set
			{
				if (OnPropertyChanging(bulkOrder,value))
				{
					bulkOrder = value;
					OnValidateProperty("BulkOrder");
					OnPropertyChanged("BulkOrder");
				}
			}
		}
		private string deploymentNumber;
		/// <summary>
		/// Gets/sets the deployment number.
		/// </summary>
		public string DeploymentNumber
		{
			get { return deploymentNumber; }
			set
			{
				if (OnPropertyChanging(deploymentNumber,value))
				{
					deploymentNumber = value;
					OnValidateProperty("DeploymentNumber");
					OnPropertyChanged("DeploymentNumber");
				}
			}
		}
		private bool bulkOrderExhausted;
		/// <summary>
		/// Gets/sets the bulk order exhausted.
		/// </summary> 
		public bool BulkOrderExhausted
		{
			get { return bulkOrderExhausted; }
			set
			{
				if (OnPropertyChanging(bulkOrderExhausted,value))
				{
					bulkOrderExhausted = value;
					OnValidateProperty("BulkOrderExhausted");
					OnPropertyChanged("BulkOrderExhausted");
				}
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Fields are assigned directly, so no change or validation events fire during
		/// construction. Numeric ids, Distance, ChargeQuantity and the two bool flags keep their
		/// type defaults of 0 or false.
		/// </summary>
		public StandardJob() : base()
		{
			code = "";
			description = "";
			diaryNote = "";
			collection = new Stop();
			delivery = new Stop();
			orderNumber = "";
			referenceTwo = "";
			referenceThree = "";
			charge = new JobCharge();
			foreignCharge = new JobCharge();
			goodsLineCollection = new SuspendableObservableCollection<StandardJobGoodsLine>();
			extraChargeCollection = new SuspendableObservableCollection<StandardJobExtraCharge>();
			stageCollection = new SuspendableObservableCollection<StandardJobStage>();
			palletNetworkQuantityCollection = new SuspendableObservableCollection<StandardJobPalletNetworkQuantity>();
			notes = "";
			deliveryInstructions = "";
			this.RepeatSettings = new StandardJobRepeatSettings();
			deploymentNumber = "";
		}

		#endregion // Constructors


		public override void InitializeBusinessRules()
		{
			// The base rules are registered first, and the zero-distance rule is added after them.
			base.InitializeBusinessRules();
			
			// The lambda reads ChargeBy and Distance each time the rule is evaluated, not when it
			// is created, so it always sees current values. Distance is compared exactly with 0:
			// 0.0001 and -5 pass, while 0 and -0.0 both fail.
			Func<bool> validate = () =>
				{
					
					if (this.ChargeBy == ChargeBy.Distance && this.Distance == 0)
					{
						
						return false;
					}
					return true;
				};
			//Add rules for invalid charge by if charge by is distance and dist is 0
			this.AddBusinessRule(new BusinessRule("ChargeBy", "Invalid distance of zero.", validate));
			// Registering the same delegate under Distance as well as ChargeBy gives each property
			// its own rule entry with the same message and the same check.
			this.AddBusinessRule(new BusinessRule("Distance", "Invalid distance of zero.", validate));
		}
	}


	#region StandardJobCollection
	/// <summary>
	/// Typed collection of StandardJob objects built on BaseObjectCollection, adding nothing beyond
	/// its parameterless constructor.
	/// </summary>
	public class StandardJobCollection : BaseObjectCollection<StandardJob>
	{
		#region Constructors

		public StandardJobCollection() : base()
		{
		}
		
		#endregion // Constructors
	}
	#endregion //StandardJobCollection
}
