using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.PurchaseLedger;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Provides storage for a single StageRevenue record
    /// </summary>
    public class StageRevenue : CompanyDataObject, ICloneable
    {
        #region Private Member Variables

        /// <summary>
        /// One revenue split of a job stage. JobId and JobStageId tie it back to its stage.
        /// </summary>
        private long jobId;
        private long jobStageId;
        private RevenueType revenueType;
        private long revenueTypeId;
        /// <summary>
        /// The Selected* objects are marked XmlIgnore and are not part of XML output. The id fields
        /// next to them are what gets serialised, so each setter below must keep its id in step.
        /// </summary>
        private Pelratia.AdvancedServices.Vehicles.Vehicle selectedVehicle;
        private long driverId;
        private Pelratia.AdvancedServices.Vehicles.Driver selectedDriver;
        private Pelratia.AdvancedServices.PurchaseLedger.Supplier selectedSupplier;
        private string details;
        private double revenuePercent;
        private double revenueValue;
        private long revenueAnalysisId;
        private double costValue;
        private CostCalculation costCalculation;
        private double costQuantity;
        private double rateOrPercentage;
        private RevenueAnalysis selectedRevenueAnalysis;
        private RevenueIndex selectedStageRevenueIndex;
        private string subcontractorInvoiceNumber;
        private DateTime? subcontractorInvoiceDate;
        private long subcontractorVehicleId;
        private long subcontractorTrailerId;
        private long subcontractorDriverId;
        private Pelratia.AdvancedServices.Vehicles.Vehicle selectedSubcontractorVehicle;
        private Pelratia.AdvancedServices.Vehicles.Vehicle selectedSubcontractorTrailer;
        private Pelratia.AdvancedServices.Vehicles.Driver selectedSubcontractorDriver;
        private double extraChargeRevenue;
        private double surchargeRevenue;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the job id.
        /// </summary>
        /// <value>The job id.</value>
        public long JobId
        {
            get
            {
                return jobId;
            }
            set
            {
                if (OnPropertyChanging(jobId, value))
                {
                    jobId = value;
                    OnValidateProperty("JobId");
                    OnPropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the job stage id.
        /// </summary>
        /// <value>The job stage id.</value>
        public long JobStageId
        {
            get
            {
                return jobStageId;
            }
            set
            {
                if (OnPropertyChanging(jobStageId, value))
                {
                    jobStageId = value;
                    OnValidateProperty("JobStageId");
                    OnPropertyChanged("JobStageId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of the revenue.
        /// </summary>
        /// <value>The type of the revenue.</value>
        public RevenueType RevenueType
        {
            get
            {
                return revenueType;
            }
            set
            {
                if (OnPropertyChanging(revenueType, value))
                {
                    revenueType = value;
                    OnValidateProperty("RevenueType");
                    OnPropertyChanged("RevenueType");
                }
            }
        }

        /// <summary>
        /// Gets the revenue type id.
        /// </summary>
        /// <value>The revenue type id.</value>
        public long RevenueTypeId
        {
            get
            {
                return revenueTypeId;
            }
            set
            {
                if (OnPropertyChanging(revenueTypeId, value))
                {
                    revenueTypeId = value;
                    OnValidateProperty("RevenueTypeId");
                    OnPropertyChanged("RevenueTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected vehicle.
        /// </summary>
        /// <value>The selected vehicle.</value>
        [XmlIgnore]
        public Pelratia.AdvancedServices.Vehicles.Vehicle SelectedVehicle
        {
            get
            {
                return selectedVehicle;
            }
            set
            {
                // Unlike the id-backed properties, this setter skips OnPropertyChanging and always
                // raises the notice. No vehicle id is stored here, so only the object itself holds
                // the choice.
                selectedVehicle = value;
                OnValidateProperty("SelectedVehicle");
                OnPropertyChanged("SelectedVehicle");
            }
        }

        /// <summary>
        /// Gets or sets the driver id for linekd driver
        /// </summary>
        /// <value>The driver id.</value>
        public long DriverId
        {
            get
            {
                return driverId;
            }
            set
            {
                if (OnPropertyChanging(driverId, value))
                {
                    driverId = value;
                    OnValidateProperty("DriverId");
                    OnPropertyChanged("DriverId");
                }
            }
        }


        /// <summary>
        /// Gets or sets the selected driver.
        /// </summary>
        /// <value>The selected driver.</value>
        [XmlIgnore]
        public Pelratia.AdvancedServices.Vehicles.Driver SelectedDriver
        {
            get
            {
                return selectedDriver;
            }
            set
            {
                // The id is written straight to the field, not through DriverId. DriverId
                // therefore raises no change or validation notice of its own when the driver is
                // picked; the SelectedDriver notice stands for both. Null maps to id 0.
                selectedDriver = value;
                if(selectedDriver == null)
                {
                    driverId = 0;
                }
                else
                {
                    driverId = value.Id;
                }
                OnValidateProperty("SelectedDriver");
                OnPropertyChanged("SelectedDriver");
            }
        }

        /// <summary>
        /// Gets or sets the selected supplier.
        /// </summary>
        /// <value>The selected supplier.</value>
        [XmlIgnore]
        public Pelratia.AdvancedServices.PurchaseLedger.Supplier SelectedSupplier
        {
            get
            {
                return selectedSupplier;
            }
            set
            {
                // Changing supplier drops the subcontractor vehicle, trailer and driver, because
                // they belong to the previous supplier. They are cleared through their properties,
                // so each one zeroes its id and raises its own notice before this property is
                // validated. The clearing happens even when the same supplier is assigned again.
                selectedSupplier = value;
                SelectedSubcontractorVehicle = null;
                SelectedSubcontractorTrailer = null;
                SelectedSubcontractorDriver = null;
                OnValidateProperty("SelectedSupplier");
                OnPropertyChanged("SelectedSupplier");
            }
        }

        /// <summary>
        /// Gets or sets the details/description
        /// </summary>
        /// <value>The details.</value>
        public string Details
        {
            get
            {
                return details;
            }
            set
            {
                if (OnPropertyChanging(details, value))
                {
                    details = value;
                    OnValidateProperty("Details");
                    OnPropertyChanged("Details");
                }
            }
        }

        /// <summary>
        /// Gets or sets the revenue percent.
        /// </summary>
        /// <value>The revenue percent.</value>
        public double RevenuePercent
        {
            get
            {
                return revenuePercent;
            }
            set
            {
                if (OnPropertyChanging(revenuePercent, value))
                {
                    revenuePercent = value;
                    OnValidateProperty("RevenuePercent");
                    OnPropertyChanged("RevenuePercent");
                }
            }
        }

        /// <summary>
        /// Gets or sets the revenue value.
        /// </summary>
        /// <value>The revenue value.</value>
        public double RevenueValue
        {
            get
            {
                return revenueValue;
            }
            set
            {
                if (OnPropertyChanging(revenueValue, value))
                {
                    revenueValue = value;
                    OnValidateProperty("RevenueValue");
                    OnPropertyChanged("RevenueValue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the revenue analysis id.
        /// </summary>
        /// <value>The revenue analysis id.</value>
        public long RevenueAnalysisId
        {
            get
            {
                return revenueAnalysisId;
            }
            set
            {
                if (OnPropertyChanging(revenueAnalysisId, value))
                {
                    revenueAnalysisId = value;
                    OnValidateProperty("RevenueAnalysisId");
                    OnPropertyChanged("RevenueAnalysisId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cost value.
        /// </summary>
        /// <value>The cost value.</value>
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
                    costValue = value;
                    OnValidateProperty("CostValue");
                    OnPropertyChanged("CostValue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cost calculation.
        /// </summary>
        /// <value>The cost calculation.</value>
        public CostCalculation CostCalculation
        {
            get
            {
                return costCalculation;
            }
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

        /// <summary>
        /// Gets or sets the cost quantity.
        /// </summary>
        /// <value>The cost quantity.</value>
        public double CostQuantity
        {
            get
            {
                return costQuantity;
            }
            set
            {
                if (OnPropertyChanging(costQuantity, value))
                {
                    costQuantity = value;
                    OnValidateProperty("CostQuantity");
                    OnPropertyChanged("CostQuantity");
                }
            }
        }

        /// <summary>
        /// Gets or sets the rate or percentage based on the cost calculation options.
        /// </summary>
        /// <value>The rate or percentage.</value>
        public double RateOrPercentage
        {
            get
            {
                return rateOrPercentage;
            }
            set
            {
                if (OnPropertyChanging(rateOrPercentage, value))
                {
                    rateOrPercentage = value;
                    OnValidateProperty("RateOrPercentage");
                    OnPropertyChanged("RateOrPercentage");
                }
            }
        }

        /// <summary>
        /// Gets or sets the revenue analysis for the current StageRevenueCode.
        /// </summary>
        /// <value>The revenue analysis.</value>
        [XmlIgnore]
        public RevenueAnalysis SelectedRevenueAnalysis
        {
            get
            {
                return selectedRevenueAnalysis;
            }
            set
            {
                // Keeps revenueAnalysisId in step with the chosen analysis, and uses 0 when there
                // is none. As with SelectedDriver, the id changes without a RevenueAnalysisId
                // notice.
                selectedRevenueAnalysis = value;
                if(selectedRevenueAnalysis == null)
                {
                    revenueAnalysisId = 0;
                }
                else
                {
                    revenueAnalysisId = value.Id;
                }
                OnValidateProperty("SelectedRevenueAnalysis");
                OnPropertyChanged("SelectedRevenueAnalysis");
            }
        }

        /// <summary>
        /// Gets the available revenue type collection.
        /// </summary>
        /// <value>The available revenue type collection.</value>
        [XmlIgnore]
        public List<RevenueIndex> AvailableRevenueTypeCollection
        {
            get
            {
                return availableRevenueTypeCollection;
            }
        }

        /// <summary>
        /// Gets or sets the stage revenue index.
        /// </summary>
        /// <value>The stage revenue index.</value>
        [XmlIgnore]
        public RevenueIndex SelectedStageRevenueIndex
        {
            get
            {
                return selectedStageRevenueIndex;
            }
            set
            {
                // RevenueType is set through its property, so its validation and change notice
                // fire, and the vehicle, supplier and analysis rules below then judge against the
                // new type. A null index leaves RevenueType as it was. This property raises no
                // validation of its own.
                selectedStageRevenueIndex = value;
                if(selectedStageRevenueIndex != null)
                {
                    RevenueType = selectedStageRevenueIndex.RevenueType;
                }
                OnPropertyChanged("SelectedStageRevenueIndex");
            }
        }

        /// <summary>
        /// Not serialised; it only marks UI edit state.
        /// </summary>
        [XmlIgnore]
        public bool IsEditing { get; set; }

        /// <summary>
        /// Gets or sets the subcontractor invoice number.
        /// </summary>
        /// <value>The supplier invoice number.</value>
        public string SubcontractorInvoiceNumber
        {
            get
            {
                return subcontractorInvoiceNumber;
            }
            set
            {
                if (OnPropertyChanging(subcontractorInvoiceNumber, value))
                {
                    subcontractorInvoiceNumber = value;
                    OnValidateProperty("SubcontractorInvoiceNumber");
                    OnPropertyChanged("SubcontractorInvoiceNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the subcontractor invoice date.
        /// </summary>
        /// <value>The supplier invoice date.</value>
        public DateTime? SubcontractorInvoiceDate
        {
            get
            {
                return subcontractorInvoiceDate;
            }
            set
            {
                if (OnPropertyChanging(subcontractorInvoiceDate, value))
                {
                    subcontractorInvoiceDate = value;
                    OnValidateProperty("SubcontractorInvoiceDate");
                    OnPropertyChanged("SubcontractorInvoiceDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the subcontractor vehicle id.
        /// </summary>
        /// <value>The subcontractor vehicle id.</value>
        public long SubcontractorVehicleId
        {
            get
            {
                return subcontractorVehicleId;
            }
            set
            {
                if (OnPropertyChanging(subcontractorVehicleId, value))
                {
                    subcontractorVehicleId = value;
                    OnValidateProperty("SubcontractorVehicleId");
                    OnPropertyChanged("SubcontractorVehicleId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the subcontractor trailer id.
        /// </summary>
        /// <value>The subcontractor trailer id.</value>
        public long SubcontractorTrailerId
        {
            get
            {
                return subcontractorTrailerId;
            }
            set
            {
                if (OnPropertyChanging(subcontractorTrailerId, value))
                {
                    subcontractorTrailerId = value;
                    OnValidateProperty("SubcontractorTrailerId");
                    OnPropertyChanged("SubcontractorTrailerId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the subcontractor driver id.
        /// </summary>
        /// <value>The subcontractor driver id.</value>
        public long SubcontractorDriverId
        {
            get
            {
                return subcontractorDriverId;
            }
            set
            {
                if (OnPropertyChanging(subcontractorDriverId, value))
                {
                    subcontractorDriverId = value;
                    OnValidateProperty("SubcontractorDriverId");
                    OnPropertyChanged("SubcontractorDriverId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected subcontractor vehicle.
        /// </summary>
        /// <value>The selected subcontractor vehicle.</value>
        [XmlIgnore]
        public Pelratia.AdvancedServices.Vehicles.Vehicle SelectedSubcontractorVehicle
        {
            get
            {
                return selectedSubcontractorVehicle;
            }
            set
            {
                selectedSubcontractorVehicle = value;
                // IsNullOrNew treats an unsaved vehicle the same as none, so its id is never
                // copied and the stored id stays 0. The trailer setter below follows the same
                // rule.
                if (Pelratia.Base.ObjectModel.CollectionMethods.IsNullOrNew(selectedSubcontractorVehicle))
                {
                    subcontractorVehicleId = 0;
                }
                else
                {
                    subcontractorVehicleId = value.Id;
                }
                OnValidateProperty("SelectedSubcontractorVehicle");
                OnPropertyChanged("SelectedSubcontractorVehicle");
            }
        }
        /// <summary>
        /// Gets or sets the selected subcontractor trailer.
        /// </summary>
        /// <value>The selected subcontractor trailer.</value>
        [XmlIgnore]
        public Pelratia.AdvancedServices.Vehicles.Vehicle SelectedSubcontractorTrailer
        {
            get
            {
                return selectedSubcontractorTrailer;
            }
            set
            {
                selectedSubcontractorTrailer = value;
                if (Pelratia.Base.ObjectModel.CollectionMethods.IsNullOrNew(selectedSubcontractorTrailer))
                {
                    subcontractorTrailerId = 0;
                }
                else
                {
                    subcontractorTrailerId = value.Id;
                }
                OnValidateProperty("SelectedSubcontractorTrailer");
                OnPropertyChanged("SelectedSubcontractorTrailer");
            }
        }

        /// <summary>
        /// Gets or sets the selected subcontractor driver.
        /// </summary>
        /// <value>The selected subcontractor driver.</value>
        [XmlIgnore]
        public Pelratia.AdvancedServices.Vehicles.Driver SelectedSubcontractorDriver
        {
            get
            {
                return selectedSubcontractorDriver;
            }
            set
            {
                // Only null is checked here, not IsNullOrNew, so an unsaved driver still has its
                // Id copied into subcontractorDriverId.
                selectedSubcontractorDriver = value;
                if (selectedSubcontractorDriver == null)
                {
                    subcontractorDriverId = 0;
                }
                else
                {
                    subcontractorDriverId = value.Id;
                }
                OnValidateProperty("SelectedSubcontractorDriver");
                OnPropertyChanged("SelectedSubcontractorDriver");
            }
        }

        /// <summary>
        /// Gets or sets the extra charge revenue that needs to be paid out to the subcontractor.
        /// </summary>
        /// <value>The extra charge revenue.</value>
        public double ExtraChargeRevenue
        {
            get
            {
                return extraChargeRevenue;
            }
            set
            {
                if (OnPropertyChanging(extraChargeRevenue, value))
                {
                    extraChargeRevenue = value;
                    OnValidateProperty("ExtraChargeRevenue");
                    OnPropertyChanged("ExtraChargeRevenue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the surcharge revenue that needs to be paid out to the subcontractor.
        /// </summary>
        /// <value>The surcharge revenue.</value>
        public double SurchargeRevenue
        {
            get
            {
                return surchargeRevenue;
            }
            set
            {
                if (OnPropertyChanging(surchargeRevenue, value))
                {
                    surchargeRevenue = value;
                    OnValidateProperty("SurchargeRevenue");
                    OnPropertyChanged("SurchargeRevenue");
                }
            }
        }

        #endregion

        /// <summary>
        /// Created together with the object, so the getter never returns null. Callers fill this
        /// list; the class only exposes it.
        /// </summary>
        private List<RevenueIndex> availableRevenueTypeCollection = new List<RevenueIndex>();

        /// <summary>
        /// Initializes a new instance of the <see cref="StageRevenue"/> class.
        /// </summary>
        public StageRevenue()
            : base()
        {
            // Starts Details and the invoice number as "" so they are not null before a value is
            // loaded.
            details = "";
            subcontractorInvoiceNumber = "";
        }

        /// <summary>
        /// Returns a new, disconnected Item that is a copy of this item.
        /// </summary>
        public object Clone()
        {
            // This is a shallow copy. The clone shares the same availableRevenueTypeCollection
            // list and the same selected vehicle, driver, supplier, analysis and index objects.
            // Changing the list or one of those objects through either copy is seen by both, while
            // reassigning a property on one copy does not affect the other.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Initializes the business rules for various business object properties.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            // Each rule is registered under the same name its setter passes to OnValidateProperty.
            // The rules read the fields directly, so they always judge the current values.
            AddBusinessRule(new BusinessRule("SelectedVehicle", "Invalid vehicle", delegate()
            {

                // A Sliding or Trailer split needs a saved vehicle. Null and unsaved vehicles both
                // fail, and every other revenue type passes this rule.
                if (revenueType == RevenueType.Vehicle || revenueType == RevenueType.Trailer)
                {
                    //if selected vehicle is null or new and current type is sliding or trailer
                    if (Pelratia.Base.ObjectModel.CollectionMethods.IsNullOrNew(selectedVehicle))
                    {
                        return false;
                    }
                }
                return true;
            }));

            AddBusinessRule(new BusinessRule("SelectedSupplier", "Invalid vehicle", delegate()
            {

                // A Subcontractor split needs a saved supplier; any other revenue type passes this
                // rule whatever supplier is set.
                if (revenueType == RevenueType.Subcontractor)
                {
                    //if selected supplier is null or new and current type is sub
                    if (Pelratia.Base.ObjectModel.CollectionMethods.IsNullOrNew(selectedSupplier))
                    {
                        return false;
                    }
                }
                return true;
            }));

            AddBusinessRule(new BusinessRule("SelectedRevenueAnalysis", "Invalid revenue analysis code", delegate()
            {

                // A split with no revenue type needs no analysis code. Every other type needs a
                // saved RevenueAnalysis, and a revenueAnalysisId of 0 alone does not satisfy this
                // rule because it checks the object.
                if (revenueType == RevenueType.None)
                {
                    return true;
                }

                //if selected revenue analysis is null or new
                if (Pelratia.Base.ObjectModel.CollectionMethods.IsNullOrNew(selectedRevenueAnalysis))
                {
                    return false;
                }

                return true;
            }));

        }
    }
}
