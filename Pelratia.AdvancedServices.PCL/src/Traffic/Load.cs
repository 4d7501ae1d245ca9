/*
 * Holds one load record as a change-notifying company data object: its number and date, the first
 * collection and last delivery text, ids for progress, vehicle, trailer, driver, subcontractor and
 * the subcontractor's own resources, category, depot and partner company, a job count, quantity,
 * weight, volume, revenue and cost figures, and export and transfer states. Every settable
 * property except IsLocked and IsEditing runs the same sequence through base-class hooks:
 * OnPropertyChanging gates the write, the field is stored, OnValidateProperty runs, and
 * OnPropertyChanged notifies listeners. Clone returns a shallow copy of the whole object.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Summary description for Load
    /// </summary>
    public class Load : CompanyDataObject, ICloneable
    {
        /// <summary>
        /// Numeric fields start at zero, because new Int64(), new int() and new double() all give
        /// 0, so an id or measure that was never set reads as 0.
        /// </summary>
        private Int64 loadNumber = new Int64();
        /// <summary>
        /// This field has no initializer, so it holds FixedDateTime's default value until LoadDate
        /// is assigned.
        /// </summary>
        private FixedDateTime loadDate;
        private string firstCollection = String.Empty;
        private string lastDelivery = String.Empty;
        private Int64 progressId = new Int64();
        private Int64 vehicleId = new Int64();
        private Int64 trailerId = new Int64();
        private Int64 driverId = new Int64();
        private Int64 subcontractorId = new Int64();
        private Int64 loadCategoryId = new Int64();
        private Int64 depotId = new Int64();
        private int totalJobs = new int();
        /// <summary>
        /// The three status fields start at NotAllowed or NotSent here, and the constructor assigns
        /// the same values again.
        /// </summary>
        private LoadExportStatus exportStatus = LoadExportStatus.NotAllowed;
        private double quantity = new double();
        private double weight = new double();
        private double volume = new double();
        private double revenueValue = new double();
        private double costValue = new double();
        /// <summary>
        /// Each new Load gets its own freshly constructed CostCalculation, but Clone does not build
        /// another one, so a clone holds the same instance as the original whenever CostCalculation
        /// is a reference type.
        /// </summary>
        private CostCalculation costCalculation = new CostCalculation();
        private double rateOrPercentage = new double();
        private PalletNetworkTransferStatus networkTransferStatus = PalletNetworkTransferStatus.NotSent;
        private Int64 subcontractorVehicleId = new Int64();
        private Int64 subcontractorTrailerId = new Int64();
        private Int64 subcontractorDriverId = new Int64();
        private bool requiresTailLift = false;
        private int loadOrder = 0;
        private PartnerTransferStatus partnerTransferStatus = PartnerTransferStatus.NotSent;
        /// <summary>
        /// Only the IsLocked setter writes this field, and that setter skips the change gate and
        /// the validation step that the other setters use.
        /// </summary>
        private bool isLocked = false;
        private string partnerLoadNumber = String.Empty;
        /// <summary>
        /// This field is nullable: null means no partner load date has been set, and a new Load
        /// starts with null.
        /// </summary>
        private DateTime? partnerLoadDate = null;
        private Int64 partnerCompanyId = new Int64();

        /// <summary>
        /// Summary description for LoadNumber
        /// </summary>
        public Int64 LoadNumber
        {
            get
            {
                return loadNumber;
            }
            set
            {
                // OnPropertyChanging receives the current and the proposed value. The field, the
                // validation and the notification all change only when it returns true, so a false
                // result leaves the load untouched and raises nothing.
                if (OnPropertyChanging(loadNumber, value))
                {
                    loadNumber = value as Int64? ?? Int64.MinValue;

                    // Validation runs before the change notification, so validation for this name
                    // has already run by the time PropertyChanged handlers see the new value.
                    OnValidateProperty("LoadNumber");
                    OnPropertyChanged("LoadNumber");
                }
            }
        }

        /// <summary>
        /// Summary description for LoadDate
        /// </summary>
        public FixedDateTime LoadDate
        {
            get
            {
                return loadDate;
            }
            set
            {
                if (OnPropertyChanging(loadDate, value))
                {
                    // The value is stored as given, and the setter itself does no null or range
                    // check on the date.
                    loadDate = value;

                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }

        /// <summary>
        /// Summary description for FirstCollection
        /// </summary>
        public string FirstCollection
        {
            get
            {
                return firstCollection;
            }
            set
            {
                if (OnPropertyChanging(firstCollection, value))
                {
                    // Plain text is stored exactly as passed: a null is not replaced by an empty
                    // string, even though the field starts empty.
                    firstCollection = value;

                    OnValidateProperty("FirstCollection");
                    OnPropertyChanged("FirstCollection");
                }
            }
        }

        /// <summary>
        /// Summary description for LastDelivery
        /// </summary>
        public string LastDelivery
        {
            get
            {
                return lastDelivery;
            }
            set
            {
                if (OnPropertyChanging(lastDelivery, value))
                {
                    lastDelivery = value;

                    OnValidateProperty("LastDelivery");
                    OnPropertyChanged("LastDelivery");
                }
            }
        }

        /// <summary>
        /// Summary description for ProgressId
        /// </summary>
        public Int64 ProgressId
        {
            get { return progressId; }
            set
            {
                if (OnPropertyChanging(progressId, value))
                {
                    progressId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("ProgressId");
                    OnPropertyChanged("ProgressId");
                    // A second notification goes out under the name Status, so anything bound to
                    // that name re-reads it whenever the progress id changes.
                    OnPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Summary description for VehicleId
        /// </summary>
        public Int64 VehicleId
        {
            // VehicleId, TrailerId and DriverId hold the load's own resources, while the
            // Subcontractor ids further down hold a subcontractor's. The setters treat both sets
            // the same way and impose no link between them.
            get { return vehicleId; }
            set
            {
                if (OnPropertyChanging(vehicleId, value))
                {
                    vehicleId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("VehicleId");
                    OnPropertyChanged("VehicleId");
                }
            }
        }

        /// <summary>
        /// Summary description for TrailerId
        /// </summary>
        public Int64 TrailerId
        {
            get { return trailerId; }
            set
            {
                if (OnPropertyChanging(trailerId, value))
                {
                    trailerId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("TrailerId");
                    OnPropertyChanged("TrailerId");
                }
            }
        }


        /// <summary>
        /// Summary description for DriverId
        /// </summary>
        public Int64 DriverId
        {
            get { return driverId; }
            set
            {
                if (OnPropertyChanging(driverId, value))
                {
                    driverId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("DriverId");
                    OnPropertyChanged("DriverId");
                }
            }
        }

        /// <summary>
        /// Summary description for SubcontractorId
        /// </summary>
        public Int64 SubcontractorId
        {
            // Changing this id does not clear or check SubcontractorVehicleId,
            // SubcontractorTrailerId or SubcontractorDriverId, so the values can disagree unless
            // the caller sets them together.
            get { return subcontractorId; }
            set
            {
                if (OnPropertyChanging(subcontractorId, value))
                {
                    subcontractorId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("SubcontractorId");
                    OnPropertyChanged("SubcontractorId");
                }
            }
        }

        /// <summary>
        /// Summary description for LoadCategoryId
        /// </summary>
        public Int64 LoadCategoryId
        {
            get { return loadCategoryId; }
            set
            {
                if (OnPropertyChanging(loadCategoryId, value))
                {
                    loadCategoryId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("LoadCategoryId");
                    OnPropertyChanged("LoadCategoryId");
                }
            }
        }

        /// <summary>
        /// Summary description for DepotId
        /// </summary>
        public Int64 DepotId
        {
            get { return depotId; }
            set
            {
                if (OnPropertyChanging(depotId, value))
                {
                    depotId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("DepotId");
                    OnPropertyChanged("DepotId");
                }
            }
        }

        /// <summary>
        /// The job count is stored as given, and the setter puts no lower bound on it, so a
        /// negative number is not rejected here.
        /// </summary>
        public int TotalJobs
        {
            get
            {
                return totalJobs;
            }
            set
            {
                if (OnPropertyChanging(totalJobs, value))
                {
                    totalJobs = value as int? ?? int.MinValue;

                    OnValidateProperty("TotalJobs");
                    OnPropertyChanged("TotalJobs");
                }
            }
        }

        public LoadExportStatus ExportStatus
        {
            get
            {
                return exportStatus;
            }
            set
            {
                // A new Load has ExportStatus NotAllowed until something assigns another value
                // through this setter.
                if (OnPropertyChanging(exportStatus, value))
                {
                    exportStatus = value as LoadExportStatus? ?? LoadExportStatus.NotAllowed;

                    OnValidateProperty("ExportStatus");
                    OnPropertyChanged("ExportStatus");
                }
            }
        }

        /// <summary>
        /// Quantity, Weight and Volume are independent doubles: no setter derives one from another,
        /// and none of them checks units or sign.
        /// </summary>
        public double Quantity
        {
            get { return quantity; }
            set
            {
                if (OnPropertyChanging(quantity, value))
                {
                    quantity = value as double? ?? double.MinValue;

                    OnValidateProperty("Quantity");
                    OnPropertyChanged("Quantity");
                }
            }
        }

        public double Weight
        {
            get { return weight; }
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    weight = value as double? ?? double.MinValue;

                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }
        }

        public double Volume
        {
            get { return volume; }
            set
            {
                if (OnPropertyChanging(volume, value))
                {
                    volume = value as double? ?? double.MinValue;

                    OnValidateProperty("Volume");
                    OnPropertyChanged("Volume");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of XmlSerializer output, so it is never restored on
        /// deserialization and a deserialized Load has it false.
        /// </summary>
        [XmlIgnore]
        public bool IsEditing { get; set; }

        /// <summary>
        /// RevenueValue is stored independently of CostValue and CostCalculation, and no margin or
        /// total is recomputed when it changes.
        /// </summary>
        public double RevenueValue
        {
            get { return revenueValue; }
            set
            {
                if (OnPropertyChanging(revenueValue, value))
                {
                    revenueValue = value as double? ?? double.MinValue;

                    OnValidateProperty("RevenueValue");
                    OnPropertyChanged("RevenueValue");
                }
            }
        }

        [XmlIgnore]
        public bool HasRevenueValue
        {
            get
            {
                if (costValue != 0)
                {
                    return true;
                }
                return false;
            }
        }

        public double CostValue
        {
            get
            {
                return costValue;
            }
            set
            {
                if (OnPropertyChanging(costValue, value))
                {
                    costValue = value as double? ?? double.MinValue;

                    OnValidateProperty("CostValue");
                    OnPropertyChanged("CostValue");
                    OnPropertyChanged("HasRevenueValue");
                }
            }
        }

        /// <summary>
        /// Setting this replaces only the reference; CostValue and RateOrPercentage are not
        /// recomputed from the new calculation.
        /// </summary>
        public CostCalculation CostCalculation
        {
            get { return costCalculation; }
            set
            {
                if (OnPropertyChanging(costCalculation, value))
                {
                    costCalculation = value;

                    OnValidateProperty("CostCalculation");
                    OnPropertyChanged("CostCalculation");
                }
            }
        }

        public double RateOrPercentage
        {
            get { return rateOrPercentage; }
            set
            {
                if (OnPropertyChanging(rateOrPercentage, value))
                {
                    rateOrPercentage = value as double? ?? double.MinValue;

                    OnValidateProperty("RateOrPercentage");
                    OnPropertyChanged("RateOrPercentage");
                }
            }
        }
        /// <summary>
        /// This starts at NotSent, and the class never changes it outside this setter.
        /// </summary>
        public PalletNetworkTransferStatus NetworkTransferStatus
        {
            get
            {
                return networkTransferStatus;
            }
            set
            {
                if (OnPropertyChanging(networkTransferStatus, value))
                {
                    networkTransferStatus = value as PalletNetworkTransferStatus? ?? PalletNetworkTransferStatus.NotSent;

                    OnValidateProperty("NetworkTransferStatus");
                    OnPropertyChanged("NetworkTransferStatus");
                }
            }
        }

        /// <summary>
        /// Reference of the VRM in case the load is managed by a subcontractor
        /// </summary>
        public Int64 SubcontractorVehicleId
        {
            get { return subcontractorVehicleId; }
            set
            {
                if (OnPropertyChanging(subcontractorVehicleId, value))
                {
                    subcontractorVehicleId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("SubcontractorVehicleId");
                    OnPropertyChanged("SubcontractorVehicleId");
                }
            }
        }
        
        /// <summary>
        /// Reference of the trailer in case the load is managed by a subcontractor
        /// </summary>
        public Int64 SubcontractorTrailerId
        {
            get { return subcontractorTrailerId; }
            set
            {
                if (OnPropertyChanging(subcontractorTrailerId, value))
                {
                    subcontractorTrailerId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("SubcontractorTrailerId");
                    OnPropertyChanged("SubcontractorTrailerId");
                }
            }
        }

        /// <summary>
        /// Reference of the driver in case the load is managed by a subcontractor
        /// </summary>
        public Int64 SubcontractorDriverId
        {
            get { return subcontractorDriverId; }
            set
            {
                if (OnPropertyChanging(subcontractorDriverId, value))
                {
                    subcontractorDriverId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("SubcontractorDriverId");
                    OnPropertyChanged("SubcontractorDriverId");
                }
            }
        }

        public bool RequiresTailLift
        {
            get { return requiresTailLift; }
            set
            {
                if (OnPropertyChanging(requiresTailLift, value))
                {
                    requiresTailLift = value as bool? ?? false;

                    OnValidateProperty("RequiresTailLift");
                    OnPropertyChanged("RequiresTailLift");
                }
            }
        }       

        /// <summary>
        /// There is no uniqueness or range check here, so two loads can hold the same LoadOrder
        /// value.
        /// </summary>
        public int LoadOrder
        {
            get
            {
                return loadOrder;
            }
            set
            {
                if (OnPropertyChanging(loadOrder, value))
                {
                    loadOrder = value as int? ?? int.MinValue;

                    OnValidateProperty("LoadOrder");
                    OnPropertyChanged("LoadOrder");
                }
            }
        }

        /// <summary>
        /// This status is kept separate from NetworkTransferStatus. Both start at NotSent and
        /// change independently of each other.
        /// </summary>
        public PartnerTransferStatus PartnerTransferStatus
        {
            get
            {
                return partnerTransferStatus;
            }
            set
            {
                if (OnPropertyChanging(partnerTransferStatus, value))
                {
                    partnerTransferStatus = value as PartnerTransferStatus? ?? PartnerTransferStatus.NotSent;

                    OnValidateProperty("PartnerTransferStatus");
                    OnPropertyChanged("PartnerTransferStatus");
                }
            }
        }

        public bool IsLocked
        {
            get
            {
                return isLocked;
            }
            // Unlike the other setters, this one assigns the value and raises PropertyChanged
            // unconditionally, with no OnPropertyChanging gate and no OnValidateProperty.
            // Assigning the same value again therefore still raises a notification, and nothing
            // can block the write.
            set
            {
                isLocked = value;                    

                OnPropertyChanged("IsLocked");
            }
        }

        /// <summary>
        /// Summary description for PartnerLoadNumber
        /// </summary>
        public string PartnerLoadNumber
        {
            get
            {
                return partnerLoadNumber;
            }
            set
            {
                if (OnPropertyChanging(partnerLoadNumber, value))
                {
                    partnerLoadNumber = value;

                    OnValidateProperty("PartnerLoadNumber");
                    OnPropertyChanged("PartnerLoadNumber");
                }
            }
        }

        /// <summary>
        /// Summary description for PartnerLoadDate
        /// </summary>
        public DateTime? PartnerLoadDate
        {
            get
            {
                return partnerLoadDate;
            }
            set
            {
                if (OnPropertyChanging(partnerLoadDate, value))
                {
                    partnerLoadDate = value;

                    OnValidateProperty("PartnerLoadDate");
                    OnPropertyChanged("PartnerLoadDate");
                }
            }
        }

        /// <summary>
        /// PartnerLoadNumber, PartnerLoadDate and PartnerCompanyId are each set on their own, and
        /// nothing here requires them to be filled in together.
        /// </summary>
        public Int64 PartnerCompanyId
        {
            get { return partnerCompanyId; }
            set
            {
                if (OnPropertyChanging(partnerCompanyId, value))
                {
                    partnerCompanyId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("PartnerCompanyId");
                    OnPropertyChanged("PartnerCompanyId");
                }
            }
        }

        /// <summary>
        /// The constructor reassigns the text fields to empty strings and the three statuses to
        /// NotAllowed or NotSent, so a Load built with new always starts in that state.
        /// </summary>
        public Load()
        {
            firstCollection = "";
            lastDelivery = "";
            exportStatus = LoadExportStatus.NotAllowed;
            networkTransferStatus = PalletNetworkTransferStatus.NotSent;
            partnerTransferStatus = PartnerTransferStatus.NotSent;
            partnerLoadNumber = "";
        }

        /// <summary>
        /// MemberwiseClone copies every field, including fields declared in base classes, into a
        /// new object of the same runtime type. Reference-typed fields are shared rather than
        /// duplicated, and no setters, validation or change notifications run for the copy.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
