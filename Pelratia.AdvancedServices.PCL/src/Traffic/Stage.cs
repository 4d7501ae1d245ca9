/*
 * Holds one stage of a job as a data-contract object, along with a serializable collection type
 * for stages. A stage carries its ids, a collection stop and a delivery stop, measurements,
 * revenue figures, transfer statuses and four collections of related lines. Every property except
 * RevenueTotal stores into a private field through the same sequence inherited from
 * CompanyDataObject: a change check, then validation, then notification. The constructor fills the
 * reference members with defaults before any setter runs. RevenueTotal is derived from
 * RevenueValue, ExtraChargeRevenue and SurchargeRevenue by CalculateTotalRevenue, either on demand
 * from its getter or when a caller asks for it. IsReference = true on the contract makes the
 * serializer keep object identity, so one Stage referenced from two places is written once and
 * read back as one object.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;

using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Traffic.Partnerships;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Traffic Stage
    /// </summary>
    /// <example>
    /// Example Code of Stage Creating
    /// <code>    
    /// // Create a new Stage
    /// Stage stage = new Stage();    
    /// 
    /// // Set Stage properties
    /// // ...
    /// </code>
    /// </example>

    [DataContract(IsReference = true)]
	public class Stage : CompanyDataObject
	{
		#region Public Properties

        /// <summary>
        /// Plain DataMember writes JobId even when it is zero. Members marked
        /// EmitDefaultValue=false are instead left out of the data whenever they hold their type's
        /// default, and a reader then gets that default.
        /// </summary>
        [DataMember]
        public long JobId
        {
            // Every getter in this class returns its backing field unchanged, except RevenueTotal,
            // which may calculate the value before returning it.
            get
            {
                return this.jobId;
            }
            set
            {
                // Every setter here follows the same order: OnPropertyChanging decides whether the
                // change goes ahead, and only then are the field, validation and change
                // notification updated. An unchanged or refused value raises nothing.
                if (this.OnPropertyChanging(this.jobId, value))
                {
                    // The field is written before OnValidateProperty and OnPropertyChanged run, so
                    // a handler that reads JobId during either call already sees the new value.
                    this.jobId = value;
                    OnValidateProperty("JobId");
                    // Notification follows validation, so by the time listeners hear of the change
                    // its validation has already run. The setter itself never undoes the
                    // assignment, whatever validation finds.
                    OnPropertyChanged("JobId");
                }
            }
        }
        /// <summary>
        /// With EmitDefaultValue false, a null WebGuid is left out of the serialized data, and the
        /// reader keeps whatever the constructor produced.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string WebGuid
        {
            get
            {
                return this.webGuid;
            }
            set
            {
                // Assigning WebGuid replaces the value generated in the constructor. This setter
                // checks neither its format nor its uniqueness beyond whatever OnValidateProperty
                // does.
                if (this.OnPropertyChanging(this.webGuid, value))
                {
                    this.webGuid = value;
                    OnValidateProperty("WebGuid");
                    OnPropertyChanged("WebGuid");
                }
            }
        }
        /// <summary>
        /// A StageNumber of zero is left out of the data, and a reader gets zero back by default. A
        /// zero stage number and an absent one therefore look the same after a round trip.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public int StageNumber
        {
            get
            {
                return this.stageNumber;
            }
            set
            {
                if (this.OnPropertyChanging(this.stageNumber, value))
                {
                    this.stageNumber = value;
                    OnValidateProperty("StageNumber");
                    OnPropertyChanged("StageNumber");
                }

            }
        }

        /// <summary>
        /// DepotId is always written, zero included. DepotCode and DepotDescription are kept in
        /// their own fields and are not filled from it here.
        /// </summary>
        [DataMember]
        public long DepotId
        {
            get
            {
                return this.depotId;
            }
            set
            {
                if (this.OnPropertyChanging(this.depotId, value))
                {
                    this.depotId = value;
                    OnValidateProperty("DepotId");
                    OnPropertyChanged("DepotId");
                }
            }
        }

        
        /// <summary>
        /// Assigning a new Stop replaces the one the constructor configured. The assigned stop
        /// keeps its own StopType and Sync, and this class does not reset them to Collection and
        /// CollectionDate.
        /// </summary>
        [DataMember]
        public Stop Collection
        {
            get
            {
                return this.collection;
            }
            set
            {
                if (this.OnPropertyChanging(this.collection, value))
                {
                    // Only the reference changes here. The previous Stop object is not altered,
                    // and this setter detaches no handlers from it.
                    this.collection = value;
                    OnValidateProperty("Collection");
                    OnPropertyChanged("Collection");
                }
            }
        }
        
        /// <summary>
        /// Delivery mirrors Collection: a replacement Stop brings its own StopType and Sync, and
        /// nothing here checks that it is a delivery stop.
        /// </summary>
        [DataMember]
        public Stop Delivery
        {
            get
            {
                return this.delivery;
            }
            set
            {
                if (this.OnPropertyChanging(this.delivery, value))
                {
                    this.delivery = value;
                    OnValidateProperty("Delivery");
                    OnPropertyChanged("Delivery");
                }
            }

        }
        /// <summary>
        /// Distance is a double and is written even at 0.0. Nothing in this class derives it from
        /// the two stops; it holds whatever was last assigned.
        /// </summary>
        [DataMember]
        public double Distance
        {
            get
            {
                return this.distance;
            }
            set
            {
                if (this.OnPropertyChanging(this.distance, value))
                {
                    this.distance = value;
                    OnValidateProperty("Distance");
                    OnPropertyChanged("Distance");
                }

            }
        }

        /// <summary>
        /// StageType is always written, so even its zero-valued enum member is kept in the data.
        /// </summary>
        [DataMember]
        public StageType StageType
        {
            get
            {
                return this.stageType;
            }
            set
            {
                if (this.OnPropertyChanging(this.stageType, value))
                {
                    this.stageType = value;
                    OnValidateProperty("StageType");
                    OnPropertyChanged("StageType");
                }
            }
        }

        /// <summary>
        /// A RevenuePercentage of 0.0 is omitted from the data and read back as 0.0, the double
        /// default.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public double RevenuePercentage
        {
            get
            {
                return this.revenuePercentage;
            }
            set
            {
                if (this.OnPropertyChanging(this.revenuePercentage, value))
                {
                    this.revenuePercentage = value;
                    OnValidateProperty("RevenuePercentage");
                    OnPropertyChanged("RevenuePercentage");
                }
            }
        }
        /// <summary>
        /// Changing RevenueValue does not touch a total already cached. For example, after a read
        /// has stored a total of 100.0, setting RevenueValue from 100.0 to 150.0 leaves
        /// RevenueTotal at 100.0. It stays there until CalculateTotalRevenue runs or RevenueTotal
        /// is set to 0.0.
        /// </summary>
        [DataMember]
        public double RevenueValue
        {
            get
            {
                return this.revenueValue;
            }
            set
            {
                if (this.OnPropertyChanging(this.revenueValue, value))
                {
                    this.revenueValue = value;
                    OnValidateProperty("RevenueValue");
                    OnPropertyChanged("RevenueValue");
                }
            }
        }

        /// <summary>
        /// ProgressId is always written, zero included. Its setter is the only one in this class
        /// that raises a notification under a second property name.
        /// </summary>
        [DataMember]
        public long ProgressId
        {
            get
            {
                return this.progressId;
            }
            set
            {
                if (this.OnPropertyChanging(this.progressId, value))
                {
                    this.progressId = value;
                    // Progress is raised along with ProgressId, so anything bound to a Progress
                    // value derived from this id refreshes whenever the id changes.
                    OnValidateProperty("ProgressId");
                    OnPropertyChanged("ProgressId");
                    OnPropertyChanged("Progress");
                }
            }
        }
        
        /// <summary>
        /// OriginalProgressId is stored apart from ProgressId. Setting one never changes the other,
        /// and this setter raises no Progress notification.
        /// </summary>
        [DataMember]
        public long OriginalProgressId
        {
            get
            {
                return this.originalProgressId;
            }
            set
            {
                if (this.OnPropertyChanging(this.originalProgressId, value))
                {
                    this.originalProgressId = value;
                    OnValidateProperty("OriginalProgressId");
                    OnPropertyChanged("OriginalProgressId");
                }

            }
        }

        /// <summary>
        /// Setting Complete changes no other member. Progress, proof and conformance values stay as
        /// they were and must be set separately if they are meant to agree.
        /// </summary>
        [DataMember]
        public bool Complete
        {
            get
            {
                return this.complete;
            }
            set
            {
                if (this.OnPropertyChanging(this.complete, value))
                {
                    this.complete = value;
                    OnValidateProperty("Complete");
                    OnPropertyChanged("Complete");
                }
            }
        }

        /// <summary>
        /// ProofDocuments is a flag kept apart from the ProofOfCollection and ProofOfDelivery
        /// objects. A false value is omitted from the data, and nothing here keeps the flag in step
        /// with those objects.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public bool ProofDocuments
        {
            get
            {
                return this.proofDocuments;
            }
            set
            {
                if (this.OnPropertyChanging(this.proofDocuments, value))
                {
                    this.proofDocuments = value;
                    OnValidateProperty("ProofDocuments");
                    OnPropertyChanged("ProofDocuments");
                }
            }
        }
        /// <summary>
        /// Conformed is written even when false, so a stage marked as not conformed carries that
        /// value explicitly in the data. It is a separate flag from the Conformance object.
        /// </summary>
        [DataMember]
        public bool Conformed
        {
            get
            {
                return this.conformed;
            }
            set
            {
                if (this.OnPropertyChanging(this.conformed, value))
                {
                    this.conformed = value;
                    OnValidateProperty("Conformed");
                    OnPropertyChanged("Conformed");
                }
            }
        }
        
        /// <summary>
        /// This collection is always written, even when empty. Assigning null here replaces the
        /// constructor's empty collection, so readers must then check for null.
        /// </summary>
        [DataMember]
        public SuspendableObservableCollection<StageGoodsLine> StageGoodsLineCollection
        {
            get
            {
                return this.stageGoodsLineCollection;
            }
            set
            {
                if (this.OnPropertyChanging(this.stageGoodsLineCollection, value))
                {
                    // Replacing the collection raises one notification for this property. Lines
                    // added to or removed from the collection afterwards do not pass through this
                    // setter.
                    this.stageGoodsLineCollection = value;
                    OnValidateProperty("StageGoodsLineCollection");
                    OnPropertyChanged("StageGoodsLineCollection");
                }
            }
        }

        /// <summary>
        /// With EmitDefaultValue=false, only a null StageRevenueCollection is omitted. The empty
        /// collection created in the constructor is still written.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public SuspendableObservableCollection<StageRevenue> StageRevenueCollection
        {
            get
            {
                return this.stageRevenueCollection;
            }
            set
            {
                if (this.OnPropertyChanging(this.stageRevenueCollection, value))
                {
                    this.stageRevenueCollection = value;
                    OnValidateProperty("StageRevenueCollection");
                    OnPropertyChanged("StageRevenueCollection");
                }
            }
        }

        /// <summary>
        /// This collection follows the same serialization rule as StageRevenueCollection: null is
        /// left out, while an empty collection is written.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public SuspendableObservableCollection<StageTorveLin> StageTorveLinCollection
        {
            get
            {
                return this.stageTorveLinCollection;
            }
            set
            {
                if (this.OnPropertyChanging(this.stageTorveLinCollection, value))
                {
                    this.stageTorveLinCollection = value;
                    OnValidateProperty("StageTorveLinCollection");
                    OnPropertyChanged("StageTorveLinCollection");
                }
            }
        }

        /// <summary>
        /// TemperatureCollection follows the same rule and is omitted only when null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SuspendableObservableCollection<Temperature> TemperatureCollection
        {
            get
            {
                return this.temperatureCollection;
            }
            set
            {
                if (this.OnPropertyChanging(this.temperatureCollection, value))
                {
                    this.temperatureCollection = value;
                    OnValidateProperty("TemperatureCollection");
                    OnPropertyChanged("TemperatureCollection");
                }
            }
        }

        

        /// <summary>
        /// ProofOfCollection starts as its own object created in the constructor. Assigning null
        /// here makes the serializer leave this member out.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public ProofDocument ProofOfCollection
        {
            get
            {
                return this.proofOfCollection;
            }
            set
            {
                if (this.OnPropertyChanging(this.proofOfCollection, value))
                {
                    this.proofOfCollection = value;
                    OnValidateProperty("ProofOfCollection");
                    OnPropertyChanged("ProofOfCollection");
                }
            }
        }

        /// <summary>
        /// Each stage has its own ProofOfDelivery instance, distinct from ProofOfCollection.
        /// Changing one therefore does not affect the other unless the same object is assigned to
        /// both.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public ProofDocument ProofOfDelivery
        {
            get
            {
                return this.proofOfDelivery;
            }
            set
            {
                if (this.OnPropertyChanging(this.proofOfDelivery, value))
                {
                    this.proofOfDelivery = value;
                    OnValidateProperty("ProofOfDelivery");
                    OnPropertyChanged("ProofOfDelivery");
                }
            }
        }

        /// <summary>
        /// Conformance holds its own object alongside the Conformed flag, and neither setter
        /// updates the other.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public Conformance Conformance
        {
            get
            {
                return this.conformance;
            }
            set
            {
                if (this.OnPropertyChanging(this.conformance, value))
                {
                    this.conformance = value;
                    OnValidateProperty("Conformance");
                    OnPropertyChanged("Conformance");
                }
            }
        }
        /// <summary>
        /// EmitDefaultValue=false skips only null strings. The constructor sets Notes to an empty
        /// string, which is not the default, so an empty Notes is still written and only an
        /// explicit null is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string Notes
        {
            get
            {
                return this.notes;
            }
            set
            {
                if (this.OnPropertyChanging(this.notes, value))
                {
                    this.notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }
        /// <summary>
        /// CollectionInstructions and DeliveryInstructions follow the same rule as Notes: they are
        /// written when empty and left out only when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string CollectionInstructions
        {
            get
            {
                return this.collectionInstructions;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectionInstructions, value))
                {
                    this.collectionInstructions = value;
                    OnValidateProperty("CollectionInstructions");
                    OnPropertyChanged("CollectionInstructions");
                }
            }
        }
        [DataMember(EmitDefaultValue=false)]
        public string DeliveryInstructions
        {
            get
            {
                return this.deliveryInstructions;
            }
            set
            {
                if (this.OnPropertyChanging(this.deliveryInstructions, value))
                {
                    this.deliveryInstructions = value;
                    OnValidateProperty("DeliveryInstructions");
                    OnPropertyChanged("DeliveryInstructions");
                }
            }
        }
        
        /// <summary>
        /// LoadId and LoadNumber are always written, zero included, unlike the vehicle, trailer and
        /// driver ids that follow.
        /// </summary>
        [DataMember]
        public long LoadId
        {
            get
            {
                return this.loadId;
            }
            set
            {
                if (this.OnPropertyChanging(this.loadId, value))
                {
                    this.loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }
        [DataMember]
        public long LoadNumber
        {
            get
            {
                return this.loadNumber;
            }
            set
            {
                if (this.OnPropertyChanging(this.loadNumber, value))
                {
                    this.loadNumber = value;
                    OnValidateProperty("LoadNumber");
                    OnPropertyChanged("LoadNumber");
                }
            }
        }
        /// <summary>
        /// LoadDate is nullable and the constructor leaves it null. A stage with no load date
        /// therefore omits it from the data and reads it back as null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime? LoadDate
        {
            get
            {
                return this.loadDate;
            }
            set
            {
                if (this.OnPropertyChanging(this.loadDate, value))
                {
                    this.loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }
        /// <summary>
        /// A zero VehicleId is omitted from the data and read back as zero, so the value is the
        /// same after a round trip either way.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public long VehicleId
        {
            get
            {
                return this.vehicleId;
            }
            set
            {
                if (this.OnPropertyChanging(this.vehicleId, value))
                {
                    this.vehicleId = value;
                    OnValidateProperty("VehicleId");
                    OnPropertyChanged("VehicleId");
                }
            }
        }
        /// <summary>
        /// TrailerId and DriverId use the same rule: zero is left out of the data.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public long TrailerId
        {
            get
            {
                return this.trailerId;
            }
            set
            {
                if (this.OnPropertyChanging(this.trailerId, value))
                {
                    this.trailerId = value;
                    OnValidateProperty("TrailerId");
                    OnPropertyChanged("TrailerId");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public long DriverId
        {
            get
            {
                return this.driverId;
            }
            set
            {
                if (this.OnPropertyChanging(this.driverId, value))
                {
                    this.driverId = value;
                    OnValidateProperty("DriverId");
                    OnPropertyChanged("DriverId");
                }
            }
        }

        /// <summary>
        /// The subcontractor ids are kept apart from VehicleId, TrailerId and DriverId. Nothing
        /// here clears one set when the other is assigned, so both can be non-zero at once.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public long SubcontractorId
        {
            get
            {
                return this.subcontractorId;
            }
            set
            {
                if (this.OnPropertyChanging(this.subcontractorId, value))
                {
                    this.subcontractorId = value;
                    OnValidateProperty("SubcontractorId");
                    OnPropertyChanged("SubcontractorId");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public long SubcontractorVehicleId
        {
            get
            {
                return this.subcontractorVehicleId;
            }
            set
            {
                if (this.OnPropertyChanging(this.subcontractorVehicleId, value))
                {
                    this.subcontractorVehicleId = value;
                    OnValidateProperty("SubcontractorVehicleId");
                    OnPropertyChanged("SubcontractorVehicleId");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public long SubcontractorTrailerId
        {
            get
            {
                return this.subcontractorTrailerId;
            }
            set
            {
                if (this.OnPropertyChanging(this.subcontractorTrailerId, value))
                {
                    this.subcontractorTrailerId = value;
                    OnValidateProperty("SubcontractorTrailerId");
                    OnPropertyChanged("SubcontractorTrailerId");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public long SubcontractorDriverId
        {
            get
            {
                return this.subcontractorDriverId;
            }
            set
            {
                if (this.OnPropertyChanging(this.subcontractorDriverId, value))
                {
                    this.subcontractorDriverId = value;
                    OnValidateProperty("SubcontractorDriverId");
                    OnPropertyChanged("SubcontractorDriverId");
                }
            }
        }
        
        /// <summary>
        /// Quantity is omitted from the data when it is 0.0, whereas Weight and Volume below are
        /// always written.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public double Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                if (this.OnPropertyChanging(this.quantity, value))
                {
                    this.quantity = value;
                    OnValidateProperty("Quantity");
                    OnPropertyChanged("Quantity");
                }
            }
        }
        [DataMember]
        public double Weight
        {
            get
            {
                return this.weight;
            }
            set
            {
                if (this.OnPropertyChanging(this.weight, value))
                {
                    this.weight = value;
                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }
        }
        [DataMember]
        public double Volume
        {
            get
            {
                return this.volume;
            }
            set
            {
                if (this.OnPropertyChanging(this.volume, value))
                {
                    this.volume = value;
                    OnValidateProperty("Volume");
                    OnPropertyChanged("Volume");
                }
            }
        }

        
        /// <summary>
        /// PalletNetworkId and ConsignmentId are always written, zero included.
        /// </summary>
        [DataMember]
        public long PalletNetworkId
        {
            get
            {
                return this.palletNetworkId;
            }
            set
            {
                if (this.OnPropertyChanging(this.palletNetworkId, value))
                {
                    this.palletNetworkId = value;
                    OnValidateProperty("PalletNetworkId");
                    OnPropertyChanged("PalletNetworkId");
                }
            }
        }

        /// <summary>
        /// The Pallet Network Consignment id.
        /// </summary>
        [DataMember]
        public long ConsignmentId
        {
            get
            {
                return this.consignmentId;
            }
            set
            {
                if (this.OnPropertyChanging(this.consignmentId, value))
                {
                    this.consignmentId = value;
                    OnValidateProperty("ConsignmentId");
                    OnPropertyChanged("ConsignmentId");
                }
            }
        }


        /// <summary>
        /// The status is omitted from the data only while it holds the enum's zero-valued member.
        /// The constructor's NotSent is written unless NotSent is that member.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public PalletNetworkTransferStatus NetworkTransferStatus
        {
            get
            {
                return this.networkTransferStatus;
            }
            set
            {
                if (this.OnPropertyChanging(this.networkTransferStatus, value))
                {
                    this.networkTransferStatus = value;
                    OnValidateProperty("NetworkTransferStatus");
                    OnPropertyChanged("NetworkTransferStatus");
                }
            }
        }


        /// <summary>
        /// PartnerCompanyId is an int, unlike the long ids elsewhere in this class, and is always
        /// written.
        /// </summary>
        [DataMember]
        public int PartnerCompanyId
        {
            get
            {
                return this.partnerCompanyId;
            }
            set
            {
                if (this.OnPropertyChanging(this.partnerCompanyId, value))
                {
                    this.partnerCompanyId = value;
                    OnValidateProperty("PartnerCompanyId");
                    OnPropertyChanged("PartnerCompanyId");
                }
            }
        }
        /// <summary>
        /// PartnerTransferStatus follows the same rule as NetworkTransferStatus: it is written
        /// unless it holds the enum's zero-valued member.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public StagePartnerTransfeStatus PartnerTransferStatus
        {
            get
            {
                return this.partnerTransferStatus;
            }
            set
            {
                if (this.OnPropertyChanging(this.partnerTransferStatus, value))
                {
                    this.partnerTransferStatus = value;
                    OnValidateProperty("PartnerTransferStatus");
                    OnPropertyChanged("PartnerTransferStatus");
                }
            }
        }
        /// <summary>
        /// ExportedToCompany is the only string field the constructor leaves null, so it is absent
        /// from the data until a value is assigned.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string ExportedToCompany
        {
            get
            {
                return this.exportedToCompany;
            }
            set
            {
                if (this.OnPropertyChanging(this.exportedToCompany, value))
                {
                    this.exportedToCompany = value;
                    OnValidateProperty("ExportedToCompany");
                    OnPropertyChanged("ExportedToCompany");
                }
            }
        }


        /// <summary>
        /// Like RevenueValue, changing ExtraChargeRevenue leaves a cached RevenueTotal unchanged
        /// until the total is recalculated.
        /// </summary>
        [DataMember]
        public double ExtraChargeRevenue
        {
            get
            {
                return this.extraChargeRevenue;
            }
            set
            {
                if (this.OnPropertyChanging(this.extraChargeRevenue, value))
                {
                    this.extraChargeRevenue = value;
                    OnValidateProperty("ExtraChargeRevenue");
                    OnPropertyChanged("ExtraChargeRevenue");
                }
            }
        }

        /// <summary>
        /// SurchargeRevenue is the third and last part summed into RevenueTotal. Like the other two
        /// parts, its setter does not recalculate the total.
        /// </summary>
        [DataMember]
        public double SurchargeRevenue
        {
            get
            {
                return this.surchargeRevenue;
            }
            set
            {
                if (this.OnPropertyChanging(this.surchargeRevenue, value))
                {
                    this.surchargeRevenue = value;
                    OnValidateProperty("SurchargeRevenue");
                    OnPropertyChanged("SurchargeRevenue");
                }
            }
        }

        /// <summary>
        /// Because EmitDefaultValue is false, a zero total is left out of the serialized data. On
        /// read-back the getter then recalculates it from the parts, which are always written.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public double RevenueTotal
        {
            get
            {
                // A zero total is taken as not yet calculated, so the getter derives it from the
                // three revenue parts on first read. A stage whose parts really do sum to zero is
                // recalculated on every read, which is harmless because the result stays zero.
                if (this.revenueTotal == 0.0)
                {
                    // With RevenueValue 80.0, ExtraChargeRevenue 0.0 and SurchargeRevenue 20.0,
                    // the first read stores 100.0 here. Later reads find a non-zero field and
                    // return 100.0 without recalculating.
                    this.CalculateTotalRevenue(false);
                }
                return this.revenueTotal;
            }
            set
            {
                // The setter skips OnPropertyChanging and OnValidateProperty, so it raises
                // RevenueTotal even when the value is unchanged. Setting it to 0.0 makes the next
                // read recalculate from the revenue parts rather than return zero.
                this.revenueTotal = value;
                OnPropertyChanged("RevenueTotal");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string DepotCode
        {
            get
            {
                return this.depotCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.depotCode, value))
                {
                    this.depotCode = value;
                    OnValidateProperty("DepotCode");
                    OnPropertyChanged("DepotCode");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string DepotDescription
        {
            get
            {
                return this.depotDescription;
            }
            set
            {
                if (this.OnPropertyChanging(this.depotDescription, value))
                {
                    this.depotDescription = value;
                    OnValidateProperty("DepotDescription");
                    OnPropertyChanged("DepotDescription");
                }
            }
        }
		
		#endregion

        #region Private Properties

        /// <summary>
        /// DataMember sits on the properties, not on these fields. Deserialization therefore writes
        /// each value through its setter, and so through OnPropertyChanging, validation and change
        /// notification.
        /// </summary>
        private long jobId;
        private string webGuid;        
        private int stageNumber;
        private long depotId;
        
        private Stop collection;
        
        private Stop delivery;
        private double distance;
        private StageType stageType;
        private double revenuePercentage;
        private double revenueValue;
        private long progressId;
        
        private long originalProgressId;

        private bool complete;
        private bool proofDocuments;        
        private bool conformed;

        /// <summary>
        /// The four collection fields are set once in the constructor and afterwards replaced only
        /// through their setters.
        /// </summary>
        private SuspendableObservableCollection<StageGoodsLine> stageGoodsLineCollection;
        private SuspendableObservableCollection<StageRevenue> stageRevenueCollection;
        private SuspendableObservableCollection<StageTorveLin> stageTorveLinCollection;
        private SuspendableObservableCollection<Temperature> temperatureCollection;
        
        private ProofDocument proofOfCollection;
        private ProofDocument proofOfDelivery;
        private Conformance conformance;
        private string notes;
        private string collectionInstructions;
        private string deliveryInstructions;
        private long loadId;
        private long loadNumber;
        private DateTime? loadDate;
        private long vehicleId;
        private long trailerId;
        private long driverId;
        private long subcontractorId;
        private long subcontractorVehicleId;
        private long subcontractorTrailerId;
        private long subcontractorDriverId;
        private double quantity;
        private double weight;
        private double volume;

        private long palletNetworkId;
        private long consignmentId;
        private PalletNetworkTransferStatus networkTransferStatus;

        private int partnerCompanyId;
        private StagePartnerTransfeStatus partnerTransferStatus;

        private string exportedToCompany;

        private double extraChargeRevenue;
        private double surchargeRevenue;
        /// <summary>
        /// revenueTotal is written by CalculateTotalRevenue and by the RevenueTotal setter. The
        /// setters of the three revenue parts leave it alone.
        /// </summary>
        private double revenueTotal;


        private string depotCode;
        private string depotDescription;

        

        #endregion

        #region Public Functions

        /// <summary>
        /// The constructor leaves every reference member non-null: both stops, all four line
        /// collections, the proof documents, the conformance and the text fields. Code reading a
        /// new Stage can rely on this until a setter assigns null.
        /// </summary>
        public Stage()
        {
            // Each new stage gets its own generated WebGuid. A deserialized stage keeps whichever
            // value was in the data, and may keep this one if WebGuid was absent.
            this.webGuid = PelratiaGuid.Generate();
            // A new stage starts as conformed, so only a stage explicitly marked otherwise is
            // flagged as not conforming.
            this.conformed = true;
            // Both stops are created and then configured in place, so each new stage owns two
            // distinct Stop objects rather than sharing one.
            this.collection = new Stop();
            // The two stops are told apart only by StopType. Each stop's Sync option ties it to
            // its own date, collection to CollectionDate and delivery to DeliveryDate.
            this.collection.StopType = StopType.Collection;
            this.collection.Sync      = SyncOption.CollectionDate;
            this.delivery = new Stop();
            this.delivery.StopType = StopType.Delivery;
            this.delivery.Sync = SyncOption.DeliveryDate;
            // The three collections after the goods lines carry EmitDefaultValue=false. Because
            // they start empty rather than null, a new stage still writes them to the data.
            this.stageGoodsLineCollection = new SuspendableObservableCollection<StageGoodsLine>();
            this.stageRevenueCollection = new SuspendableObservableCollection<StageRevenue>();
            this.stageTorveLinCollection = new SuspendableObservableCollection<StageTorveLin>();
            this.temperatureCollection = new SuspendableObservableCollection<Temperature>();

            // Proof documents and conformance are created fresh for each stage, so two stages
            // never share them unless a setter assigns the same instance to both.
            this.proofOfCollection = new ProofDocument();
            this.proofOfDelivery = new ProofDocument();
            this.conformance = new Conformance();
            this.notes = "";
            this.collectionInstructions = "";
            this.deliveryInstructions = "";
            // Both transfer statuses start as NotSent, so a new stage is never treated as already
            // passed to a pallet network or partner.
            this.networkTransferStatus = PalletNetworkTransferStatus.NotSent;
            this.partnerTransferStatus = StagePartnerTransfeStatus.NotSent;
            this.depotCode = "";
			this.depotDescription = "";
        }

        /// <summary>
        /// Calculates the total revenue for the stage and sets the RevenueTotal property to that value.
        /// </summary>
        /// <param name="raisePropertyChanged">Whether or not to raise the PropertyChanged event for the RevenueTotal property with the new value</param>
        public void CalculateTotalRevenue(bool raisePropertyChanged)
        {
            // RevenueTotal is always the plain sum of the three revenue parts, with no percentage
            // applied. For example, RevenueValue 100.0, ExtraChargeRevenue 12.5 and
            // SurchargeRevenue 7.5 give 120.0. RevenuePercentage plays no part in this sum.
            this.revenueTotal = this.revenueValue +
                                this.extraChargeRevenue +
                                this.surchargeRevenue;

            // Callers that recalculate often, such as the RevenueTotal getter, pass false so that
            // reading the value raises no change notification.
            if (raisePropertyChanged)
            {
                // The notification is raised only after the new sum is stored. A handler that
                // reads RevenueTotal gets the fresh value and triggers no further calculation
                // unless the sum is zero.
                OnPropertyChanged("RevenueTotal");
            }
        }

        #endregion

    }

    /// <summary>
    /// Traffic Stage Collection
    /// </summary>
    /// <example>
    /// Example Code
    /// <code>    
    /// // Create a new Stage Collection
    /// StageCollection stages = new StageCollection();
    /// </code>
    /// </example>

    [DataContract(IsReference = true)]
    [KnownType(typeof(Stage))]
	public class StageCollection : BaseObjectCollection<Stage>
	{

        /// <summary>
        /// The collection starts empty.
        /// </summary>
        public StageCollection()
        { }

    }

}
