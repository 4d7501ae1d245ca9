/*
 * Holds one location record for a vehicle: registration and description, local and UTC event
 * times, an Address, odometer, speed in two units, one fuel level, and card IDs and names for two
 * drivers. It is a BaseObject with no logic beyond its properties. Each setter stores its value
 * only when OnPropertyChanging approves the change, then calls OnValidateProperty with a name. The
 * constructor re-applies the defaults the field initializers already set, creating a second
 * Address in the process. The two speed fields are stored separately, and nothing here converts
 * one to the other.
 */
using System;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Business object representing a LOCATION_HISTORY table.
    /// </summary>
    public class ClosestLocationHistory : BaseObject
    {
        #region Private members

        /// <summary>
        /// Strings start empty and DateTimes start at DateTime.MinValue, so an unfilled record
        /// holds no null strings.
        /// </summary>
        private string vehicleReg = "";
        private string vehicleDesc = "";
        /// <summary>
        /// Local and UTC times are held independently. Nothing here derives one from the other, so
        /// setting only one leaves the other at DateTime.MinValue.
        /// </summary>
        private DateTime localEventTime = DateTime.MinValue;
        private DateTime utcEventTime = DateTime.MinValue;
        /// <summary>
        /// Created eagerly so that Address is non-null by default; the constructor then replaces
        /// this instance with another new one.
        /// </summary>
        private Address address = new Address();
        private double odometer = 0;
        /// <summary>
        /// Both speeds are decimals in separate fields. Setting SpeedMPH leaves SpeedKPH unchanged,
        /// so a caller sets both to keep them in step.
        /// </summary>
        private decimal speedMPH = 0;
        private decimal speedKPH = 0;
        private double fuelLevel1 = 0;
        private string driver1cardId = "";
        private string driver1Name = "";
        private string driver2cardId = "";
        private string driver2Name = "";

        #endregion

        #region Constructors

        /// <summary>
        /// Every field is reset to the value its initializer already gave it, so the resulting
        /// state matches the initializers.
        /// </summary>
        public ClosestLocationHistory()
            : base()
        {
            this.vehicleReg = "";
            this.vehicleDesc = "";
            this.localEventTime = DateTime.MinValue;
            this.utcEventTime = DateTime.MinValue;
            this.address = new Address();
            this.odometer = 0;
            this.speedMPH = 0;
            this.SpeedKPH = 0;
            this.fuelLevel1 = 0;
            this.driver1cardId = "";
            this.driver1Name = "";
            this.driver2cardId = "";
            this.driver2Name = "";
        }

        #endregion

        #region Properties

        /// <summary>
        /// The VehicleReg of the data
        /// </summary>
        public string VehicleReg
        {
            get { return this.vehicleReg; }
            set
            {
                // The value is kept only when OnPropertyChanging returns true for the old and new
                // values.
                if (OnPropertyChanging(this.vehicleReg, value))
                {
                    this.vehicleReg = value;
                    OnValidateProperty("VehicleId");
                }
            }
        }

        /// <summary>
        /// The VehicleDesc of the data
        /// </summary>
        public string VehicleDesc
        {
            get { return this.vehicleDesc; }
            set
            {
                if (OnPropertyChanging(this.vehicleDesc, value))
                {
                    this.vehicleDesc = value;
                    OnValidateProperty("VehicleDesc");
                }
            }
        }

        /// <summary>
        /// The LocalDateTime of the data
        /// </summary>
        public DateTime LocalEventTime
        {
            get { return this.localEventTime; }
            set
            {
                if (OnPropertyChanging(this.localEventTime, value))
                {
                    this.localEventTime = value;
                    OnValidateProperty("LocalEventTime");
                }
            }
        }

        /// <summary>
        /// The UTCDateTime of the data
        /// </summary>
        public DateTime UTCEventTime
        {
            get { return this.utcEventTime; }
            set
            {
                if (OnPropertyChanging(this.utcEventTime, value))
                {
                    this.utcEventTime = value;
                    OnValidateProperty("UTCEventTime");
                }
            }
        }

        /// <summary>
        /// Address of this location history
        /// </summary>
        public Address Address
        {
            get { return this.address; }
            set
            {
                // Replacing the Address swaps the reference, so later edits to the old Address
                // object no longer affect this record.
                if (OnPropertyChanging(this.address, value))
                {
                    this.address = value;
                    OnValidateProperty("Address");
                }
            }
        }

        /// <summary>
        /// Odometer
        /// </summary>
        public double Odometer
        {
            get { return this.odometer; }
            set
            {
                // Odometer is a double while the speeds are decimals; values are stored as given,
                // with no unit conversion.
                if (OnPropertyChanging(this.odometer, value))
                {
                    this.odometer = value;
                    OnValidateProperty("Odometer");
                }
            }
        }

        /// <summary>
        /// Speed per MPH
        /// </summary>
        public decimal SpeedMPH
        {
            get { return this.speedMPH; }
            set
            {
                if (OnPropertyChanging(this.speedMPH, value))
                {
                    this.speedMPH = value;
                    OnValidateProperty("SpeedMPH");
                }
            }
        }

        /// <summary>
        /// Speed per KPH
        /// </summary>
        public decimal SpeedKPH
        {
            get { return this.speedKPH; }
            set
            {
                if (OnPropertyChanging(this.speedKPH, value))
                {
                    this.speedKPH = value;
                    OnValidateProperty("SpeedKPH");
                }
            }
        }

        /// <summary>
        /// Fuel level of fuel tank 1
        /// </summary>
        public double FuelLevel1
        {
            get { return this.fuelLevel1; }
            set
            {
                if (OnPropertyChanging(this.fuelLevel1, value))
                {
                    this.fuelLevel1 = value;
                    OnValidateProperty("FuelLevel1");
                }
            }
        }

        /// <summary>
        /// DriverCardID of driver1
        /// </summary>
        public string Driver1cardId
        {
            get { return this.driver1cardId; }
            set
            {
                // The driver 1 and driver 2 fields are independent, and nothing ties a card ID to
                // its name, so each pair is set by the caller.
                if (OnPropertyChanging(this.driver1cardId, value))
                {
                    this.driver1cardId = value;
                    OnValidateProperty("Driver1cardId");
                }
            }
        }

        /// <summary>
        /// Name of driver1
        /// </summary>
        public string Driver1Name
        {
            get { return this.driver1Name; }
            set
            {
                if (OnPropertyChanging(this.driver1Name, value))
                {
                    this.driver1Name = value;
                    OnValidateProperty("Driver1Name");
                }
            }
        }

        /// <summary>
        /// DriverCardID of driver2
        /// </summary>
        public string Driver2cardId
        {
            get { return this.driver2cardId; }
            set
            {
                if (OnPropertyChanging(this.driver2cardId, value))
                {
                    this.driver2cardId = value;
                    OnValidateProperty("Driver2cardId");
                }
            }
        }

        /// <summary>
        /// Name of driver2
        /// </summary>
        public string Driver2Name
        {
            get { return this.driver2Name; }
            set
            {
                if (OnPropertyChanging(this.driver2Name, value))
                {
                    this.driver2Name = value;
                    OnValidateProperty("Driver2Name");
                }
            }
        }

        #endregion
    }
}
