/*
 * Models one vehicle for the mobile client as a bindable object, and stores part of it in a local
 * Vehicles table. Most setters pass a new value through the base class's OnPropertyChanging gate
 * and then, for most properties, through validation and PropertyChanged notification. Seventeen
 * columns are stored: InsertSql, Save, GenerateInsert, LoadFromReader and CreateTableCommand each
 * list the same set, so a new stored field has to be added to all five. Save runs its INSERT
 * between Encrypt and Decrypt, so seven text fields reach the table encrypted and are restored in
 * memory afterwards. CheckState, IsSelected and LocationHistoryCheckState raise their own events
 * only when the value really changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Data;
using System.Xml.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Security;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Xamarin.Forms;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Vehicles
{
    /// <summary>
    /// Id, IsNew, Transaction and the change, validation and notification hooks used below are not
    /// declared here, so they come from CompanyDataObject. ICloneable is met by Clone, which
    /// returns a shallow copy.
    /// </summary>
    public class Vehicle : CompanyDataObject, IVehicle, ICloneable
    {
        #region "Fields"
        /// <summary>
        /// Backing fields for the properties below. The constructor gives most string fields an
        /// empty string and most reference fields a fresh object. Every other field keeps its
        /// type's default until a setter or LoadFromReader assigns it.
        /// </summary>
        private string companyName;
        private FleetGroup fleetGroup;
        private string vehicleReg;
        private string vehicleDesc;
        private string originalRegistration;
        private string chassisNo;
        private Timestamp timestampCreated;
        private Timestamp timestampAmended;
        private bool isTrailer;
        private DateTime lastReportedTime;
        private int odometerOffset;
        private int maxSpeed;
        private SpeedMeasuredIn maxSpeedType;
        private bool isSelected = false;
        private string telephone = "";
        /// <summary>
        /// Both collections start empty from the constructor; InitializeInputs is what adds entries
        /// to them.
        /// </summary>
        private UnitInputCollection unitInputs;
        private TemperatureInputCollection temperatureInputs;

        private bool licensedForPda;
        private bool isTemperature;
        private bool isCan;
        private bool isConfiguredForTachoIntegration;
        private bool pdaTracked;
        private bool licensedForSmartPhoneManifests;
        private bool licensedForSmartPhoneTracking;
        private String customerReference = "";
        private string make;
        private string model;
        private int year;

        // tracker res
        private long trackerBoxMakeId;
        /// <summary>
        /// Read through Imei, whose getter turns null into an empty string. LoadFromReader fills it
        /// from the IMEI column and Save writes it back through that getter.
        /// </summary>
        private string iMEI;
        private string trackingBoxSerialNumber;
        private string trackingBoxImei;
        private string simNumber;
        private bool isMT2Tracked;
        private long mT2RecordNumber;
        private int mT2DataSuppressionCounter;

        /// <summary>
        /// Option lists built empty by the constructor. GetMt2ConfigValue looks up entries in
        /// unitConfigs by Name.
        /// </summary>
        private MT2UnitConfigs unitConfigs;
        private MT2Logins logins;
        private MT2Systems systemOptions;


        private bool isDeleted;

        private double minimumAcceptableRpm;
        private double maximumAcceptableRpm;

        private double odometerReading;
        long defaultFuelTypeId;
        long routeSettingId;
        private string vIN;
        private double fuelFlowCoefficient;
        private UnitFuelUsedSource fuelUsedSource;
        private int maxEngineTorque;
        private double fuelTankCapacity;
        private bool isVOR;
        private VehicleOffRoad vehicleOffRoad;
        private bool licensedForDocScanning;
        private double fuelUsageForPTO;
        private double fuelUsageWhenIdling;
        private TachoRuleSet tachoRuleSet;
        private string depot;
        private string pelratiaNotes;
        private bool digidownTEnabled;
        private long vehicleCategoryId;
        private long tMSVehicleId;
        private long depotId;
        private long usualDriverId;
        private long usualTrailerId;
        private long revenueAnalysisId;
        private long subcontractorId;
        private double maximumQuantity;
        private double maximumWeight;
        private double maximumVolume;
        private int maximumUsedForWarnings;
        private bool autoSendManifests;
        private bool tailLift;
        private VehicleNavigationParameters navigationParameters;
        /// <summary>
        /// HasTracker is derived from this field, so its setter also raises a change for
        /// HasTracker.
        /// </summary>
        private string trackinBoxModel;
        #endregion


        #region "Constants"
        /// <summary>
        /// Holds only the column list and the VALUES keyword, so a caller must append the value
        /// tuples. The columns are the same, in the same order, as those in Save's INSERT and
        /// GenerateInsert's map.
        /// </summary>
        public const string InsertSql = "INSERT INTO Vehicles (ID, Registration, Description, IsTrailer, FleetId, FleetName, CheckState, LocationHistoryCheckState, IsMT2Tracked, TrackingBoxSerialNumber, IMEI, SimNumber, IsConfiguredForTachoIntegration, Telephone, LicensedForSmartPhoneTracking, LicensedForSmartPhoneManifests, Depot) VALUES ";
        #endregion

        #region "Properties"
        /// <summary>
        /// Nullable and false by default. Clone resets it to false, SaveSelectedState writes this
        /// field and LoadFromReader reads it back as a plain bool.
        /// </summary>
        [XmlIgnore()]
        private bool? checkState = false;
        [XmlIgnore()]
        public bool? CheckState
        {
            get { return checkState; }
            // The old value is kept so CheckStateChanged fires only on a real change, including a
            // change to or from null. PropertyChanged is raised on every assignment, even when the
            // value is the same.
            set
            {
                bool? oldvalue = checkState;
                checkState = value;
                if (checkState != oldvalue)
                {
                    CheckStateChanged?.Invoke(this, new EventArgs());
                }
                OnPropertyChanged("CheckState");
            }
        }


        /// <summary>
        /// Raised by the CheckState setter with this vehicle as sender, and never by SetCheckState
        /// or LoadFromReader.
        /// </summary>
        public event EventHandler CheckStateChanged;


        /// <summary>
        /// Writes the field directly and raises neither CheckStateChanged nor PropertyChanged.
        /// Listeners and bound views keep showing the previous state until some later notification.
        /// </summary>
        public void SetCheckState(bool newState)
        {
            checkState = newState;
        }

        [XmlIgnore()]
        public bool IsSelected
        {
            get { return isSelected; }
            // Same pattern as CheckState: IsSelectedChanged fires only when the value differs.
            // PropertyChanged is raised every time, for both IsSelected and Image.
            set
            {
                bool previousSelected = isSelected;
                isSelected = value;
                if (isSelected != previousSelected)
                {
                    this.IsSelectedChanged?.Invoke(this, new EventArgs());
                }
                OnPropertyChanged("IsSelected");
                OnPropertyChanged("Image");
            }
        }

        public event EventHandler IsSelectedChanged;


        /// <summary>
        /// UI-only flag that is not stored or loaded; its setter always notifies and has no change
        /// gate.
        /// </summary>
        [XmlIgnore()]
        private bool contextMenuVisibility = false;
        [XmlIgnore()]
        public bool ContextMenuVisibility
        {
            get { return contextMenuVisibility; }
            set
            {
                contextMenuVisibility = value;
                OnPropertyChanged("ContextMenuVisibility");
            }
        }


        /// <summary>
        /// MemberwiseClone copies fields one level deep. The copy shares the FleetGroup, the input
        /// collections, the MT2 lists and the other reference fields with the original, so a change
        /// to one of these through either object shows in both. The event delegate fields are
        /// copied too, so setting CheckState on the copy can raise CheckStateChanged to the
        /// original's subscribers, with the copy as sender.
        /// </summary>
        public object Clone()
        {
            Vehicle copy = (Vehicle)this.MemberwiseClone();
            // Goes through the setter rather than the field, so PropertyChanged always fires on
            // the copy. CheckStateChanged fires as well when the original's state was true or
            // null.
            copy.CheckState = false;
            return copy;
        }


        /// <summary>
        /// Standard setter pattern used by most properties below. The assignment, validation and
        /// PropertyChanged run only when OnPropertyChanging returns true for the old and new
        /// values. When it returns false, the field keeps its old value and nothing is raised.
        /// </summary>
        public string CompanyName
        {
            get { return companyName; }
            set
            {
                if (OnPropertyChanging(companyName, value))
                {
                    companyName = value;
                    OnValidateProperty("CompanyName");
                    OnPropertyChanged("CompanyName");
                }
            }
        }


        /// <summary>
        /// FleetGroup must not be null when Save runs, because Save reads its Id and GroupName
        /// directly. FleetName is the only reader here with a null fallback.
        /// </summary>
        public FleetGroup FleetGroup
        {
            get
            {
                return fleetGroup;
            }
            set
            {
                if (OnPropertyChanging(fleetGroup, value))
                {
                    fleetGroup = value;
                    OnValidateProperty("FleetGroup");
                    OnPropertyChanged("FleetGroup");
                }
            }
        }


        /// <summary>
        /// Passes through the change gate and raises PropertyChanged, but unlike CompanyName it
        /// calls no validation. Encrypt, Decrypt and LoadFromReader all assign through this setter.
        /// </summary>
        public string Registration
        {
            get { return vehicleReg; }
            set
            {
                if (OnPropertyChanging(vehicleReg, value))
                {
                    vehicleReg = value;
                    OnPropertyChanged("Registration");
                }
            }
        }


        /// <summary>
        /// Only the change gate runs here: no validation and no PropertyChanged. A bound view is
        /// not told when Encrypt or Decrypt rewrites this value.
        /// </summary>
        public string Description
        {
            get { return vehicleDesc; }
            set
            {
                if (OnPropertyChanging(vehicleDesc, value))
                {
                    vehicleDesc = value;
                }
            }
        }


        /// <summary>
        /// Only the change gate runs. This field is neither stored nor loaded by the data methods
        /// in this class.
        /// </summary>
        public string OriginalRegistration
        {
            get { return originalRegistration; }
            set
            {
                if (OnPropertyChanging(originalRegistration, value))
                {
                    originalRegistration = value;
                }
            }
        }


        /// <summary>
        /// Validation runs after assignment, but PropertyChanged is not raised.
        /// </summary>
        public string ChassisNo
        {
            get { return chassisNo; }
            set
            {
                if (OnPropertyChanging(chassisNo, value))
                {
                    chassisNo = value;
                    OnValidateProperty("ChassisNo");
                }
            }
        }


        /// <summary>
        /// Validation and notification use the name "TimeStampCreated", spelled as given here; code
        /// that listens for this property has to use that exact string.
        /// </summary>
        public Timestamp TimestampCreated
        {
            get { return timestampCreated; }
            set
            {
                if (OnPropertyChanging(timestampCreated, value))
                {
                    timestampCreated = value;
                    OnValidateProperty("TimeStampCreated");
                    OnPropertyChanged("TimeStampCreated");
                }
            }
        }


        /// <summary>
        /// Validation and notification use the name "TimeStampAmended", spelled as given here.
        /// </summary>
        public Timestamp TimestampAmended
        {
            get { return timestampAmended; }
            set
            {
                if (OnPropertyChanging(timestampAmended, value))
                {
                    timestampAmended = value;
                    OnValidateProperty("TimeStampAmended");
                    OnPropertyChanged("TimeStampAmended");
                }
            }
        }


        /// <summary>
        /// VehicleImage depends on this field, but this setter raises no notification for IsTrailer
        /// or VehicleImage. LoadFromReader and ShortLoadFromReader write the field directly.
        /// </summary>
        public bool IsTrailer
        {
            get { return isTrailer; }
            set
            {
                if (OnPropertyChanging(isTrailer, value))
                {
                    isTrailer = value;
                }
            }
        }


        /// <summary>
        /// The constructor sets this to DateTime.MinValue. It is not stored in the Vehicles table.
        /// </summary>
        public DateTime LastReportedTime
        {
            get { return lastReportedTime; }
            set
            {
                if (OnPropertyChanging(lastReportedTime, value))
                {
                    lastReportedTime = value;
                }
            }
        }


        public int OdometerOffset
        {
            get { return odometerOffset; }
            set
            {
                if (OnPropertyChanging(odometerOffset, value))
                {
                    odometerOffset = value;
                }
            }
        }


        /// <summary>
        /// The unit for this value is held separately in MaxSpeedType, which the constructor
        /// defaults to mph.
        /// </summary>
        public int MaxSpeed
        {
            get { return maxSpeed; }
            set
            {
                if (OnPropertyChanging(maxSpeed, value))
                {
                    maxSpeed = value;
                }
            }
        }


        public SpeedMeasuredIn MaxSpeedType
        {
            get { return maxSpeedType; }
            set
            {
                if (OnPropertyChanging(maxSpeedType, value))
                {
                    maxSpeedType = value;
                }
            }
        }


        /// <summary>
        /// One of the seven fields Encrypt and Decrypt rewrite. Save stores the field directly, so
        /// the table holds the encrypted form.
        /// </summary>
        public string Telephone
        {
            get { return telephone; }
            set
            {
                if (OnPropertyChanging(telephone, value))
                {
                    telephone = value;
                }
            }
        }


        /// <summary>
        /// Replacing the collection raises validation and PropertyChanged. Changes made inside the
        /// existing collection go through the collection, not this setter.
        /// </summary>
        public UnitInputCollection UnitInputs
        {
            get { return unitInputs; }
            set
            {
                if (OnPropertyChanging(unitInputs, value))
                {
                    unitInputs = value;
                    OnValidateProperty("UnitInputs");
                    OnPropertyChanged("UnitInputs");
                }
            }
        }


        /// <summary>
        /// Unlike UnitInputs, replacing this collection runs validation but raises no
        /// PropertyChanged.
        /// </summary>
        public TemperatureInputCollection TemperatureInputs
        {
            get { return temperatureInputs; }
            set
            {
                if (OnPropertyChanging(temperatureInputs, value))
                {
                    temperatureInputs = value;
                    OnValidateProperty("TemperatureInputs");
                }
            }
        }

        /// <summary>
        /// Validation is called with the name "LicensedForPDA", which differs in case from the
        /// property name.
        /// </summary>
        public bool LicensedForPda
        {
            get { return licensedForPda; }
            set
            {
                if (OnPropertyChanging(licensedForPda, value))
                {
                    licensedForPda = value;
                    OnValidateProperty("LicensedForPDA");
                }
            }
        }


        public bool IsTemperature
        {
            get { return isTemperature; }
            set
            {
                if (OnPropertyChanging(isTemperature, value))
                {
                    isTemperature = value;
                }
            }
        }


        public bool IsCan
        {
            get { return isCan; }
            set
            {
                if (OnPropertyChanging(isCan, value))
                {
                    isCan = value;
                }
            }
        }


        /// <summary>
        /// Assigns directly, with no OnPropertyChanging gate, validation or notification. The value
        /// is still stored in its own column by Save.
        /// </summary>
        public bool IsConfiguredForTachoIntegration
        {
            get { return isConfiguredForTachoIntegration; }
            set
            {
                isConfiguredForTachoIntegration = value;
            }
        }


        public bool PdaTracked
        {
            get { return pdaTracked; }
            set
            {
                if (OnPropertyChanging(pdaTracked, value))
                {
                    pdaTracked = value;
                }
            }
        }


        public bool LicensedForSmartPhoneManifests
        {
            get { return licensedForSmartPhoneManifests; }
            set
            {
                if (OnPropertyChanging(licensedForSmartPhoneManifests, value))
                {
                    licensedForSmartPhoneManifests = value;
                    OnValidateProperty("LicensedForSmartPhoneManifests");
                    OnPropertyChanged("LicensedForSmartPhoneManifests");
                }
            }
        }


        /// <summary>
        /// Stored in its own BIT column by Save and read back by LoadFromReader.
        /// </summary>
        public bool LicensedForSmartPhoneTracking
        {
            get { return licensedForSmartPhoneTracking; }
            set
            {
                if (OnPropertyChanging(licensedForSmartPhoneTracking, value))
                {
                    licensedForSmartPhoneTracking = value;
                    OnValidateProperty("LicensedForSmartPhoneTracking");
                    OnPropertyChanged("LicensedForSmartPhoneTracking");
                }
            }
        }


        public string Make
        {
            get { return make; }
            set
            {
                if (OnPropertyChanging(make, value))
                {
                    make = value;
                    OnValidateProperty("Make");
                    OnPropertyChanged("Make");
                }
            }
        }


        public string Model
        {
            get { return model; }
            set
            {
                if (OnPropertyChanging(model, value))
                {
                    model = value;
                    OnValidateProperty("Model");
                    OnPropertyChanged("Model");
                }
            }
        }


        public int Year
        {
            get { return year; }
            set
            {
                if (OnPropertyChanging(year, value))
                {
                    year = value;
                    OnValidateProperty("Year");
                    OnPropertyChanged("Year");
                }
            }
        }


        public long TrackerBoxMakeId
        {
            get { return trackerBoxMakeId; }
            set
            {
                if (OnPropertyChanging(trackerBoxMakeId, value))
                {
                    trackerBoxMakeId = value;
                }
            }
        }

        /// <summary>
        /// Not part of Encrypt or Decrypt, so the IMEI column holds this value in plain form.
        /// </summary>
        public string Imei
        {
            get
            {
                // A null IMEI is replaced by "" on read, so callers (and Save) never get null.
                if (string.IsNullOrEmpty(iMEI))
                    iMEI = "";
                return iMEI;
            }
            set
            {
                if (OnPropertyChanging(iMEI, value))
                {
                    iMEI = value;
                }
            }
        }


        /// <summary>
        /// Encrypted in place by Encrypt. The constructor does not initialise this field, so it
        /// stays null until it is set or loaded.
        /// </summary>
        public string TrackingBoxSerialNumber
        {
            get { return trackingBoxSerialNumber; }
            set
            {
                if (OnPropertyChanging(trackingBoxSerialNumber, value))
                {
                    trackingBoxSerialNumber = value;
                    OnValidateProperty("TrackingBoxSerialNumber");
                    OnPropertyChanged("TrackingBoxSerialNumber");
                }
            }
        }


        public string TrackingBoxImei
        {
            get { return trackingBoxImei; }
            set
            {
                if (OnPropertyChanging(trackingBoxImei, value))
                {
                    trackingBoxImei = value;
                    OnValidateProperty("TrackingBoxImei");
                    OnPropertyChanged("TrackingBoxImei");
                }
            }
        }


        /// <summary>
        /// Encrypted in place by Encrypt; the constructor starts it as an empty string.
        /// </summary>
        public string SimNumber
        {
            get { return simNumber; }
            set
            {
                if (OnPropertyChanging(simNumber, value))
                {
                    simNumber = value;
                    OnValidateProperty("SimNumber");
                    OnPropertyChanged("SimNumber");
                }
            }
        }


        /// <summary>
        /// Stored in the IsMT2Tracked column; Save reads the field directly rather than this
        /// property.
        /// </summary>
        public bool IsMT2Tracked
        {
            get { return isMT2Tracked; }
            set
            {
                if (OnPropertyChanging(isMT2Tracked, value))
                {
                    isMT2Tracked = value;
                }
            }
        }


        public long MT2RecordNumber
        {
            get { return mT2RecordNumber; }
            set
            {
                if (OnPropertyChanging(mT2RecordNumber, value))
                {
                    mT2RecordNumber = value;
                    OnValidateProperty("MT2RecordNumber");
                }
            }
        }


        public int MT2DataSuppressionCounter
        {
            get { return mT2DataSuppressionCounter; }
            set
            {
                if (OnPropertyChanging(mT2DataSuppressionCounter, value))
                {
                    mT2DataSuppressionCounter = value;
                    OnValidateProperty("MT2DataSuppressionCounter");
                    OnPropertyChanged("MT2DataSuppressionCounter");
                }
            }
        }


        /// <summary>
        /// GetMt2ConfigValue reads this property's List. Setting it to null would make that lookup
        /// throw.
        /// </summary>
        public MT2UnitConfigs MT2UnitConfigurations
        {
            get { return unitConfigs; }
            set
            {
                if (OnPropertyChanging(unitConfigs, value))
                {
                    unitConfigs = value;
                }
            }
        }


        public MT2Logins MT2Logins
        {
            get { return logins; }
            set
            {
                if (OnPropertyChanging(logins, value))
                {
                    logins = value;
                }
            }
        }


        public MT2Systems MT2SystemOptions
        {
            get { return systemOptions; }
            set
            {
                if (OnPropertyChanging(systemOptions, value))
                {
                    systemOptions = value;
                }
            }
        }


        /// <summary>
        /// Kept only in memory here. Delete removes the row and does not set this flag.
        /// </summary>
        public bool IsDeleted
        {
            get { return isDeleted; }
            set
            {
                if (OnPropertyChanging(isDeleted, value))
                {
                    isDeleted = value;
                    OnValidateProperty("IsDeleted");
                }
            }
        }


        public double MinimumAcceptableRpm
        {
            get { return minimumAcceptableRpm; }
            set
            {
                if (OnPropertyChanging(minimumAcceptableRpm, value))
                {
                    minimumAcceptableRpm = value;
                    OnValidateProperty("MinimumAcceptableRpm");
                }
            }
        }


        public string CustomerReference
        {
            get { return customerReference; }
            set
            {
                if (OnPropertyChanging(customerReference, value))
                {
                    customerReference = value;
                    OnValidateProperty("CustomerReference");
                    OnPropertyChanged("CustomerReference");
                }
            }
        }


        public double MaximumAcceptableRpm
        {
            get { return maximumAcceptableRpm; }
            set
            {
                if (OnPropertyChanging(maximumAcceptableRpm, value))
                {
                    maximumAcceptableRpm = value;
                    OnValidateProperty("MaximumAcceptableRpm");
                }
            }
        }


        /// <summary>
        /// Not one of the stored columns, so its value is lost once the object is discarded.
        /// </summary>
        public double OdometerReading
        {
            get { return odometerReading; }
            set
            {
                if (OnPropertyChanging(odometerReading, value))
                {
                    odometerReading = value;
                    OnValidateProperty("OdometerReading");
                    OnPropertyChanged("OdometerReading");
                }
            }
        }


        public long DefaultFuelTypeId
        {
            get { return defaultFuelTypeId; }
            set
            {
                if (OnPropertyChanging(defaultFuelTypeId, value))
                {
                    defaultFuelTypeId = value;
                    OnValidateProperty("DefaultFuelTypeId");
                    OnPropertyChanged("DefaultFuelTypeId");
                }
            }
        }


        public long RouteSettingId
        {
            get { return routeSettingId; }
            set
            {
                if (OnPropertyChanging(routeSettingId, value))
                {
                    routeSettingId = value;
                    OnValidateProperty("RouteSettingId");
                    OnPropertyChanged("RouteSettingId");
                }
            }
        }


        public string VIN
        {
            get { return vIN; }
            set
            {
                if (OnPropertyChanging(vIN, value))
                {
                    vIN = value;
                    OnValidateProperty("VIN");
                    OnPropertyChanged("VIN");
                }
            }
        }


        public double FuelFlowCoefficient
        {
            get { return fuelFlowCoefficient; }
            set
            {
                if (OnPropertyChanging(fuelFlowCoefficient, value))
                {
                    fuelFlowCoefficient = value;
                    OnValidateProperty("FuelFlowCoefficient");
                    OnPropertyChanged("FuelFlowCoefficient");
                }
            }
        }


        public UnitFuelUsedSource FuelUsedSource
        {
            get { return fuelUsedSource; }
            set
            {
                if (OnPropertyChanging(fuelUsedSource, value))
                {
                    fuelUsedSource = value;
                    OnValidateProperty("FuelUsedSource");
                    OnPropertyChanged("FuelUsedSource");
                }
            }
        }


        public int MaxEngineTorque
        {
            get { return maxEngineTorque; }
            set
            {
                if (OnPropertyChanging(maxEngineTorque, value))
                {
                    maxEngineTorque = value;
                    OnValidateProperty("MaxEngineTorque");
                    OnPropertyChanged("MaxEngineTorque");
                }
            }
        }


        public double FuelTankCapacity
        {
            get { return fuelTankCapacity; }
            set
            {
                if (OnPropertyChanging(fuelTankCapacity, value))
                {
                    fuelTankCapacity = value;
                    OnValidateProperty("FuelTankCapacity");
                    OnPropertyChanged("FuelTankCapacity");
                }
            }
        }


        /// <summary>
        /// Held together with the VehicleOffRoad object below, but setting one does not update the
        /// other.
        /// </summary>
        public bool IsVOR
        {
            get { return isVOR; }
            set
            {
                if (OnPropertyChanging(isVOR, value))
                {
                    isVOR = value;
                    OnValidateProperty("IsVOR");
                    OnPropertyChanged("IsVOR");
                }
            }
        }


        public VehicleOffRoad VehicleOffRoad
        {
            get { return vehicleOffRoad; }
            set
            {
                if (OnPropertyChanging(vehicleOffRoad, value))
                {
                    vehicleOffRoad = value;
                    OnValidateProperty("VehicleOffRoad");
                    OnPropertyChanged("VehicleOffRoad");
                }
            }
        }


        public bool LicensedForDocScanning
        {
            get { return licensedForDocScanning; }
            set
            {
                if (OnPropertyChanging(licensedForDocScanning, value))
                {
                    licensedForDocScanning = value;
                    OnValidateProperty("LicensedForDocScanning");
                }
            }
        }


        public double FuelUsageForPTO
        {
            get { return fuelUsageForPTO; }
            set
            {
                if (OnPropertyChanging(fuelUsageForPTO, value))
                {
                    fuelUsageForPTO = value;
                    OnValidateProperty("FuelUsageForPTO");
                    OnPropertyChanged("FuelUsageForPTO");
                }
            }
        }


        public double FuelUsageWhenIdling
        {
            get { return fuelUsageWhenIdling; }
            set
            {
                if (OnPropertyChanging(fuelUsageWhenIdling, value))
                {
                    fuelUsageWhenIdling = value;
                    OnValidateProperty("FuelUsageWhenIdling");
                    OnPropertyChanged("FuelUsageWhenIdling");
                }
            }
        }


        public TachoRuleSet TachoRuleSet
        {
            get { return tachoRuleSet; }
            set
            {
                if (OnPropertyChanging(tachoRuleSet, value))
                {
                    tachoRuleSet = value;
                    OnValidateProperty("TachoRuleSet");
                    OnPropertyChanged("TachoRuleSet");
                }
            }
        }


        /// <summary>
        /// Encrypt rewrites this value before Save writes it to a column that CreateTableCommand
        /// sizes at six characters.
        /// </summary>
        public string Depot
        {
            get { return depot; }
            set
            {
                if (OnPropertyChanging(depot, value))
                {
                    depot = value;
                    OnValidateProperty("Depot");
                    OnPropertyChanged("Depot");
                }
            }
        }


        public string PelratiaNotes
        {
            get { return pelratiaNotes; }
            set
            {
                if (OnPropertyChanging(pelratiaNotes, value))
                {
                    pelratiaNotes = value;
                    OnValidateProperty("PelratiaNotes");
                    OnPropertyChanged("PelratiaNotes");
                }
            }
        }


        public bool DigidownTEnabled
        {
            get { return digidownTEnabled; }
            set
            {
                if (OnPropertyChanging(digidownTEnabled, value))
                {
                    digidownTEnabled = value;
                    OnValidateProperty("DigidownTEnabled");
                    OnPropertyChanged("DigidownTEnabled");
                }
            }
        }


        public long VehicleCategoryId
        {
            get { return vehicleCategoryId; }
            set
            {
                if (OnPropertyChanging(vehicleCategoryId, value))
                {
                    vehicleCategoryId = value;
                    OnValidateProperty("VehicleCategoryId");
                    OnPropertyChanged("VehicleCategoryId");
                }
            }
        }


        public long TMSVehicleId
        {
            get { return tMSVehicleId; }
            set
            {
                if (OnPropertyChanging(tMSVehicleId, value))
                {
                    tMSVehicleId = value;
                    OnValidateProperty("TMSVehicleId");
                    OnPropertyChanged("TMSVehicleId");
                }
            }
        }


        public long DepotId
        {
            get { return depotId; }
            set
            {
                if (OnPropertyChanging(depotId, value))
                {
                    depotId = value;
                    OnValidateProperty("DepotId");
                    OnPropertyChanged("DepotId");
                }
            }
        }


        public long UsualDriverId
        {
            get { return usualDriverId; }
            set
            {
                if (OnPropertyChanging(usualDriverId, value))
                {
                    usualDriverId = value;
                    OnValidateProperty("UsualDriverId");
                    OnPropertyChanged("UsualDriverId");
                }
            }
        }


        public long UsualTrailerId
        {
            get { return usualTrailerId; }
            set
            {
                if (OnPropertyChanging(usualTrailerId, value))
                {
                    usualTrailerId = value;
                    OnValidateProperty("UsualTrailerId");
                    OnPropertyChanged("UsualTrailerId");
                }
            }
        }


        public long RevenueAnalysisId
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


        public long SubcontractorId
        {
            get { return subcontractorId; }
            set
            {
                if (OnPropertyChanging(subcontractorId, value))
                {
                    subcontractorId = value;
                    OnValidateProperty("SubcontractorId");
                    OnPropertyChanged("SubcontractorId");
                }
            }
        }


        public double MaximumQuantity
        {
            get { return maximumQuantity; }
            set
            {
                if (OnPropertyChanging(maximumQuantity, value))
                {
                    maximumQuantity = value;
                    OnValidateProperty("MaximumQuantity");
                    OnPropertyChanged("MaximumQuantity");
                }
            }
        }


        public double MaximumWeight
        {
            get { return maximumWeight; }
            set
            {
                if (OnPropertyChanging(maximumWeight, value))
                {
                    maximumWeight = value;
                    OnValidateProperty("MaximumWeight");
                    OnPropertyChanged("MaximumWeight");
                }
            }
        }


        public double MaximumVolume
        {
            get { return maximumVolume; }
            set
            {
                if (OnPropertyChanging(maximumVolume, value))
                {
                    maximumVolume = value;
                    OnValidateProperty("MaximumVolume");
                    OnPropertyChanged("MaximumVolume");
                }
            }
        }


        public int MaximumUsedForWarnings
        {
            get { return maximumUsedForWarnings; }
            set
            {
                if (OnPropertyChanging(maximumUsedForWarnings, value))
                {
                    maximumUsedForWarnings = value;
                    OnValidateProperty("MaximumUsedForWarnings");
                    OnPropertyChanged("MaximumUsedForWarnings");
                }
            }
        }


        public bool AutoSendManifests
        {
            get { return autoSendManifests; }
            set
            {
                if (OnPropertyChanging(autoSendManifests, value))
                {
                    autoSendManifests = value;
                    OnValidateProperty("AutoSendManifests");
                    OnPropertyChanged("AutoSendManifests");
                }
            }
        }


        public bool TailLift
        {
            get { return tailLift; }
            set
            {
                if (OnPropertyChanging(tailLift, value))
                {
                    tailLift = value;
                    OnValidateProperty("TailLift");
                    OnPropertyChanged("TailLift");
                }
            }
        }


        public VehicleNavigationParameters NavigationParameters
        {
            get { return navigationParameters; }
            set
            {
                if (OnPropertyChanging(navigationParameters, value))
                {
                    navigationParameters = value;
                    OnValidateProperty("NavigationParameters");
                    OnPropertyChanged("NavigationParameters");
                }
            }
        }


        /// <summary>
        /// Besides the usual notification, this setter also raises PropertyChanged for HasTracker,
        /// because that value is computed from this field.
        /// </summary>
        public string TrackinBoxModel { 
            get
            { return trackinBoxModel; } 
            set
            {
                if (OnPropertyChanging(trackinBoxModel, value))
                {
                    trackinBoxModel = value;
                    OnValidateProperty("TrackinBoxModel");
                    OnPropertyChanged("TrackinBoxModel");
                    OnPropertyChanged("HasTracker");
                }
            }
            }

        /// <summary>
        /// True whenever the tracker box model is a non-empty string. For example, null or "" gives
        /// false, and any other text gives true.
        /// </summary>
        [XmlIgnore()]
        public bool HasTracker
        {
            get { return !String.IsNullOrEmpty(trackinBoxModel); }
        }
        #endregion


        /// <summary>
        /// Adds no rules of its own; the base class sets up all business rules.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();
        }


        /// <summary>
        /// Returns the raw registration field. Between Encrypt and Decrypt inside Save, this is the
        /// encrypted text.
        /// </summary>
        public override string ToString()
        {
            return vehicleReg;
        }


        /// <summary>
        /// Returns the HumanValue of the MT2 unit config whose Name equals the key exactly, and an
        /// empty string when there is no match. For example, with configs named "A" and "B", asking
        /// for "B" gives B's HumanValue and asking for "C" gives "".
        /// </summary>
        public string GetMt2ConfigValue(string mt2KeyName) {
            string mt2Value = "";
            // SingleOrDefault returns null when nothing matches. It throws
            // InvalidOperationException when two or more configs share the requested name.
            MT2UnitConfig matchingConfig = (from o in this.MT2UnitConfigurations.List where o.Name == mt2KeyName select o).SingleOrDefault();
            if (matchingConfig != null)
            {
                return matchingConfig.HumanValue;
            }
            return mt2Value;
        }

        #region "Constructors"
        /// <summary>
        /// Gives every string that Save or the properties read a non-null starting value, and every
        /// owned object a fresh instance. A new vehicle can therefore be bound or saved without
        /// null checks on those members.
        /// </summary>
        public Vehicle()
        {
            // The new object starts with Id -1; a later load or a caller must assign the real Id
            // before Save writes the ID column.
            this.Id = -1;
            this.companyName = "";
            this.vehicleReg = "";
            this.originalRegistration = "";
            this.vehicleDesc = "";
            this.fleetGroup = new FleetGroup();
            this.chassisNo = "";
            this.timestampCreated = new Timestamp();
            this.timestampAmended = new Timestamp();
            this.lastReportedTime = DateTime.MinValue;
            this.maxSpeedType = SpeedMeasuredIn.Mph;
            this.fuelUsedSource = UnitFuelUsedSource.Engine;
            this.telephone = "";
            // Also starts at -1, like Id, rather than the long default of 0.
            this.trackerBoxMakeId = -1;
            this.simNumber = "";
            this.vIN = "";
            this.unitInputs = new UnitInputCollection();
            this.temperatureInputs = new TemperatureInputCollection();
            this.unitConfigs = new MT2UnitConfigs();
            this.logins = new MT2Logins();
            this.systemOptions = new MT2Systems();
            this.vehicleOffRoad = new VehicleOffRoad();
            this.isVOR = false;
            this.licensedForDocScanning = false;
            this.fuelUsageForPTO = 0;
            this.make = "";
            this.model = "";
            this.fuelUsageWhenIdling = 0;
            // Starts from TachoRuleSet.New rather than the enum's default member.
            this.tachoRuleSet = TachoRuleSet.New;
            this.depot = "";
            this.pelratiaNotes = "";
            this.autoSendManifests = false;
            this.navigationParameters = new VehicleNavigationParameters();
        }
        #endregion


        /// <summary>
        /// Appends two entries to UnitInputs and four to TemperatureInputs, all of them UnitInput
        /// objects. Nothing is cleared first, so a second call doubles the counts to four and
        /// eight.
        /// </summary>
        public void InitializeInputs()
        {
            this.unitInputs.Add(new UnitInput());
            this.unitInputs.Add(new UnitInput());
            this.temperatureInputs.Add(new UnitInput());
            this.temperatureInputs.Add(new UnitInput());
            this.temperatureInputs.Add(new UnitInput());
            this.temperatureInputs.Add(new UnitInput());
        }

        
        #region IVehicle methods
        /// <summary>
        /// Explicit interface member that passes reads and writes straight to the base IsNew. Code
        /// holding an IVehicle sees the same flag as the base class.
        /// </summary>
        bool IVehicle.IsNew
        {
            get { return base.IsNew; }
            set { base.IsNew = value; }
        }

        /// <summary>
        /// Raised by the LocationHistoryCheckState setter only when the value differs from the
        /// previous one.
        /// </summary>
        public event EventHandler LocationHistoryCheckStateChanged;

        bool locationHistoryCheckState;
        /// <summary>
        /// Stored in its own column, but unlike CheckState it raises no PropertyChanged. Only
        /// LocationHistoryCheckStateChanged reports a change here.
        /// </summary>
        public bool LocationHistoryCheckState
        {
            get
            {
                return locationHistoryCheckState;
            }
            set
            {
                // The old value is widened to bool? so it can be compared with the new bool; the
                // result is the same as a plain bool comparison.
                bool? oldValue = locationHistoryCheckState;
                locationHistoryCheckState = value;
                if (locationHistoryCheckState != oldValue)
                {
                    LocationHistoryCheckStateChanged?.Invoke(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// When true, Save and SaveSelectedState return at once without touching the table. Delete
        /// does not check it.
        /// </summary>
        bool isFleet;

        public bool IsFleet
        {
            get { return isFleet; }
            set { isFleet = value; }
        }

        /// <summary>
        /// Falls back to the fixed text "No fleet group" only when fleetGroup is null. The
        /// constructor creates a group, so this branch runs only after FleetGroup has been set to
        /// null.
        /// </summary>
        public string FleetName
        {
            get
            {
                if(this.fleetGroup != null)
                    return this.fleetGroup.GroupName;
                else
                    return "No fleet group";
            }
        }

        //start datahandling
        public static Vehicle Fetch(long id)
        {
            // Runs the fetch with no transaction by passing null to the overload below.
            return Fetch(id, null);
        }


        /// <summary>
        /// Reads the row whose ID matches, through the base class's generic Fetch. The
        /// transaction-taking overload is used only when a transaction is supplied.
        /// </summary>
        public static Vehicle Fetch(long id, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The id is passed as a parameter, not joined into the SQL text.
                command.CommandText = "SELECT * FROM Vehicles WHERE ID=@ID";
                DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = id;

                if (transaction == null)
                {
                    return Vehicle.Fetch<Vehicle>(command);
                }
                else
                {
                    return Vehicle.Fetch<Vehicle>(command, transaction);
                }
            }
        }


        /// <summary>
        /// Looks a vehicle up by registration. The value is encrypted before it is compared,
        /// because Save stores the registration encrypted.
        /// </summary>
        public static Vehicle FetchRegistration(string registration)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The registration index is not unique. With several matching rows, LIMIT 1
                // returns just one of them.
                command.CommandText = "SELECT * FROM Vehicles WHERE Registration=@Registration LIMIT 1";
                DatabaseCommand.Add(command.Parameters, "@Registration", SqlDbType.NVarChar).Value = Xamarin.Forms.DependencyService.Get<IEncryptionManager>().Encrypt(registration);
                return Vehicle.Fetch<Vehicle>(command);
            }
        }


        /// <summary>
        /// Inserts this vehicle as a new row, encrypting seven text fields for the write and
        /// restoring them afterwards. Failures are logged and thrown again to the caller.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Objects flagged IsFleet are never written; the method returns before anything is
                // encrypted.
                if (this.IsFleet)
                {
                    return;
                }
                // Encrypt runs outside the inner try. If it throws part-way, Decrypt does not run,
                // and the fields that were already encrypted stay encrypted.
                Encrypt();
                try
                {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // A plain INSERT on a table keyed by ID, so saving a vehicle whose Id already
                    // exists fails on the primary key. That error goes to the catch block below.
                    command.CommandText += "INSERT INTO Vehicles (ID, Registration, Description, IsTrailer, " +
                                           "FleetId, FleetName, CheckState, LocationHistoryCheckState, IsMT2Tracked, " +
                                           "TrackingBoxSerialNumber, IMEI, SimNumber, IsConfiguredForTachoIntegration, Telephone, " +
                                           "LicensedForSmartPhoneTracking, LicensedForSmartPhoneManifests, Depot) " +
                                           "VALUES (@ID, @Registration, @Description, @IsTrailer, " +
                                           "@FleetId, @FleetName, @CheckState, @LocationHistoryCheckState, @IsMT2Tracked, @TrackingBoxSerialNumber, @IMEI, @SimNumber, " +
                                           "@IsConfiguredForTachoIntegration, @Telephone, @LicensedForSmartPhoneTracking, @LicensedForSmartPhoneManifests, @Depot) ";

                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;
                    // Registration, Description, FleetName, TrackingBoxSerialNumber, SimNumber,
                    // Telephone and Depot are read here after Encrypt, so they are written
                    // encrypted.
                    DatabaseCommand.Add(command.Parameters, "@Registration", SqlDbType.NVarChar, 50).Value = this.Registration;
                    DatabaseCommand.Add(command.Parameters, "@Description", SqlDbType.NVarChar, 50).Value = this.Description;
                    DatabaseCommand.Add(command.Parameters, "@IsTrailer", SqlDbType.Bit).Value = this.IsTrailer;
                    // Reads FleetGroup without a null check, so a null FleetGroup throws here.
                    // Decrypt then runs in the finally block and the error is logged and rethrown.
                    DatabaseCommand.Add(command.Parameters, "@FleetId", SqlDbType.BigInt).Value = this.FleetGroup.Id;
                    DatabaseCommand.Add(command.Parameters, "@FleetName", SqlDbType.NVarChar, 50).Value = this.FleetGroup.GroupName;
                    DatabaseCommand.Add(command.Parameters, "@CheckState", SqlDbType.Bit).Value = this.CheckState;
                    DatabaseCommand.Add(command.Parameters, "@LocationHistoryCheckState", SqlDbType.Bit).Value = this.LocationHistoryCheckState;
                    DatabaseCommand.Add(command.Parameters, "@IsMT2Tracked", SqlDbType.Bit).Value = this.isMT2Tracked;
                    DatabaseCommand.Add(command.Parameters, "@TrackingBoxSerialNumber", SqlDbType.NVarChar, 50).Value = this.trackingBoxSerialNumber;
                    // Uses the Imei getter, which turns a null IMEI into "", so this NOT NULL
                    // column always gets a string.
                    DatabaseCommand.Add(command.Parameters, "@IMEI", SqlDbType.NVarChar, 50).Value = this.Imei;
                    DatabaseCommand.Add(command.Parameters, "@SimNumber", SqlDbType.NVarChar, 50).Value = this.simNumber;
                    DatabaseCommand.Add(command.Parameters, "@IsConfiguredForTachoIntegration", SqlDbType.Bit).Value = this.isConfiguredForTachoIntegration;
                    DatabaseCommand.Add(command.Parameters, "@Telephone", SqlDbType.NVarChar, 50).Value = this.telephone;
                    DatabaseCommand.Add(command.Parameters, "@LicensedForSmartPhoneTracking", SqlDbType.Bit).Value = this.licensedForSmartPhoneTracking;
                    DatabaseCommand.Add(command.Parameters, "@LicensedForSmartPhoneManifests", SqlDbType.Bit).Value = this.licensedForSmartPhoneManifests;
                    DatabaseCommand.Add(command.Parameters, "@Depot", SqlDbType.NVarChar, 6).Value = this.Depot;

                    // Runs inside the base object's Transaction, so the row is committed or rolled
                    // back with the rest of that transaction.
                    DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
                }
                }
                finally
                {
                // This restores the values Encrypt replaced, so callers see plain text again after
                // saving, whether or not the insert throws. It must decrypt exactly the same fields
                // Encrypt encrypted.
                Decrypt();
                }
            }
            catch (Exception ex)
            {
                // By the time this runs, the finally block has already decrypted the fields. The
                // logged error is then thrown on to the caller.
                ErrorLogger.WriteLog(ex);
                throw ex;
            }
        }


        /// <summary>
        /// Builds an INSERT for one vehicle serialized as XML, using SqlHelper. The map pairs each
        /// property path with the type to read it as, and lists the same fields, in the same order,
        /// as Save's column list. "FleetGroup.Id" and "FleetGroup.GroupName" name values nested
        /// under the FleetGroup element.
        /// </summary>
        public static string GenerateInsert(XElement vehicle)
        {
            var rows = new Dictionary<object, Type>
                {
                    { "Id", typeof(long) },
                    { "Registration", typeof(string) },
                    { "Description", typeof(string) },
                    { "IsTrailer", typeof(bool) },
                    { "FleetGroup.Id", typeof(long) },
                    { "FleetGroup.GroupName", typeof(string) },
                    { "CheckState", typeof(bool) },
                    { "LocationHistoryCheckState", typeof(bool) },
                    { "IsMT2Tracked", typeof(bool) },
                    { "TrackingBoxSerialNumber", typeof(string) },
                    { "Imei", typeof(string) },
                    { "SimNumber", typeof(string) },
                    { "IsConfiguredForTachoIntegration", typeof(bool) },
                    { "Telephone", typeof(string) },
                    { "LicensedForSmartPhoneTracking", typeof(bool) },
                    { "LicensedForSmartPhoneManifests", typeof(bool) },
                    { "Depot", typeof(string) }
                };
            return SqlHelper.GenerateInsert(vehicle, rows);
        }


        /// <summary>
        /// Writes only CheckState to the existing row with this Id. If no row matches, the UPDATE
        /// changes nothing and no error is raised. Objects flagged IsFleet are skipped.
        /// </summary>
        public void SaveSelectedState()
        {
            try
            {
                if (this.IsFleet)
                {
                    return;
                }
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "UPDATE Vehicles SET CheckState = @CheckState WHERE ID = @ID;";
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;
                    // Uses the field, so a value set with SetCheckState is saved even though no
                    // event was raised.
                    DatabaseCommand.Add(command.Parameters, "@CheckState", SqlDbType.Bit).Value = this.checkState;
                    DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Removes the row with this Id inside the base Transaction. No IsFleet check is made, and
        /// deleting an Id that is not in the table changes nothing.
        /// </summary>
        public void Delete()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "DELETE FROM Vehicles WHERE ID=@ID;";
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;
                    DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Fills the seventeen stored fields from the current reader row. Text values are taken as
        /// stored, and nothing here decrypts them. Registration goes through its setter, while
        /// every other field is written directly, bypassing the change gate and notifications.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {         
            this.Id = DataField.GetValue<long>(reader["ID"]);
            this.Registration = DataField.GetValue<string>(reader["Registration"]);
            this.vehicleDesc = DataField.GetValue<string>(reader["Description"]);
            this.isTrailer = DataField.GetValue<bool>(reader["IsTrailer"]);
            // Changes the existing FleetGroup object in place. A clone that shares this group sees
            // the new Id and name as well.
            this.fleetGroup.Id = DataField.GetValue<long>(reader["FleetId"]);
            this.fleetGroup.GroupName = DataField.GetValue<string>(reader["FleetName"]);
            this.checkState = DataField.GetValue<bool>(reader["CheckState"]);
            this.locationHistoryCheckState = DataField.GetValue<bool>(reader["LocationHistoryCheckState"]);
            this.isMT2Tracked = DataField.GetValue<bool>(reader["IsMT2Tracked"]);
            this.trackingBoxSerialNumber = DataField.GetValue<string>(reader["TrackingBoxSerialNumber"]);
            this.iMEI = DataField.GetValue<string>(reader["IMEI"]);
            this.simNumber = DataField.GetValue<string>(reader["SimNumber"]);
            this.isConfiguredForTachoIntegration = DataField.GetValue<bool>(reader["IsConfiguredForTachoIntegration"]);
            this.telephone = DataField.GetValue<string>(reader["Telephone"]);
            this.licensedForSmartPhoneTracking = DataField.GetValue<bool>(reader["LicensedForSmartPhoneTracking"]);
            this.licensedForSmartPhoneManifests = DataField.GetValue<bool>(reader["LicensedForSmartPhoneManifests"]);
            this.depot = DataField.GetValue<string>(reader["Depot"]);
        }


        /// <summary>
        /// Reads only ID, Registration, FleetName and IsTrailer. Every other field keeps the value
        /// it had before, such as the constructor defaults.
        /// </summary>
        public override void ShortLoadFromReader(IDataReader reader)
        {
            //only load necessary data
            this.Id = DataField.GetValue<long>(reader["ID"]);
            this.Registration = DataField.GetValue<string>(reader["Registration"]);
            this.fleetGroup.GroupName = DataField.GetValue<string>(reader["FleetName"]);
            this.isTrailer = DataField.GetValue<bool>(reader["IsTrailer"]);
        }


        /// <summary>
        /// Replaces the seven text fields with their encrypted form, using the setters so each
        /// assignment passes the change gate. Decrypt must undo exactly the same fields, because
        /// Save calls the two as a pair.
        /// </summary>
        public override void Encrypt()
        {
            // The encryption service is resolved from DependencyService each time a field is
            // encrypted; the same service has to be used by Decrypt and FetchRegistration.
            this.Registration = DependencyService.Get<IEncryptionManager>().Encrypt(this.Registration);
            this.Description = DependencyService.Get<IEncryptionManager>().Encrypt(this.Description);
            this.fleetGroup.GroupName = DependencyService.Get<IEncryptionManager>().Encrypt(this.fleetGroup.GroupName);
            this.TrackingBoxSerialNumber = DependencyService.Get<IEncryptionManager>().Encrypt(this.TrackingBoxSerialNumber);
            this.SimNumber = DependencyService.Get<IEncryptionManager>().Encrypt(this.SimNumber);
            this.Telephone = DependencyService.Get<IEncryptionManager>().Encrypt(this.Telephone);
            this.Depot = DependencyService.Get<IEncryptionManager>().Encrypt(this.Depot);
        }


        /// <summary>
        /// Undoes Encrypt for the same seven fields. Running it on values that were never encrypted
        /// passes plain text to the service's Decrypt.
        /// </summary>
        public override void Decrypt()
        {
            this.Registration = DependencyService.Get<IEncryptionManager>().Decrypt(this.Registration);
            this.Description = DependencyService.Get<IEncryptionManager>().Decrypt(this.Description);
            this.fleetGroup.GroupName = DependencyService.Get<IEncryptionManager>().Decrypt(this.fleetGroup.GroupName);
            this.TrackingBoxSerialNumber = DependencyService.Get<IEncryptionManager>().Decrypt(this.TrackingBoxSerialNumber);
            this.SimNumber = DependencyService.Get<IEncryptionManager>().Decrypt(this.SimNumber);
            this.Telephone = DependencyService.Get<IEncryptionManager>().Decrypt(this.Telephone);
            this.Depot = DependencyService.Get<IEncryptionManager>().Decrypt(this.Depot);
        }


        /// <summary>
        /// Every column is NOT NULL except Depot. Save must therefore supply non-null values for
        /// the other sixteen: the constructor defaults cover most of them, and the Imei getter
        /// covers IMEI.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE Vehicles (" +
                   "ID BIGINT NOT NULL," +
                   "Registration VARCHAR(50) NOT NULL," +
                   "Description VARCHAR(50) NOT NULL," +
                   "IsTrailer BIT NOT NULL," +
                   "FleetId BIGINT NOT NULL," +
                   "FleetName VARCHAR(50) NOT NULL," +
                   "CheckState BIT NOT NULL," +
                   "LocationHistoryCheckState BIT NOT NULL," +
                   " IsMT2Tracked BIT NOT NULL," +
                   "TrackingBoxSerialNumber VARCHAR(50) NOT NULL," +
                   " IMEI VARCHAR(50) NOT NULL," +
                   " SimNumber VARCHAR(50) NOT NULL," +
                   " IsConfiguredForTachoIntegration BIT NOT NULL," +
                   " Telephone VARCHAR(50) NOT NULL," +
                   " LicensedForSmartPhoneTracking BIT NOT NULL," +
                   " LicensedForSmartPhoneManifests BIT NOT NULL," +
                   " Depot VARCHAR(6), " +
                   "PRIMARY KEY (Id)" +
                   ")";
        }


        /// <summary>
        /// Returns two CREATE INDEX statements in one string, separated by a semicolon. The indexes
        /// are on Registration and FleetName and neither is unique, so duplicate registrations are
        /// allowed.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_Vehicles_Registration] ON [Vehicles] ([Registration] ASC);" +
                   "CREATE INDEX [IX_Vehicles_FleetName] ON [Vehicles] ([FleetName] ASC);";
                    
        }


        /// <summary>
        /// Deletes every row but keeps the table and its indexes.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM Vehicles;";
        }
        
        /// <summary>
        /// Picks "trailer.png" when the vehicle is a trailer and "truck.png" otherwise, then loads
        /// that image through the client cache. Changing IsTrailer raises no notification for this
        /// property.
        /// </summary>
        [XmlIgnore()]
        public ImageSource VehicleImage
        {
            get
            {
                var item = "truck.png";
                if (this.isTrailer)
                    item = "trailer.png";
                return ClientDataCache.FetchImage(item);
            }
        }
        #endregion

    }
}
