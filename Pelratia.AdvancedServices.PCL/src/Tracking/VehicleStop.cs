/*
 * Carries the values for one vehicle stop: the unit, two event times, location ids and objects,
 * address text, post code, driver name and a variance figure. Every property setter follows one
 * pattern: OnPropertyChanging decides whether the change goes ahead, then the field is written,
 * OnValidateProperty runs and OnPropertyChanged fires with the property's name. No member is
 * derived from another, so callers must fill each value, and keep related ones consistent,
 * themselves.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Geofencing;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Tracking
{
    public class VehicleStop: DataObject
    {
        #region Members
        /// <summary>
        /// Five of the six string fields start as empty strings, so reading them before assignment
        /// gives "" rather than null; driverName is not set here and starts null.
        /// </summary>
        public VehicleStop()
        {
            eventLabel = "";
            eventType = "";
            durationString = "";
            locationAddress = "";
            postCode = "";
        }


        private long unitId;
        public long UnitId
        {
            get { return unitId; }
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
        /// <summary>
        /// Nothing here keeps EventTimeA before EventTimeB; both stay DateTime.MinValue until
        /// assigned.
        /// </summary>
        private DateTime eventTimeA;
        public DateTime EventTimeA
        {
            get { return eventTimeA; }
            set
            {
                if (OnPropertyChanging(eventTimeA, value))
                {
                    eventTimeA = value;
                    OnValidateProperty("EventTimeA");
                    OnPropertyChanged("EventTimeA");
                }
            }
        }


        private DateTime eventTimeB;
        public DateTime EventTimeB
        {
            get { return eventTimeB; }
            set
            {
                if (OnPropertyChanging(eventTimeB, value))
                {
                    eventTimeB = value;
                    OnValidateProperty("EventTimeB");
                    OnPropertyChanged("EventTimeB");
                }
            }
        }
        /// <summary>
        /// Set independently of LocationId; no code here links the two ids.
        /// </summary>
        private long locationHistoryId;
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


        private string eventType;
        public string EventType
        {
            get { return eventType; }
            set
            {
                if (OnPropertyChanging(eventType, value))
                {
                    eventType = value;
                    OnValidateProperty("EventType");
                    OnPropertyChanged("EventType");
                }
            }
        }
        private string eventLabel;
        public string EventLabel
        {
            get { return eventLabel; }
            set
            {
                if (OnPropertyChanging(eventLabel, value))
                {
                    eventLabel = value;
                    OnValidateProperty("EventLabel");
                    OnPropertyChanged("EventLabel");
                }
            }
        }
        /// <summary>
        /// A plain long with no unit or range check here; it starts at 0.
        /// </summary>
        private long variance;
        public long Variance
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


        /// <summary>
        /// Kept as text, with no parsing into a TimeSpan here; it starts as "", so any caller that
        /// parses it must handle that empty default, which TimeSpan.Parse rejects.
        /// </summary>
        private string durationString;
        public string DurationString
        {
            get { return durationString; }
            set
            {
                if (OnPropertyChanging(durationString, value))
                {
                    durationString = value;
                    OnValidateProperty("DurationString");
                    OnPropertyChanged("DurationString");
                }
            }
        }

        /// <summary>
        /// Setting this text does not change the Address object below, nor does setting Address
        /// update this string.
        /// </summary>
        private string locationAddress;
        public string LocationAddress
        {
            get { return locationAddress; }
            set
            {
                if (OnPropertyChanging(locationAddress, value))
                {
                    locationAddress = value;
                    OnValidateProperty("LocationAddress");
                    OnPropertyChanged("LocationAddress");
                }
            }
        }

        /// <summary>
        /// A reference that stays null until assigned; the constructor does not create one.
        /// </summary>
        private Address address;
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

        /// <summary>
        /// Starts as "" and is not read from Address or LocationAddress.
        /// </summary>
        private string postCode;
        public string PostCode
        {
            get { return postCode; }
            set
            {
                if (OnPropertyChanging(postCode, value))
                {
                    postCode = value;
                    OnValidateProperty("PostCode");
                    OnPropertyChanged("PostCode");
                }
            }
        }

        /// <summary>
        /// The id and the Location object are separate; assigning one leaves the other unchanged.
        /// </summary>
        private long locationId;
        public long LocationId
        {
            get { return locationId; }
            set
            {
                if (OnPropertyChanging(locationId, value))
                {
                    locationId = value;
                    OnValidateProperty("LocationId");
                    OnPropertyChanged("LocationId");
                }
            }
        }

        /// <summary>
        /// Null until assigned, like Address.
        /// </summary>
        private Location location;
        public Location Location
        {
            get { return location; }
            set
            {
                if (OnPropertyChanging(location, value))
                {
                    location = value;
                    OnValidateProperty("Location");
                    OnPropertyChanged("Location");
                }
            }
        }


        /// <summary>
        /// A stored flag that starts false; it is not computed from Location or LocationId.
        /// </summary>
        private bool insideLocation;
        public bool InsideLocation
        {
            get { return insideLocation; }
            set
            {
                if (OnPropertyChanging(insideLocation, value))
                {
                    insideLocation = value;
                    OnValidateProperty("InsideLocation");
                    OnPropertyChanged("InsideLocation");
                }
            }
        }

        /// <summary>
        /// The one string property the constructor leaves null, so callers must allow for null
        /// here.
        /// </summary>
        private string driverName;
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
        #endregion

    }
}
