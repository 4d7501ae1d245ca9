/*
 * Holds one revenue or cost line of a stage and keeps selected objects and their stored Ids
 * consistent while raising change and validation events. The scalar properties share one pattern:
 * the setter writes the field, then validates and notifies, but only when OnPropertyChanging
 * returns true. The Selected* setters always run. Most of them write the matching Id field
 * directly, and SelectedSupplier also clears the subcontractor selections through their
 * properties. InitializeBusinessRules registers three rules keyed to selection property names.
 * Each rule reads the revenueType field together with the selected objects, so changing either
 * side changes what validation reports.
 */
using System;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Traffic
{
    using System.Collections.Generic;

    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.AdvancedServices.PurchaseLedger;
    using Pelratia.AdvancedServices.Vehicles;
    using Pelratia.Base.ObjectModel;

    /// <summary>
    /// Revenue or cost share for one stage, held against a vehicle, driver or subcontractor. The
    /// Selected* properties are ignored by XML serialisation; only the Id fields they keep in step
    /// are persisted.
    /// </summary>
    public class StandardJobStageRevenue : CompanyDataObject, ICloneable
    {
        private Int64 standardJobId;
        /// <summary>
        /// Like the other Id and amount properties here, the field is assigned before
        /// OnValidateProperty, so any rule run by validation reads the new value, and the change
        /// notification is raised last.
        /// </summary>
        public Int64 StandardJobId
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

        private Int64 standardJobStageId;
        public Int64 StandardJobStageId
        {
            get { return standardJobStageId; }
            set
            {
                if (OnPropertyChanging(standardJobStageId, value))
                {
                    standardJobStageId = value;
                    OnValidateProperty("StandardJobStageId");
                    OnPropertyChanged("StandardJobStageId");
                }
            }
        }

        private RevenueType revenueType;
        /// <summary>
        /// The three rules in InitializeBusinessRules branch on this field, so changing the type
        /// changes which selections they require, for example switching to Subcontractor makes a
        /// saved supplier mandatory.
        /// </summary>
        public RevenueType RevenueType
        {
            get { return revenueType; }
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

        private Int64 revenueTypeId;
        /// <summary>
        /// Neither the RevenueType setter nor SelectedStageRevenueIndex writes this value, so it
        /// changes only through this property and can differ from RevenueType.
        /// </summary>
        public Int64 RevenueTypeId
        {
            get { return revenueTypeId; }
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
        /// This setter skips OnPropertyChanging, so it always notifies, even when the same vehicle
        /// is assigned again.
        /// </summary>
        private Vehicle selectedVehicle;
        /// <summary>
        /// Unlike the driver and revenue analysis selections, this setter updates no Id field; the
        /// first business rule reads selectedVehicle directly.
        /// </summary>
        [XmlIgnore]
        public Vehicle SelectedVehicle
        {
            get { return selectedVehicle; }
            set
            {
                selectedVehicle = value;

                OnValidateProperty("SelectedVehicle");
                OnPropertyChanged("SelectedVehicle");
            }
        }

        private Int64 driverId;
        /// <summary>
        /// SelectedDriver overwrites this field without going through this setter, so whichever is
        /// assigned last wins: setting DriverId to 5 and then SelectedDriver to null leaves 0.
        /// </summary>
        public Int64 DriverId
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
        /// Keeps DriverId in step with the selected driver, using 0 for none. The field is written
        /// directly, so DriverId itself raises no change notification.
        /// </summary>
        private Driver selectedDriver;
        [XmlIgnore]
        public Driver SelectedDriver
        {
            get { return selectedDriver; }
            set
            {
                selectedDriver = value;

                if (selectedDriver == null)
                {
                    driverId = 0;
                }
                else
                {
                    // value.Id is read only after the null check, so clearing the selection never
                    // dereferences a null driver.
                    driverId = value.Id;
                }
                OnValidateProperty("SelectedDriver");
                OnPropertyChanged("SelectedDriver");
            }
        }

        private Supplier selectedSupplier;
        [XmlIgnore]
        public Supplier SelectedSupplier
        {
            get
            {
                return selectedSupplier;
            }

            // Choosing a supplier, even the same one, clears the subcontractor vehicle, trailer
            // and driver, because they belong to the previous supplier. Their setters reset the
            // three Ids to 0.
            set
            {
                selectedSupplier = value;

                // These go through the properties rather than the fields, so each clears its Id,
                // validates and raises its own notification before SelectedSupplier's own
                // notification below.
                SelectedSubcontractorVehicle = null;
                SelectedSubcontractorTrailer = null;
                SelectedSubcontractorDriver = null;

                OnValidateProperty("SelectedSupplier");
                OnPropertyChanged("SelectedSupplier");
            }
        }

        private string details;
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

        private double revenuePercent;
        /// <summary>
        /// Stored as given; this class neither derives it from RevenueValue nor limits its range.
        /// </summary>
        public double RevenuePercent
        {
            get { return revenuePercent; }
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

        private double revenueValue;
        public double RevenueValue
        {
            get { return revenueValue; }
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

        private Int64 revenueAnalysisId;
        /// <summary>
        /// SelectedRevenueAnalysis also writes this field directly, without raising this property's
        /// notification. The third business rule checks the selected object, not this Id.
        /// </summary>
        public Int64 RevenueAnalysisId
        {
            get { return revenueAnalysisId; }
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

        private double costValue;
        /// <summary>
        /// Kept independently of CostQuantity, RateOrPercentage and CostCalculation; this class
        /// does not compute one from the others.
        /// </summary>
        public double CostValue
        {
            get { return costValue; }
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

        private CostCalculation costCalculation;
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

        private double costQuantity;
        public double CostQuantity
        {
            get { return costQuantity; }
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

        private double rateOrPercentage;
        public double RateOrPercentage
        {
            get { return rateOrPercentage; }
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
        /// Keeps RevenueAnalysisId in step with the selection, using 0 when nothing is selected.
        /// </summary>
        private RevenueAnalysis selectedRevenueAnalysis;
        [XmlIgnore]
        public RevenueAnalysis SelectedRevenueAnalysis
        {
            get { return selectedRevenueAnalysis; }
            set
            {
                selectedRevenueAnalysis = value;
                
                if (selectedRevenueAnalysis == null)
                {
                    revenueAnalysisId = 0;
                }
                else
                {
                    revenueAnalysisId = value.Id;
                }
                // Validation runs after the Id has been updated, so the revenue analysis rule sees
                // the new selection together with its matching Id.
                OnValidateProperty("SelectedRevenueAnalysis");
                OnPropertyChanged("SelectedRevenueAnalysis");
            }
        }

        /// <summary>
        /// The property has no setter, so the list is created once per instance. Its contents can
        /// still be changed through the returned reference, and a clone shares this same list.
        /// </summary>
        private List<RevenueIndex> availableRevenueTypeCollection = new List<RevenueIndex>();
        [XmlIgnore]
        public List<RevenueIndex> AvailableRevenueTypeCollection { get { return availableRevenueTypeCollection; } }
        
        /// <summary>
        /// A null index leaves RevenueType unchanged. A non-null one sets it through its property,
        /// so validation of the type runs as well.
        /// </summary>
        private RevenueIndex selectedStageRevenueIndex;
        [XmlIgnore]
        public RevenueIndex SelectedStageRevenueIndex
        {
            get
            {
                return selectedStageRevenueIndex;
            }

            set
            {
                selectedStageRevenueIndex = value;

                if (selectedStageRevenueIndex != null)
                {
                    this.RevenueType = selectedStageRevenueIndex.RevenueType;
                }

                // Unlike the other selection setters, this one calls no OnValidateProperty for
                // itself. It only notifies, and by then any RevenueType change has already been
                // validated and announced.
                OnPropertyChanged("SelectedStageRevenueIndex");
            }
        }

        private Int64 subcontractorVehicleId;
        /// <summary>
        /// The SelectedSubcontractorVehicle setter writes this field directly. Clearing the
        /// supplier therefore zeroes it without raising a SubcontractorVehicleId notification.
        /// </summary>
        public Int64 SubcontractorVehicleId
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

        private Int64 subcontractorTrailerId;
        /// <summary>
        /// Set directly to 0 or to the trailer's Id by SelectedSubcontractorTrailer, bypassing this
        /// setter in the same way as the vehicle Id.
        /// </summary>
        public Int64 SubcontractorTrailerId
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

        private Int64 subcontractorDriverId;
        /// <summary>
        /// SelectedSubcontractorDriver writes this field directly, including a new driver's Id,
        /// because that setter checks only for null.
        /// </summary>
        public Int64 SubcontractorDriverId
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

        private Vehicle selectedSubcontractorVehicle;
        [XmlIgnore]
        public Vehicle SelectedSubcontractorVehicle
        {
            get
            {
                return selectedSubcontractorVehicle;
            }

            // A new, unsaved vehicle counts as none, so its Id is not stored, for example Id 0
            // instead of a temporary value.
            set
            {
                selectedSubcontractorVehicle = value;

                if (CollectionMethods.IsNullOrNew(selectedSubcontractorVehicle))
                {
                    subcontractorVehicleId = 0;
                }
                else
                {
                    // Reached only for a saved vehicle, so the stored Id always refers to an
                    // existing record.
                    subcontractorVehicleId = value.Id;
                }
                OnValidateProperty("SelectedSubcontractorVehicle");
                OnPropertyChanged("SelectedSubcontractorVehicle");
            }
        }

        private Vehicle selectedSubcontractorTrailer;
        [XmlIgnore]
        public Vehicle SelectedSubcontractorTrailer
        {
            get
            {
                return selectedSubcontractorTrailer;
            }

            set
            {
                selectedSubcontractorTrailer = value;

                // Follows the same rule as the subcontractor vehicle: a null or unsaved trailer
                // stores 0.
                if (CollectionMethods.IsNullOrNew(selectedSubcontractorTrailer))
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

        private Driver selectedSubcontractorDriver;
        [XmlIgnore]
        public Driver SelectedSubcontractorDriver
        {
            get
            {
                return selectedSubcontractorDriver;
            }

            // Unlike the vehicle and trailer setters, this checks only for null, so an unsaved
            // driver's Id is copied as it stands.
            set
            {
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
        /// Flag that is not serialised and raises no notifications.
        /// </summary>
        [XmlIgnore]
        public bool IsEditing { get; set; }

        private double extraChargeRevenue;
        /// <summary>
        /// Kept separate from RevenueValue and SurchargeRevenue; this class does not add them
        /// together.
        /// </summary>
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
        
        private double surchargeRevenue;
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

        /// <summary>
        /// Details starts as an empty string; the other strings and selections start null.
        /// </summary>
        public StandardJobStageRevenue()
        {
            // The Id fields start at 0, the same value the selection setters store for none, so a
            // fresh line and a cleared selection look alike.
            details = "";
        }

        /// <summary>
        /// Shallow copy: the selected vehicle, driver and supplier and the revenue type list are
        /// shared with the original.
        /// </summary>
        public object Clone()
        {
            // Value-type fields such as Ids, amounts and IsEditing are copied, so changing them on
            // the clone leaves the original unchanged. No setters run during the copy, so no
            // notifications or validation occur.
            return this.MemberwiseClone();
        }

        public override void InitializeBusinessRules()
        {
            // The base rules are registered first, then the three rules below, each keyed to the
            // name of the selection property it validates.
            base.InitializeBusinessRules();

            // A vehicle is required when the revenue type is Vehicle or Trailer, and must not be null
            // or unsaved.
            AddBusinessRule(new BusinessRule("SelectedVehicle", "Invalid vehicle", () =>
            {
                // Any other revenue type passes whatever selectedVehicle holds. For example,
                // Subcontractor with a null vehicle returns true.
                if (revenueType == RevenueType.Vehicle || revenueType == RevenueType.Trailer)
                {
                    // Trailer & Vehicle validation are essentially the same. No need to make this rule specific to trailer.
                    if (CollectionMethods.IsNullOrNew(selectedVehicle))
                    {
                        return false;
                    }
                }

                return true;
            }));

            // A subcontractor line needs a saved supplier. The message reads "Invalid vehicle"
            // even though this rule checks the supplier.
            AddBusinessRule(new BusinessRule("SelectedSupplier", "Invalid vehicle", () =>
            {
                // Only selectedSupplier is checked here; the subcontractor vehicle, trailer and
                // driver are not required, so a saved supplier alone passes.
                if (revenueType == RevenueType.Subcontractor && CollectionMethods.IsNullOrNew(selectedSupplier))
                {
                    return false;
                }

                return true;
            }));

            // Every revenue type except None needs a saved revenue analysis code.
            AddBusinessRule(new BusinessRule("SelectedRevenueAnalysis", "Invalid revenue analysis code", () =>
            {
                if (revenueType == RevenueType.None)
                {
                    return true;
                }
                
                // Rejects both null and unsaved selections. revenueAnalysisId is not consulted, so
                // a value set only through RevenueAnalysisId does not satisfy this rule.
                if (CollectionMethods.IsNullOrNew(selectedRevenueAnalysis))
                {
                    return false;
                }

                return true;
            }));
        }

    }
}
