using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base;
using Pelratia.Common;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// A class that describes the latest position, address and speed of a registered vehicle.
    /// </summary>
    public class LatestPosition: BaseObject
    {
        #region Private Fields

        private int vehicleId;
        private string registration;
        private int speed;
        private int heading;
        private string streetAddress;
        private string town;
        private string region;
        private string country;
        private string postcode;
        private double longitude;
        private double latitude;
        private DateTime timestamp;

        #endregion

        #region Public Properties

        /// <summary>
        /// The internal identifier for the latest position update for the given vehicle.
        /// </summary>
        public int VehicleId
        {
            get { return vehicleId; }
            set
            {
                // The field is assigned and validated only when OnPropertyChanging returns true.
                // Otherwise the old value is kept and nothing else runs. Every setter below
                // follows this same pattern.
                if (OnPropertyChanging(vehicleId, value))
                {
                    vehicleId = value;
                    // Validation runs after the assignment so that it sees the new value. The name
                    // string must match the property name exactly, so rename both together.
                    OnValidateProperty("VehicleId");
                }
            }
        }

        /// <summary>
        /// The registration of the vehicle cited in the latest position update.
        /// </summary>
        public string Registration
        {
            get { return registration; }
            set
            {
                // Strings are passed as the old and new values, so a null given here is stored as
                // null, replacing the empty string set in the constructor.
                if (OnPropertyChanging(registration, value))
                {
                    registration = value;
                    OnValidateProperty("Registration");
                }
            }
        }

        /// <summary>
        /// The speed of the vehicle reported in the latest position update.
        /// </summary>
        public int Speed
        {
            get { return speed; }
            set
            {
                if (OnPropertyChanging(speed, value))
                {
                    speed = value;
                    OnValidateProperty("Speed");
                }
            }
        }

        /// <summary>
        /// The heading of the vehicle reported in the latest position update.
        /// </summary>
        public int Heading
        {
            get { return heading; }
            set
            {
                if (OnPropertyChanging(heading, value))
                {
                    heading = value;
                    OnValidateProperty("Heading");
                }
            }
        }

        /// <summary>
        /// The street address of where the vehicle is located.
        /// </summary>
        public string StreetAddress
        {
            get { return streetAddress; }
            set
            {
                if (OnPropertyChanging(streetAddress, value))
                {
                    streetAddress = value;
                    OnValidateProperty("StreetAddress");
                }
            }
        }

        /// <summary>
        /// The town name of where the vehicle is located.
        /// </summary>
        public string Town
        {
            get { return town; }
            set
            {
                if (OnPropertyChanging(town, value))
                {
                    town = value;
                    OnValidateProperty("Town");
                }
            }
        }

        /// <summary>
        /// The region or county name of where the vehicle is located.
        /// </summary>
        public string Region
        {
            get { return region; }
            set
            {
                if (OnPropertyChanging(region, value))
                {
                    region = value;
                    OnValidateProperty("Region");
                }
            }
        }

        /// <summary>
        /// The country name for where the vehicle is located.
        /// </summary>
        public string Country
        {
            get { return country; }
            set
            {
                if (OnPropertyChanging(country, value))
                {
                    country = value;
                    OnValidateProperty("Country");
                }
            }
        }

        /// <summary>
        /// The postcode or zip code for where the vehcle is located.
        /// </summary>
        public string Postcode
        {
            get { return postcode; }
            set
            {
                if (OnPropertyChanging(postcode, value))
                {
                    postcode = value;
                    OnValidateProperty("Postcode");
                }
            }
        }

        /// <summary>
        /// The longitude part of the vehicle geo position.
        /// </summary>
        public double Longitude
        {
            get { return longitude; }
            set
            {
                // Longitude and latitude are doubles handed straight to OnPropertyChanging. No
                // range check happens in this class, so any value, including NaN, reaches the
                // field if that call allows it.
                if (OnPropertyChanging(longitude, value))
                {
                    longitude = value;
                    OnValidateProperty("Longitude");
                }
            }
        }

        /// <summary>
        /// The latitude part of the vehicle geo position.
        /// </summary>
        public double Latitude
        {
            get { return latitude; }
            set
            {
                if (OnPropertyChanging(latitude, value))
                {
                    latitude = value;
                    OnValidateProperty("Latitude");
                }
            }
        }

        /// <summary>
        /// The timestamp for when the latest position update was consumed for the vehicle.
        /// </summary>
        public DateTime Timestamp
        {
            get { return timestamp; }
            set
            {
                if (OnPropertyChanging(timestamp, value))
                {
                    timestamp = value;
                    // Timestamp follows the same pattern as the other properties. A value of
                    // DateTime.MinValue assigned here is the same as the constructor's starting
                    // value.
                    OnValidateProperty("Timestamp");
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// String fields start as empty strings rather than null, so readers see no null until a
        /// setter is given one. Numeric fields are left at zero, so a zero speed, heading or
        /// coordinate cannot be told apart from one that was never set. Note that 0,0 is also a
        /// real position.
        /// </summary>
        public LatestPosition()
        {
            registration = "";
            streetAddress = "";
            town = "";
            region = "";
            country = "";
            postcode = "";
            // DateTime.MinValue is also the default for DateTime, so this keeps the "no update
            // yet" value explicit. Code that checks for a missing update should compare against
            // MinValue.
            timestamp = DateTime.MinValue;
        }

        #endregion
    }
}
