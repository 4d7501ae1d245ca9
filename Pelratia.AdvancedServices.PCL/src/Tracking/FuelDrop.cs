/*
 * Holds one fuel-drop record for a tracked unit: its unit and fleet, an address, a variance value,
 * notes, and two nested FuelDropLocationData snapshots for the start and stop of the event, each
 * with timestamps, driver, event text, fuel level and odometer. Most setters follow one sequence:
 * OnPropertyChanging decides whether the change goes ahead, then the field is stored,
 * OnValidateProperty runs and OnPropertyChanged is raised, each keyed by the property name as a
 * string. FuelDropItemCollection gathers records into a typed collection.
 */
#region

using System;
using System.ComponentModel.DataAnnotations;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Under binary serialization, each field's type must also be serializable or serialization
    /// fails; that includes Address and the nested FuelDropLocationData.
    /// </summary>
    [Serializable]
    public class FuelDropItem : CompanyDataObject
    {
        #region Attributes

        private long unitId;
        private string registration;
        private string fleetName;
        private Address address;
        private double variance;
        private string notes;
        /// <summary>
        /// The constructor creates both snapshots, so they stay non-null until a caller assigns
        /// null.
        /// </summary>
        private FuelDropLocationData stopLocationData;
        private FuelDropLocationData startLocationData;
        #endregion

        #region Constructors

        /// <summary>
        /// Strings start empty rather than null, and both snapshots are created up front, so
        /// callers can read nested members right away. The address is tagged
        /// AddressType.LocationHistory, while unitId and variance keep their default of 0.
        /// </summary>
        public FuelDropItem()
        {
            registration = "";
            fleetName = "";
            address = new Address { AddressType = AddressType.LocationHistory };
            notes = "";
            stopLocationData = new FuelDropLocationData();
            startLocationData = new FuelDropLocationData();
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// [Required] on a long can't fail for lack of a value, because a value type is never null
        /// and 0 counts as present; the same holds for Variance.
        /// </summary>
        [Required]
        public long UnitId
        {
            get { return unitId; }
            set
            {
                // The field changes, and validation and notification run, only when
                // OnPropertyChanging returns true; otherwise the old value stays and nothing is
                // raised.
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    // Validation runs after the new value is stored, so it sees that value, and
                    // before OnPropertyChanged, so listeners hear of the change only after it has
                    // been validated.
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        public string Registration
        {
            get { return registration; }
            // Unlike the other setters, this one assigns directly, so Registration gets no
            // OnPropertyChanging check, no validation and no change notification.
            set { registration = value; }
        }

        /// <summary>
        /// FleetName starts as an empty string, and with default RequiredAttribute settings an
        /// empty string fails [Required], so a new item's FleetName is invalid until it is set.
        /// </summary>
        [Required]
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

        [Required]
        public Address Address
        {
            get { return address; }
            set
            {
                if (OnPropertyChanging(address, value))
                {
                    address = value;
                    OnValidateProperty("Address");
                    OnPropertyChanged("Address");
                }
            }
        }

        [Required]
        public double Variance
        {
            get { return variance; }
            set
            {
                if (OnPropertyChanging(variance, value))
                {
                    variance = value;
                    OnValidateProperty("Variance");
                    OnPropertyChanged("Variance");
                }
            }
        }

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
        #endregion

        /// <summary>
        /// This property sits outside the Public Properties region but uses the same change,
        /// validate, notify sequence; assigning null replaces the snapshot the constructor made.
        /// </summary>
        public FuelDropLocationData StopLocationData
        {
            get { return stopLocationData; }
            set
            {
                if (OnPropertyChanging(stopLocationData, value))
                {
                    stopLocationData = value;
                    OnValidateProperty("StopLocationData");
                    OnPropertyChanged("StopLocationData");
                }
            }
        }
        
        public FuelDropLocationData StartLocationData
        {
            get { return startLocationData; }
            set
            {
                if (OnPropertyChanging(startLocationData, value))
                {
                    startLocationData = value;
                    OnValidateProperty("StartLocationData");
                    OnPropertyChanged("StartLocationData");
                }
            }
        }

        /// <summary>
        /// Being nested, this type is named FuelDropItem.FuelDropLocationData from outside, and it
        /// derives from BaseObject rather than CompanyDataObject.
        /// </summary>
        public class FuelDropLocationData : Base.ObjectModel.BaseObject
        {
            #region Attributes

            private long locationHistoryId;
            private DateTime? uTCTimeStamp;
            private DateTime? eventTime;
            private string driverName;
            private string eventInformation;
            private double fuelLevel;
            private double odometer;

            /// <summary>
            /// Both times start null even though they carry [Required], so a fresh snapshot fails
            /// validation until they are set; the id, fuel level and odometer start at 0.
            /// </summary>
            public FuelDropLocationData()
            {
                uTCTimeStamp = null;
                eventTime = null;
                driverName = "";
                eventInformation = "";
            }

            #endregion

            public long LocationHistoryId
            {
                get { return locationHistoryId; }
                set
                {
                    if (OnPropertyChanging(locationHistoryId, value))
                    {
                        locationHistoryId = value;
                        OnValidateProperty("LocationHistoryId");
                        OnPropertyChanged("LocationHistoryId");
                    }
                }
            }

            /// <summary>
            /// Because this type is nullable, [Required] can actually fail here: a null time counts
            /// as missing, unlike a 0 on the numeric members.
            /// </summary>
            [Required]
            public DateTime? UTCTimeStamp
            {
                get { return uTCTimeStamp; }
                set
                {
                    if (OnPropertyChanging(uTCTimeStamp, value))
                    {
                        uTCTimeStamp = value;
                        OnValidateProperty("UTCTimeStamp");
                        OnPropertyChanged("UTCTimeStamp");
                    }
                }
            }

            [Required]
            public DateTime? EventTime
            {
                get { return eventTime; }
                set
                {
                    if (OnPropertyChanging(eventTime, value))
                    {
                        eventTime = value;
                        OnValidateProperty("EventTime");
                        OnPropertyChanged("EventTime");
                    }
                }
            }

            public string DriverName
            {
                get { return driverName; }
                set
                {
                    if (OnPropertyChanging(driverName, value))
                    {
                        driverName = value;
                        OnValidateProperty("DriverName");
                        OnPropertyChanged("DriverName");
                    }
                }
            }

            public string EventInformation
            {
                get { return eventInformation; }
                set
                {
                    if (OnPropertyChanging(eventInformation, value))
                    {
                        eventInformation = value;
                        OnValidateProperty("EventInformation");
                        OnPropertyChanged("EventInformation");
                    }
                }
            }

            /// <summary>
            /// FuelLevel and Odometer are plain doubles with no range check, so negative or any
            /// other values are stored as given.
            /// </summary>
            public double FuelLevel
            {
                get { return fuelLevel; }
                set
                {
                    if (OnPropertyChanging(fuelLevel, value))
                    {
                        fuelLevel = value;
                        OnValidateProperty("FuelLevel");
                        OnPropertyChanged("FuelLevel");
                    }
                }
            }

            public double Odometer
            {
                get { return odometer; }
                set
                {
                    if (OnPropertyChanging(odometer, value))
                    {
                        odometer = value;
                        OnValidateProperty("Odometer");
                        OnPropertyChanged("Odometer");
                    }
                }
            }
        }

    }
    /// <summary>
    /// Typed collection of FuelDropItem with only a parameterless constructor; all of its behavior
    /// comes from BaseObjectCollection.
    /// </summary>
    public class FuelDropItemCollection : Base.ObjectModel.BaseObjectCollection<FuelDropItem>
    {

        public FuelDropItemCollection() { }

    }

}
