/*
 * Holds one span of a driver's activity on a unit. It records a start point and an end point, each
 * with a location-history id, a timestamp, an address, tracking events and tachograph events, plus
 * totals for duration, distance and fuel. Every settable property hands the old and new value to
 * the inherited OnPropertyChanging, and only stores the value and raises validation or change
 * events when that call returns true. The constructor creates both addresses and all six event
 * collections up front, so a fresh instance can be filled or bound without null checks.
 * DriverImage and DriverImageString derive an image file from the status field.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Vehicles;
using System;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Inherits the OnPropertyChanging, OnValidateProperty and OnPropertyChanged calls that every
    /// setter here relies on through its base chain.
    /// </summary>
    public class DriverHoursDetail : CompanyDataObject
    {

        #region Members

        int driverId;
        int unitId;
        /// <summary>
        /// Read by DriverImageString; only the four Driver1 statuses map to an image name.
        /// </summary>
        UnitStatusType status;

        /// <summary>
        /// This field and the five after it describe where the span began; the group after them
        /// mirrors it for where the span ended.
        /// </summary>
        long locationHistoryStartId;
        DateTime startDateTime;
        Address fromAddress;
        TrackingEventCollection startLocationEvents;
        TachographStatusCollection fromTachoStartEvents;
        TachographStatusCollection fromTachoEndEvents;

        long locationHistoryEndId;
        DateTime endDateTime;
        Address toAddress;
        TrackingEventCollection endLocationEvents;
        TachographStatusCollection toTachoStartEvents;
        TachographStatusCollection toTachoEndEvents;

        /// <summary>
        /// Stored as whole seconds; Duration turns this into a TimeSpan each time it is read.
        /// </summary>
        int durationInSeconds;
        /// <summary>
        /// The three distance fields and the two fuel fields are stored independently. Setting one
        /// never updates another, so whoever fills the object must set each unit it needs.
        /// </summary>
        double distanceInMeters;
        double distanceInMiles;
        double distanceInKm;
        double litresOfFuel;
        double gallonsOfFuel;

        #endregion Members


        #region Properties

        public int DriverId
        {
            get
            {
                return driverId;
            }
            set
            {
                // The value is kept, and validation and change events raised, only when
                // OnPropertyChanging returns true; the same guard wraps each setter below.
                if (OnPropertyChanging(driverId, value))
                {
                    driverId = value;
                    OnValidateProperty("Driver");
                    OnPropertyChanged("Driver");
                }
            }
        }

        public int UnitId
        {
            get
            {
                return unitId;
            }
            set
            {
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        public UnitStatusType Status
        {
            get
            {
                return status;
            }
            set
            {
                if (OnPropertyChanging(status, value))
                {
                    status = value;
                    OnValidateProperty("Status");
                    OnPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Kept out of XML serialization because the image is built on demand from
        /// DriverImageString rather than stored.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ImageSource DriverImage
        {
            get
            {
                // Builds a new ImageSource from the file name on every read, so it always follows
                // the current status field.
                return ImageSource.FromFile(this.DriverImageString);
            }
        }

        public string DriverImageString
        {
            get
            {
                // Stays empty for any status other than the four Driver1 cases, so DriverImage is
                // then built from an empty file name.
                string driverStatus = "";

                switch (status)
                {
                    case UnitStatusType.Driver1Rest:
                        driverStatus = "driverrest.png";
                        break;
                    case UnitStatusType.Driver1PoA:
                        driverStatus = "driverpoa.png";
                        break;
                    case UnitStatusType.Driver1Work:
                        driverStatus = "driverwork.png";
                        break;
                    case UnitStatusType.Driver1Drive:
                        driverStatus = "driverdrive.png";
                        break;
                }

                return driverStatus;
            }
        }

        /// <summary>
        /// Paired with LocationHistoryEndId; the setter does not compare the two ids.
        /// </summary>
        public long LocationHistoryStartId
        {
            get
            {
                return locationHistoryStartId;
            }
            set
            {
                if (OnPropertyChanging(locationHistoryStartId, value))
                {
                    locationHistoryStartId = value;
                    OnValidateProperty("LocationHistoryStartId");
                    OnPropertyChanged("LocationHistoryStartId");
                }
            }
        }

        /// <summary>
        /// Not checked against EndDateTime or DurationInSeconds; the three values are set
        /// independently.
        /// </summary>
        public DateTime StartDateTime
        {
            get
            {
                return startDateTime;
            }
            set
            {
                if (OnPropertyChanging(startDateTime, value))
                {
                    startDateTime = value;
                    OnValidateProperty("StartDateTime");
                    OnPropertyChanged("StartDateTime");
                }
            }
        }

        public Address FromAddress
        {
            get
            {
                return fromAddress;
            }
            set
            {
                if (OnPropertyChanging(fromAddress, value))
                {
                    fromAddress = value;
                    OnValidateProperty("FromAddress");
                    OnPropertyChanged("FromAddress");
                }
            }
        }

        public TrackingEventCollection StartLocationEvents
        {
            get
            {
                return startLocationEvents;
            }
            set
            {
                if (OnPropertyChanging(startLocationEvents, value))
                {
                    startLocationEvents = value;
                    OnValidateProperty("StartLocationEvents");
                }
            }
        }

        /// <summary>
        /// One of four tachograph collections: a start and an end collection for the from side, and
        /// the same pair for the to side.
        /// </summary>
        public TachographStatusCollection FromTachoStartEvents
        {
            get
            {
                return fromTachoStartEvents;
            }
            set
            {
                if (OnPropertyChanging(fromTachoStartEvents, value))
                {
                    fromTachoStartEvents = value;
                    OnPropertyChanged("FromTachoStartEvents");
                }
            }
        }

        public TachographStatusCollection FromTachoEndEvents
        {
            get
            {
                return fromTachoEndEvents;
            }
            set
            {
                if (OnPropertyChanging(fromTachoEndEvents, value))
                {
                    fromTachoEndEvents = value;
                    OnPropertyChanged("FromTachoEndEvents");
                }
            }
        }

        public long LocationHistoryEndId
        {
            get
            {
                return locationHistoryEndId;
            }
            set
            {
                if (OnPropertyChanging(locationHistoryEndId, value))
                {
                    locationHistoryEndId = value;
                    OnValidateProperty("LocationHistoryEndId");
                    OnPropertyChanged("LocationHistoryEndId");
                }
            }
        }

        public DateTime EndDateTime
        {
            get
            {
                return endDateTime;
            }
            set
            {
                if (OnPropertyChanging(endDateTime, value))
                {
                    endDateTime = value;
                    OnValidateProperty("EndDateTime");
                    OnPropertyChanged("EndDateTime");
                }
            }
        }

        public Address ToAddress
        {
            get
            {
                return toAddress;
            }
            set
            {
                if (OnPropertyChanging(toAddress, value))
                {
                    toAddress = value;
                    OnValidateProperty("ToAddress");
                    OnPropertyChanged("ToAddress");
                }
            }
        }

        public TrackingEventCollection EndLocationEvents
        {
            get
            {
                return endLocationEvents;
            }
            set
            {
                if (OnPropertyChanging(endLocationEvents, value))
                {
                    endLocationEvents = value;
                    OnValidateProperty("EndLocationEvents");
                }
            }
        }

        public TachographStatusCollection ToTachoStartEvents
        {
            get
            {
                return toTachoStartEvents;
            }
            set
            {
                if (OnPropertyChanging(toTachoStartEvents, value))
                {
                    toTachoStartEvents = value;
                    OnPropertyChanged("ToTachoStartEvents");
                }
            }
        }

        public TachographStatusCollection ToTachoEndEvents
        {
            get
            {
                return toTachoEndEvents;
            }
            set
            {
                if (OnPropertyChanging(toTachoEndEvents, value))
                {
                    toTachoEndEvents = value;
                    OnPropertyChanged("ToTachoEndEvents");
                }
            }
        }

        public int DurationInSeconds
        {
            get
            {
                return durationInSeconds;
            }
            set
            {
                if (OnPropertyChanging(durationInSeconds, value))
                {
                    durationInSeconds = value;
                    OnValidateProperty("DurationInSeconds");
                    OnPropertyChanged("DurationInSeconds");
                }
            }
        }

        /// <summary>
        /// Derived on every read and has no setter, so change DurationInSeconds instead; for
        /// example, 5400 seconds gives 1 hour 30 minutes.
        /// </summary>
        public TimeSpan Duration
        {
            get
            {
                return TimeSpan.FromSeconds(durationInSeconds);
            }
        }
        
        public double DistanceInMeters
        {
            get
            {
                return distanceInMeters;
            }
            set
            {
                if (OnPropertyChanging(distanceInMeters, value))
                {
                    distanceInMeters = value;
                    OnValidateProperty("DistanceInMeters");
                    OnPropertyChanged("DistanceInMeters");
                }
            }
        }

        /// <summary>
        /// Not converted from DistanceInMeters; it returns whatever value was last set, which is
        /// zero on a new instance.
        /// </summary>
        public double DistanceInMiles
        {
            get
            {
                return distanceInMiles;
            }
            set
            {
                if (OnPropertyChanging(distanceInMiles, value))
                {
                    distanceInMiles = value;
                    OnValidateProperty("DistanceInMiles");
                    OnPropertyChanged("DistanceInMiles");
                }
            }
        }

        public double DistanceInKm
        {
            get
            {
                return distanceInKm;
            }
            set
            {
                if (OnPropertyChanging(distanceInKm, value))
                {
                    distanceInKm = value;
                    OnValidateProperty("DistanceInKm");
                    OnPropertyChanged("DistanceInKm");
                }
            }
        }

        /// <summary>
        /// Independent of GallonsOfFuel; each fuel unit must be set on its own.
        /// </summary>
        public double LitresOfFuel
        {
            get
            {
                return litresOfFuel;
            }
            set
            {
                if (OnPropertyChanging(litresOfFuel, value))
                {
                    litresOfFuel = value;
                    OnValidateProperty("LitresOfFuel");
                    OnPropertyChanged("LitresOfFuel");
                }
            }
        }

        public double GallonsOfFuel
        {
            get
            {
                return gallonsOfFuel;
            }
            set
            {
                if (OnPropertyChanging(gallonsOfFuel, value))
                {
                    gallonsOfFuel = value;
                    OnValidateProperty("GallonsOfFuel");
                    OnPropertyChanged("GallonsOfFuel");
                }
            }
        }

        #endregion Properties


        /// <summary>
        /// Each address is created with AddressType.LocationHistory, so both ends carry that type
        /// before any data is filled in.
        /// </summary>
        public DriverHoursDetail()
            : base()
        {
            this.fromAddress = new Address();
            this.fromAddress.AddressType = AddressType.LocationHistory;
            // Empty collections are created here so callers can add events at once; the setters
            // can still replace them with other instances.
            this.startLocationEvents = new TrackingEventCollection();
            this.fromTachoStartEvents = new TachographStatusCollection();
            this.fromTachoEndEvents = new TachographStatusCollection();

            this.toAddress = new Address();
            this.toAddress.AddressType = AddressType.LocationHistory;
            this.endLocationEvents = new TrackingEventCollection();
            this.toTachoStartEvents = new TachographStatusCollection();
            this.toTachoEndEvents = new TachographStatusCollection();
        }
    }
}
