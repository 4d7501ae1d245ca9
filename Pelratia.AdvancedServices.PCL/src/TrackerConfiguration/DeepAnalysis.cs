using System;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    /// <summary>
    ///     One record of analysis.
    /// </summary>
    public class DeepAnalysis : CompanyDataObject
    {
        /// <summary>
        /// One tracker diagnostic record for a vehicle. It is held in memory only; no load or save
        /// code is shown here.
        /// </summary>
        private string registration;
        private string description;
        private long unitId;
        private string fleetName;
        private double odometer;
        private double totalFuelUsed;
        private double fuelLevel1;
        /// <summary>
        /// Every DateTime? field here starts as null, meaning no time has been recorded. Code that
        /// reads these fields must allow for null.
        /// </summary>
        private DateTime? lastReported;
        private DateTime? cANLastReceived;
        private DateTime? j1587LastReceived;
        private DateTime? ignitionLastChanged;
        private DateTime? lastIgnitionOn;
        /// <summary>
        /// The field name is spelled as it stands in the property and in the string
        /// "LastIgnitinoOff". Renaming either one changes the key that listeners receive.
        /// </summary>
        private DateTime? lastIgnitinoOff;
        private DateTime? lastCardIn;
        private DateTime? lastCardOut;
        private DateTime? lastBehaviourData;
        private string canType;
        private string auxCanType;
        /// <summary>
        /// Held as a long, so leading zeros in the source value are not kept.
        /// </summary>
        private long imei;
        private string driverBandLogLevel;
        private string driverBehaviourType;
        private double engineSpeedBandLimit1;
        private double engineSpeedBandLimit2;
        private double engineSpeedBandLimit3;
        private double engineSpeedBandLimit4;
        private string softwareMajor;
        private string softwareMinor;
        private string cANMissing;
        private string tachoType;
        /// <summary>
        /// A plain int that starts at 0, so an unset value cannot be told apart from a real zero.
        /// </summary>
        private int tachoStartLife;
        /// <summary>
        /// Tacho counters are kept as strings, so they sort and compare as text rather than as
        /// numbers.
        /// </summary>
        private string tachoReads;
        private string tachoErrors;
        private string tachoCheckSumErrors;
        private DateTime? tachoLastChanged;
        private string notes;
        /// <summary>
        /// Nullable, so a record can exist without a tracking box. It stays null until it is set.
        /// </summary>
        private long? trackingBoxId;
        private string serialNumber;
        private DateTime? lastServerTime;
        private string idleDefeatType;
        private string idleDefeatEngineSpeed;
        private string tachoRegistration;
        private string pelratiaNotes;

        /// <summary>
        ///     Gets or sets the registration.
        /// </summary>
        /// <value>The registration.</value>
        public string Registration
        {
            get { return registration; }
            set
            {
                // Every setter follows the same order: the field changes only if
                // OnPropertyChanging accepts the value, then it is validated, then the change is
                // announced.
                if (OnPropertyChanging(registration, value))
                {
                    registration = value;
                    OnValidateProperty("Registration");
                    OnPropertyChanged("Registration");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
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
        ///     Gets or sets the unit identifier.
        /// </summary>
        /// <value>The unit identifier.</value>
        public long UnitId
        {
            get { return unitId; }
            set
            {
                // UnitId is not nullable, so an unset unit reads as 0.
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the name of the fleet.
        /// </summary>
        /// <value>The name of the fleet.</value>
        public string FleetName
        {
            get { return fleetName; }
            set
            {
                if (OnPropertyChanging(fleetName, value))
                {
                    fleetName = value;
                    OnValidateProperty("FleetName");
                    OnPropertyChanged("FleetName");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the odometer.
        /// </summary>
        /// <value>The odometer.</value>
        public double Odometer
        {
            get { return odometer; }
            set
            {
                // The numeric readings start at 0.0 and have no range checks, so negative or very
                // large values are stored as given.
                if (OnPropertyChanging(odometer, value))
                {
                    odometer = value;
                    OnValidateProperty("Odometer");
                    OnPropertyChanged("Odometer");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the total fuel used.
        /// </summary>
        /// <value>The total fuel used.</value>
        public double TotalFuelUsed
        {
            get { return totalFuelUsed; }
            set
            {
                if (OnPropertyChanging(totalFuelUsed, value))
                {
                    totalFuelUsed = value;
                    OnValidateProperty("TotalFuelUsed");
                    OnPropertyChanged("TotalFuelUsed");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the fuel level1.
        /// </summary>
        /// <value>The fuel level1.</value>
        public double FuelLevel1
        {
            get { return fuelLevel1; }
            set
            {
                if (OnPropertyChanging(fuelLevel1, value))
                {
                    fuelLevel1 = value;
                    OnValidateProperty("FuelLevel1");
                    OnPropertyChanged("FuelLevel1");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the last reported.
        /// </summary>
        /// <value>The last reported.</value>
        public DateTime? LastReported
        {
            get { return lastReported; }
            set
            {
                if (OnPropertyChanging(lastReported, value))
                {
                    lastReported = value;
                    OnValidateProperty("LastReported");
                    OnPropertyChanged("LastReported");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the CAN last received.
        /// </summary>
        /// <value>The CAN last received.</value>
        public DateTime? CANLastReceived
        {
            get { return cANLastReceived; }
            set
            {
                if (OnPropertyChanging(cANLastReceived, value))
                {
                    cANLastReceived = value;
                    OnValidateProperty("CANLastReceived");
                    OnPropertyChanged("CANLastReceived");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the J1587 last received.
        /// </summary>
        /// <value>The J1587 last received.</value>
        public DateTime? J1587LastReceived
        {
            get { return j1587LastReceived; }
            set
            {
                if (OnPropertyChanging(j1587LastReceived, value))
                {
                    j1587LastReceived = value;
                    OnValidateProperty("J1587LastReceived");
                    OnPropertyChanged("J1587LastReceived");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the ignition last changed.
        /// </summary>
        /// <value>The ignition last changed.</value>
        public DateTime? IgnitionLastChanged
        {
            get { return ignitionLastChanged; }
            set
            {
                if (OnPropertyChanging(ignitionLastChanged, value))
                {
                    ignitionLastChanged = value;
                    OnValidateProperty("IgnitionLastChanged");
                    OnPropertyChanged("IgnitionLastChanged");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the last ignition on.
        /// </summary>
        /// <value>The last ignition on.</value>
        public DateTime? LastIgnitionOn
        {
            get { return lastIgnitionOn; }
            set
            {
                if (OnPropertyChanging(lastIgnitionOn, value))
                {
                    lastIgnitionOn = value;
                    OnValidateProperty("LastIgnitionOn");
                    OnPropertyChanged("LastIgnitionOn");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the last ignitino off.
        /// </summary>
        /// <value>The last ignitino off.</value>
        public DateTime? LastIgnitinoOff
        {
            get { return lastIgnitinoOff; }
            set
            {
                // The string passed here must match the property name exactly, including its
                // spelling, for bindings to pick up the change.
                if (OnPropertyChanging(lastIgnitinoOff, value))
                {
                    lastIgnitinoOff = value;
                    OnValidateProperty("LastIgnitinoOff");
                    OnPropertyChanged("LastIgnitinoOff");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the last card in.
        /// </summary>
        /// <value>The last card in.</value>
        public DateTime? LastCardIn
        {
            get { return lastCardIn; }
            set
            {
                if (OnPropertyChanging(lastCardIn, value))
                {
                    lastCardIn = value;
                    OnValidateProperty("LastCardIn");
                    OnPropertyChanged("LastCardIn");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the last card out.
        /// </summary>
        /// <value>The last card out.</value>
        public DateTime? LastCardOut
        {
            get { return lastCardOut; }
            set
            {
                if (OnPropertyChanging(lastCardOut, value))
                {
                    lastCardOut = value;
                    OnValidateProperty("LastCardOut");
                    OnPropertyChanged("LastCardOut");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the last behaviour data.
        /// </summary>
        /// <value>The last behaviour data.</value>
        public DateTime? LastBehaviourData
        {
            get { return lastBehaviourData; }
            set
            {
                if (OnPropertyChanging(lastBehaviourData, value))
                {
                    lastBehaviourData = value;
                    OnValidateProperty("LastBehaviourData");
                    OnPropertyChanged("LastBehaviourData");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the type of the can.
        /// </summary>
        /// <value>The type of the can.</value>
        public string CanType
        {
            get { return canType; }
            set
            {
                if (OnPropertyChanging(canType, value))
                {
                    canType = value;
                    OnValidateProperty("CanType");
                    OnPropertyChanged("CanType");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the type of the aux can.
        /// </summary>
        /// <value>The type of the aux can.</value>
        public string AuxCanType
        {
            get { return auxCanType; }
            set
            {
                if (OnPropertyChanging(auxCanType, value))
                {
                    auxCanType = value;
                    OnValidateProperty("AuxCanType");
                    OnPropertyChanged("AuxCanType");
                }
            }
        }

        public long Imei
        {
            get { return imei; }
            set
            {
                if (OnPropertyChanging(imei, value))
                {
                    // Imei has no doc comment but follows the same accept, store, validate and
                    // notify order as the other setters.
                    imei = value;
                    OnValidateProperty("Imei");
                    OnPropertyChanged("Imei");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the driver band log level.
        /// </summary>
        /// <value>The driver band log level.</value>
        public string DriverBandLogLevel
        {
            get { return driverBandLogLevel; }
            set
            {
                if (OnPropertyChanging(driverBandLogLevel, value))
                {
                    driverBandLogLevel = value;
                    OnValidateProperty("DriverBandLogLevel");
                    OnPropertyChanged("DriverBandLogLevel");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the type of the driver behaviour.
        /// </summary>
        /// <value>The type of the driver behaviour.</value>
        public string DriverBehaviourType
        {
            get { return driverBehaviourType; }
            set
            {
                if (OnPropertyChanging(driverBehaviourType, value))
                {
                    driverBehaviourType = value;
                    OnValidateProperty("DriverBehaviourType");
                    OnPropertyChanged("DriverBehaviourType");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the engine speed band limit1.
        /// </summary>
        /// <value>The engine speed band limit1.</value>
        public double EngineSpeedBandLimit1
        {
            get { return engineSpeedBandLimit1; }
            set
            {
                // The four band limits are independent doubles. No ordering between them is
                // enforced, so limit1 may be greater than limit4.
                if (OnPropertyChanging(engineSpeedBandLimit1, value))
                {
                    engineSpeedBandLimit1 = value;
                    OnValidateProperty("EngineSpeedBandLimit1");
                    OnPropertyChanged("EngineSpeedBandLimit1");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the engine speed band limit2.
        /// </summary>
        /// <value>The engine speed band limit2.</value>
        public double EngineSpeedBandLimit2
        {
            get { return engineSpeedBandLimit2; }
            set
            {
                if (OnPropertyChanging(engineSpeedBandLimit2, value))
                {
                    engineSpeedBandLimit2 = value;
                    OnValidateProperty("EngineSpeedBandLimit2");
                    OnPropertyChanged("EngineSpeedBandLimit2");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the engine speed band limit3.
        /// </summary>
        /// <value>The engine speed band limit3.</value>
        public double EngineSpeedBandLimit3
        {
            get { return engineSpeedBandLimit3; }
            set
            {
                if (OnPropertyChanging(engineSpeedBandLimit3, value))
                {
                    engineSpeedBandLimit3 = value;
                    OnValidateProperty("EngineSpeedBandLimit3");
                    OnPropertyChanged("EngineSpeedBandLimit3");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the engine speed band limit4.
        /// </summary>
        /// <value>The engine speed band limit4.</value>
        public double EngineSpeedBandLimit4
        {
            get { return engineSpeedBandLimit4; }
            set
            {
                if (OnPropertyChanging(engineSpeedBandLimit4, value))
                {
                    engineSpeedBandLimit4 = value;
                    OnValidateProperty("EngineSpeedBandLimit4");
                    OnPropertyChanged("EngineSpeedBandLimit4");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the software major.
        /// </summary>
        /// <value>The software major.</value>
        public string SoftwareMajor
        {
            get { return softwareMajor; }
            set
            {
                if (OnPropertyChanging(softwareMajor, value))
                {
                    softwareMajor = value;
                    OnValidateProperty("SoftwareMajor");
                    OnPropertyChanged("SoftwareMajor");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the software minor.
        /// </summary>
        /// <value>The software minor.</value>
        public string SoftwareMinor
        {
            get { return softwareMinor; }
            set
            {
                if (OnPropertyChanging(softwareMinor, value))
                {
                    softwareMinor = value;
                    OnValidateProperty("SoftwareMinor");
                    OnPropertyChanged("SoftwareMinor");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the CAN missing.
        /// </summary>
        /// <value>The CAN missing.</value>
        public string CANMissing
        {
            get { return cANMissing; }
            set
            {
                if (OnPropertyChanging(cANMissing, value))
                {
                    cANMissing = value;
                    OnValidateProperty("CANMissing");
                    OnPropertyChanged("CANMissing");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the type of the tacho.
        /// </summary>
        /// <value>The type of the tacho.</value>
        public string TachoType
        {
            get { return tachoType; }
            set
            {
                if (OnPropertyChanging(tachoType, value))
                {
                    tachoType = value;
                    OnValidateProperty("TachoType");
                    OnPropertyChanged("TachoType");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the tacho start life.
        /// </summary>
        /// <value>The tacho start life.</value>
        public int TachoStartLife
        {
            get { return tachoStartLife; }
            set
            {
                // A change is announced only when OnPropertyChanging accepts the new value, so
                // setting the same value may raise no notification.
                if (OnPropertyChanging(tachoStartLife, value))
                {
                    tachoStartLife = value;
                    OnValidateProperty("TachoStartLife");
                    OnPropertyChanged("TachoStartLife");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the tacho reads.
        /// </summary>
        /// <value>The tacho reads.</value>
        public string TachoReads
        {
            get { return tachoReads; }
            set
            {
                if (OnPropertyChanging(tachoReads, value))
                {
                    tachoReads = value;
                    OnValidateProperty("TachoReads");
                    OnPropertyChanged("TachoReads");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the tacho errors.
        /// </summary>
        /// <value>The tacho errors.</value>
        public string TachoErrors
        {
            get { return tachoErrors; }
            set
            {
                if (OnPropertyChanging(tachoErrors, value))
                {
                    tachoErrors = value;
                    OnValidateProperty("TachoErrors");
                    OnPropertyChanged("TachoErrors");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the tacho check sum errors.
        /// </summary>
        /// <value>The tacho check sum errors.</value>
        public string TachoCheckSumErrors
        {
            get { return tachoCheckSumErrors; }
            set
            {
                if (OnPropertyChanging(tachoCheckSumErrors, value))
                {
                    tachoCheckSumErrors = value;
                    OnValidateProperty("TachoCheckSumErrors");
                    OnPropertyChanged("TachoCheckSumErrors");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the tacho last changed.
        /// </summary>
        /// <value>The tacho last changed.</value>
        public DateTime? TachoLastChanged
        {
            get { return tachoLastChanged; }
            set
            {
                if (OnPropertyChanging(tachoLastChanged, value))
                {
                    tachoLastChanged = value;
                    OnValidateProperty("TachoLastChanged");
                    OnPropertyChanged("TachoLastChanged");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the notes.
        /// </summary>
        /// <value>The notes.</value>
        public string Notes
        {
            get { return notes; }
            set
            {
                if (OnPropertyChanging(notes, value))
                {
                    notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the tracking box identifier.
        /// </summary>
        /// <value>The tracking box identifier.</value>
        public long? TrackingBoxId
        {
            get { return trackingBoxId; }
            set
            {
                // Assigning null goes through the same accept, validate and notify steps as any
                // other value.
                if (OnPropertyChanging(trackingBoxId, value))
                {
                    trackingBoxId = value;
                    OnValidateProperty("TrackingBoxId");
                    OnPropertyChanged("TrackingBoxId");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
        public string SerialNumber
        {
            get { return serialNumber; }
            set
            {
                if (OnPropertyChanging(serialNumber, value))
                {
                    serialNumber = value;
                    OnValidateProperty("SerialNumber");
                    OnPropertyChanged("SerialNumber");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the last server time.
        /// </summary>
        /// <value>The last server time.</value>
        public DateTime? LastServerTime
        {
            get { return lastServerTime; }
            set
            {
                if (OnPropertyChanging(lastServerTime, value))
                {
                    lastServerTime = value;
                    OnValidateProperty("LastServerTime");
                    OnPropertyChanged("LastServerTime");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the type of the idle defeat.
        /// </summary>
        /// <value>The type of the idle defeat.</value>
        public string IdleDefeatType
        {
            get { return idleDefeatType; }
            set
            {
                if (OnPropertyChanging(idleDefeatType, value))
                {
                    idleDefeatType = value;
                    OnValidateProperty("IdleDefeatType");
                    OnPropertyChanged("IdleDefeatType");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the idle defeat engine speed.
        /// </summary>
        /// <value>The idle defeat engine speed.</value>
        public string IdleDefeatEngineSpeed
        {
            get { return idleDefeatEngineSpeed; }
            set
            {
                if (OnPropertyChanging(idleDefeatEngineSpeed, value))
                {
                    // Engine speed is stored as a string here, unlike the double band limits, so
                    // the two cannot be compared without parsing.
                    idleDefeatEngineSpeed = value;
                    OnValidateProperty("IdleDefeatEngineSpeed");
                    OnPropertyChanged("IdleDefeatEngineSpeed");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the tacho registration.
        /// </summary>
        /// <value>The tacho registration.</value>
        public string TachoRegistration
        {
            get { return tachoRegistration; }
            set
            {
                if (OnPropertyChanging(tachoRegistration, value))
                {
                    tachoRegistration = value;
                    OnValidateProperty("TachoRegistration");
                    OnPropertyChanged("TachoRegistration");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the pelratia notes.
        /// </summary>
        /// <value>The pelratia notes.</value>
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
        /// <summary>
        ///     Initializes a new instance of the <see cref="DeepAnalysis"/> class.
        /// </summary>
        public DeepAnalysis()
        {
            // Only the string fields are reset to "". Numbers stay at 0, and every DateTime? and
            // TrackingBoxId stay null until they are assigned.
            registration = "";
            description = "";
            fleetName = "";
            canType = "";
            auxCanType = "";
            driverBandLogLevel = "";
            driverBehaviourType = "";
            softwareMajor = "";
            softwareMinor = "";
            cANMissing = "";
            tachoType = "";
            tachoReads = "";
            tachoErrors = "";
            tachoCheckSumErrors = "";
            serialNumber = "";
            idleDefeatType = "";
            idleDefeatEngineSpeed = "";
            tachoRegistration = "";
            pelratiaNotes = "";
        }
    }
}
