/*
 * Holds one unit's arrival estimate between two points as a bindable data object. It carries
 * identifiers for the unit, route, stop, geofence, load and stage, along with speeds, distances,
 * remaining time, odometer readings, the current position and the crossing record. Every property
 * setter follows one pattern: it passes the old and new value to OnPropertyChanging and continues
 * only when that returns true. It then stores the value, runs OnValidateProperty and raises
 * OnPropertyChanged, with both calls naming the property itself. No member computes anything from
 * another, so each value is just what a caller last set. The collection type adds no members
 * beyond a constructor.
 */
using Newtonsoft.Json;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Arrival estimate for one unit between two points, with distances, times, odometer readings
    /// and crossing details.
    /// </summary>
    public class UnitETAFromAToB : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        /// <summary>
        /// Backing field for UnitId. Starts at 0 and is written only through the setter in this
        /// class, so each change goes through the changing, validation and changed steps.
        /// </summary>
        long unitId;
        public long UnitId
        {
            get
            {
                return unitId;
            }
            set
            {
                // OnPropertyChanging gets the old value first and the new value second. A false
                // result skips the assignment, the validation and the notification, so a rejected
                // write leaves no trace and raises no event.
                if (OnPropertyChanging(unitId, value))
                {
                    // The field is stored before OnValidateProperty runs, so any validation that
                    // reads UnitId sees the new value rather than the old one.
                    unitId = value;
                    OnValidateProperty("UnitId");
                    // Raised last, after the store and validation, so a listener reacting to the
                    // event reads the value already in place.
                    OnPropertyChanged("UnitId");
                }
            }
        }

        string vehicleRegistration;
        public string VehicleRegistration
        {
            get
            {
                return vehicleRegistration;
            }
            set
            {
                // The string is passed through unchanged: no trimming or case change happens in
                // this setter, so " AB12" and "ab12" are stored as different values.
                if (OnPropertyChanging(vehicleRegistration, value))
                {
                    vehicleRegistration = value;
                    OnValidateProperty("VehicleRegistration");
                    OnPropertyChanged("VehicleRegistration");
                }
            }
        }

        /// <summary>
        /// Route and stop ids are plain longs and nothing in this class ties one to the other. Both
        /// read 0 until a caller sets them.
        /// </summary>
        long eTARouteId;
        public long ETARouteId
        {
            get
            {
                return eTARouteId;
            }
            set
            {
                if (OnPropertyChanging(eTARouteId, value))
                {
                    eTARouteId = value;
                    OnValidateProperty("ETARouteId");
                    OnPropertyChanged("ETARouteId");
                }
            }
        }

        long eTAStopId;
        public long ETAStopId
        {
            get
            {
                return eTAStopId;
            }
            set
            {
                if (OnPropertyChanging(eTAStopId, value))
                {
                    eTAStopId = value;
                    OnValidateProperty("ETAStopId");
                    OnPropertyChanged("ETAStopId");
                }
            }
        }

        Speed speed;
        public Speed Speed
        {
            get
            {
                return speed;
            }
            set
            {
                // Like the other setters, this one validates and raises PropertyChanged, so
                // screens bound to Speed are refreshed when it is replaced.
                if (OnPropertyChanging(speed, value))
                {
                    // Replacing Speed swaps the whole object, so this notification fires only for
                    // a new reference. Edits made to properties inside the current Speed instance
                    // never pass through this setter.
                    speed = value;
                    OnValidateProperty("Speed");
                    OnPropertyChanged("Speed");
                }
            }
        }

        /// <summary>
        /// Overall and rolling averages are held in two separate AverageSpeed objects, and neither
        /// is derived from the other here.
        /// </summary>
        AverageSpeed activityAverageSpeed;
        public AverageSpeed ActivityAverageSpeed
        {
            get
            {
                return activityAverageSpeed;
            }
            set
            {
                if (OnPropertyChanging(activityAverageSpeed, value))
                {
                    activityAverageSpeed = value;
                    OnValidateProperty("ActivityAverageSpeed");
                    OnPropertyChanged("ActivityAverageSpeed");
                }
            }
        }

        AverageSpeed activityRollingAverageSpeed;
        public AverageSpeed ActivityRollingAverageSpeed
        {
            get
            {
                return activityRollingAverageSpeed;
            }
            set
            {
                if (OnPropertyChanging(activityRollingAverageSpeed, value))
                {
                    // Assigning null replaces the default instance the constructor created, so
                    // readers must handle a null ActivityRollingAverageSpeed after such a write.
                    activityRollingAverageSpeed = value;
                    OnValidateProperty("ActivityRollingAverageSpeed");
                    OnPropertyChanged("ActivityRollingAverageSpeed");
                }
            }
        }

        /// <summary>
        /// Two distances are kept, DistanceP1toP2 and RouteDistanceP1toP2; the shown code does not
        /// relate them, so keep them separate.
        /// </summary>
        double distanceP1toP2;
        public double DistanceP1toP2
        {
            get
            {
                return distanceP1toP2;
            }
            set
            {
                if (OnPropertyChanging(distanceP1toP2, value))
                {
                    distanceP1toP2 = value;
                    OnValidateProperty("DistanceP1toP2");
                    OnPropertyChanged("DistanceP1toP2");
                }
            }
        }

        double routeDistanceP1toP2;
        public double RouteDistanceP1toP2
        {
            get
            {
                return routeDistanceP1toP2;
            }
            set
            {
                // Like the straight-line distance, this value has no range check in the setter. A
                // negative value is stored unless OnPropertyChanging or validation rejects it.
                if (OnPropertyChanging(routeDistanceP1toP2, value))
                {
                    routeDistanceP1toP2 = value;
                    OnValidateProperty("RouteDistanceP1toP2");
                    OnPropertyChanged("RouteDistanceP1toP2");
                }
            }
        }

        /// <summary>
        /// Nullable: null means no ETA has been supplied, and the constructor leaves it null.
        /// </summary>
        System.DateTime? eTA;
        public System.DateTime? ETA
        {
            get
            {
                return eTA;
            }
            set
            {
                if (OnPropertyChanging(eTA, value))
                {
                    eTA = value;
                    OnValidateProperty("ETA");
                    OnPropertyChanged("ETA");
                }
            }
        }

        /// <summary>
        /// The ISO_ strings are stored apart from their DateTime values and are never derived from
        /// or synced with them here; set both when both are needed.
        /// </summary>
        string iso_eTA;
        /// <summary>
        /// Stands for = ISO Date eTA = ISO Date ETA
        /// </summary>
        public string ISO_ETA
        {
            get
            {
                return iso_eTA;
            }
            set
            {
                // This setter does not parse the string, so any text, including one that disagrees
                // with ETA, is stored as given.
                if (OnPropertyChanging(iso_eTA, value))
                {
                    iso_eTA = value;
                    OnValidateProperty("ISO_ETA");
                    OnPropertyChanged("ISO_ETA");
                }
            }
        }

        double estimatedDistanceRemaining;
        public double EstimatedDistanceRemaining
        {
            get
            {
                return estimatedDistanceRemaining;
            }
            set
            {
                // Remaining distance and remaining driving time are set independently. Lowering
                // one does not update the other, so callers must set both to keep them consistent.
                if (OnPropertyChanging(estimatedDistanceRemaining, value))
                {
                    estimatedDistanceRemaining = value;
                    OnValidateProperty("EstimatedDistanceRemaining");
                    OnPropertyChanged("EstimatedDistanceRemaining");
                }
            }
        }

        double estimatedDrivingTimeRemaining;
        public double EstimatedDrivingTimeRemaining
        {
            get
            {
                return estimatedDrivingTimeRemaining;
            }
            set
            {
                if (OnPropertyChanging(estimatedDrivingTimeRemaining, value))
                {
                    estimatedDrivingTimeRemaining = value;
                    OnValidateProperty("EstimatedDrivingTimeRemaining");
                    OnPropertyChanged("EstimatedDrivingTimeRemaining");
                }
            }
        }

        double turnaroundTime;
        public double TurnaroundTime
        {
            get
            {
                return turnaroundTime;
            }
            set
            {
                // Plain double with no default other than 0, so a turnaround that was never set
                // reads as 0 and looks the same as a real zero.
                if (OnPropertyChanging(turnaroundTime, value))
                {
                    turnaroundTime = value;
                    OnValidateProperty("TurnaroundTime");
                    OnPropertyChanged("TurnaroundTime");
                }
            }
        }

        System.DateTime? timeStarted;
        public System.DateTime? TimeStarted
        {
            get
            {
                return timeStarted;
            }
            set
            {
                // TimeStarted, LastEventTime and their ISO strings are separate fields. Setting a
                // DateTime here leaves ISO_TimeStarted untouched.
                if (OnPropertyChanging(timeStarted, value))
                {
                    timeStarted = value;
                    OnValidateProperty("TimeStarted");
                    OnPropertyChanged("TimeStarted");
                }
            }
        }

        string iso_timeStarted;
        /// <summary>
        /// Stands for = ISO Date TimeStarted = ISO Date TimeStarted
        /// </summary>
        public string ISO_TimeStarted
        {
            get
            {
                return iso_timeStarted;
            }
            set
            {
                if (OnPropertyChanging(iso_timeStarted, value))
                {
                    iso_timeStarted = value;
                    OnValidateProperty("ISO_TimeStarted");
                    OnPropertyChanged("ISO_TimeStarted");
                }
            }
        }

        System.DateTime? lastEventTime;
        public System.DateTime? LastEventTime
        {
            get
            {
                return lastEventTime;
            }
            set
            {
                // No ordering check against TimeStarted is made, so a LastEventTime earlier than
                // TimeStarted is stored as given.
                if (OnPropertyChanging(lastEventTime, value))
                {
                    lastEventTime = value;
                    OnValidateProperty("LastEventTime");
                    OnPropertyChanged("LastEventTime");
                }
            }
        }

        string iso_lastEventTime;
        /// <summary>
        /// Stands for = ISO Date LastEventTime = ISO Date LastEventTime
        /// </summary>
        public string ISO_LastEventTime
        {
            get
            {
                return iso_lastEventTime;
            }
            set
            {
                if (OnPropertyChanging(iso_lastEventTime, value))
                {
                    iso_lastEventTime = value;
                    OnValidateProperty("ISO_LastEventTime");
                    OnPropertyChanged("ISO_LastEventTime");
                }
            }
        }

        /// <summary>
        /// Defaults to 0 until set. Nothing here checks that the geofence matches the route or stop
        /// ids.
        /// </summary>
        long geofenceId;
        public long GeofenceId
        {
            get
            {
                return geofenceId;
            }
            set
            {
                if (OnPropertyChanging(geofenceId, value))
                {
                    geofenceId = value;
                    OnValidateProperty("GeofenceId");
                    OnPropertyChanged("GeofenceId");
                }
            }
        }

        double startOdo;
        public double StartOdo
        {
            get
            {
                return startOdo;
            }
            set
            {
                // StartOdo and LastOdo are stored independently and neither setter compares them.
                // A LastOdo below StartOdo is kept as given, and no member computes the
                // difference.
                if (OnPropertyChanging(startOdo, value))
                {
                    startOdo = value;
                    OnValidateProperty("StartOdo");
                    OnPropertyChanged("StartOdo");
                }
            }
        }

        double lastOdo;
        public double LastOdo
        {
            get
            {
                return lastOdo;
            }
            set
            {
                if (OnPropertyChanging(lastOdo, value))
                {
                    lastOdo = value;
                    OnValidateProperty("LastOdo");
                    OnPropertyChanged("LastOdo");
                }
            }
        }

        /// <summary>
        /// Stored as a raw long; this class holds no mapping from these numbers to named states.
        /// </summary>
        long lastTachoStartEvents;
        public long LastTachoStartEvents
        {
            get
            {
                return lastTachoStartEvents;
            }
            set
            {
                if (OnPropertyChanging(lastTachoStartEvents, value))
                {
                    lastTachoStartEvents = value;
                    OnValidateProperty("LastTachoStartEvents");
                    OnPropertyChanged("LastTachoStartEvents");
                }
            }
        }

        /// <summary>
        /// Same raw long treatment as LastTachoStartEvents. The setter accepts any value, including
        /// negatives.
        /// </summary>
        long lastUnitStatus;
        public long LastUnitStatus
        {
            get
            {
                return lastUnitStatus;
            }
            set
            {
                if (OnPropertyChanging(lastUnitStatus, value))
                {
                    lastUnitStatus = value;
                    OnValidateProperty("LastUnitStatus");
                    OnPropertyChanged("LastUnitStatus");
                }
            }
        }

        /// <summary>
        /// Unlike UnitId and the route and stop ids, LoadId and StageId are strings. They stay null
        /// until assigned, so checks against them need a null test.
        /// </summary>
        string loadId;
        public string LoadId
        {
            get
            {
                return loadId;
            }
            set
            {
                if (OnPropertyChanging(loadId, value))
                {
                    loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }

        string stageId;
        public string StageId
        {
            get
            {
                return stageId;
            }
            set
            {
                if (OnPropertyChanging(stageId, value))
                {
                    stageId = value;
                    OnValidateProperty("StageId");
                    OnPropertyChanged("StageId");
                }
            }
        }

        /// <summary>
        /// Sequence and ManifestGroupSequence are separate ints. Neither setter enforces uniqueness
        /// or ordering across items in a collection.
        /// </summary>
        int sequence;
        public int Sequence
        {
            get
            {
                return sequence;
            }
            set
            {
                if (OnPropertyChanging(sequence, value))
                {
                    sequence = value;
                    OnValidateProperty("Sequence");
                    OnPropertyChanged("Sequence");
                }
            }
        }

        /// <summary>
        /// Unlike the other dates this one is not nullable, so an unset LoadDate reads as
        /// default(DateTime), which is DateTime.MinValue, rather than null. It also has no ISO
        /// string companion.
        /// </summary>
        System.DateTime loadDate;
        public System.DateTime LoadDate
        {
            get
            {
                return loadDate;
            }
            set
            {
                if (OnPropertyChanging(loadDate, value))
                {
                    loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the current location latitude of the unit.
        /// </summary>
        double currentLocationLatitude;
        public double CurrentLocationLatitude
        {
            get
            {
                return currentLocationLatitude;
            }
            set
            {
                // Latitude and longitude are set by separate calls. Between the two writes, a
                // listener can see the new latitude paired with the old longitude.
                if (OnPropertyChanging(currentLocationLatitude, value))
                {
                    currentLocationLatitude = value;
                    OnValidateProperty("CurrentLocationLatitude");
                    OnPropertyChanged("CurrentLocationLatitude");
                }
            }
        }

        /// <summary>
        /// Gets or sets the current location longitude of the unit.
        /// </summary>
        double currentLocationLongitude;
        public double CurrentLocationLongitude
        {
            get
            {
                return currentLocationLongitude;
            }
            set
            {
                // No range check is made here, so values outside -180 to 180 are stored unless
                // validation rejects them.
                if (OnPropertyChanging(currentLocationLongitude, value))
                {
                    currentLocationLongitude = value;
                    OnValidateProperty("CurrentLocationLongitude");
                    OnPropertyChanged("CurrentLocationLongitude");
                }
            }
        }

        /// <summary>
        /// Crossed is independent of CrossedUTCDateTime: setting one neither sets nor clears the
        /// other, so Crossed can be true while the time is null.
        /// </summary>
        bool crossed;
        public bool Crossed
        {
            get
            {
                return crossed;
            }
            set
            {
                if (OnPropertyChanging(crossed, value))
                {
                    crossed = value;
                    OnValidateProperty("Crossed");
                    OnPropertyChanged("Crossed");
                }
            }
        }

        /// <summary>
        /// Validation and change names for this property and its ISO string match the property
        /// names, so bindings keyed on the property names see the notification.
        /// </summary>
        System.DateTime? crossedUTCDateTime;
        public System.DateTime? CrossedUTCDateTime
        {
            get
            {
                return crossedUTCDateTime;
            }
            set
            {
                if (OnPropertyChanging(crossedUTCDateTime, value))
                {
                    crossedUTCDateTime = value;
                    OnValidateProperty("CrossedUTCDateTime");
                    OnPropertyChanged("CrossedUTCDateTime");
                }
            }
        }

        string iso_crossedUTCDateTime;
        /// <summary>
        /// Stands for = ISO Date crossedUTCDateTime = ISO Date Crossed (UTC) DateTime
        /// </summary>
        public string ISO_CrossedUTCDateTime
        {
            get
            {
                return iso_crossedUTCDateTime;
            }
            set
            {
                // Stored apart from CrossedUTCDateTime; changing that DateTime leaves this string
                // as it was.
                if (OnPropertyChanging(iso_crossedUTCDateTime, value))
                {
                    iso_crossedUTCDateTime = value;
                    OnValidateProperty("ISO_CrossedUTCDateTime");
                    OnPropertyChanged("ISO_CrossedUTCDateTime");
                }
            }
        }

        /// <summary>
        /// Null means no offset is known; it is kept separate from CrossedUTCDateTime and not
        /// applied to it here.
        /// </summary>
        double? crossedTimeZoneOffset;
        public double? CrossedTimeZoneOffset
        {
            get
            {
                return crossedTimeZoneOffset;
            }
            set
            {
                if (OnPropertyChanging(crossedTimeZoneOffset, value))
                {
                    // A null offset is stored as null. A caller combining it with
                    // CrossedUTCDateTime must handle that case itself.
                    crossedTimeZoneOffset = value;
                    OnValidateProperty("CrossedTimeZoneOffset");
                    OnPropertyChanged("CrossedTimeZoneOffset");
                }
            }
        }

        /// <summary>
        /// The constructor sets this field to an empty string, so it reads as "" rather than null
        /// until a caller assigns otherwise.
        /// </summary>
        string manifestGroup;
        public string ManifestGroup
        {
            get
            {
                return manifestGroup;
            }
            set
            {
                if (OnPropertyChanging(manifestGroup, value))
                {
                    manifestGroup = value;
                    OnValidateProperty("ManifestGroup");
                    OnPropertyChanged("ManifestGroup");
                }
            }
        }

        int manifestGroupSequence;
        public int ManifestGroupSequence
        {
            get
            {
                return manifestGroupSequence;
            }
            set
            {
                if (OnPropertyChanging(manifestGroupSequence, value))
                {
                    manifestGroupSequence = value;
                    OnValidateProperty("ManifestGroupSequence");
                    OnPropertyChanged("ManifestGroupSequence");
                }
            }
        }

        /// <summary>
        /// Speed objects and ManifestGroup start non-null; other strings and the nullable dates
        /// start null.
        /// </summary>
        public UnitETAFromAToB()
        {
            // Set defaults
            speed = new Speed();
            // Each instance gets its own Speed and AverageSpeed objects. Two estimates share one
            // only if a caller assigns the same instance to both.
            activityAverageSpeed = new AverageSpeed();
            activityRollingAverageSpeed = new AverageSpeed();
            // Fields are written directly here, bypassing the setters, so no OnPropertyChanging,
            // validation or change notification runs during construction.
            manifestGroup = "";
        }
    }

    /// <summary>
    /// Typed list of estimates built on BaseObjectCollection. Adding, removing and any
    /// notifications come from that base type.
    /// </summary>
    public class UnitETAFromAToBCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<UnitETAFromAToB>
    {
        public UnitETAFromAToBCollection()
        {
            // Constructor
        }
    }
}
