/*
 * Holds one snapshot of readings and position for a tracked unit. It stores a timestamp, four
 * temperature channels, two fuel levels, coordinates and address parts, speed, heading, odometer,
 * display labels, an RPM value with two bounds, and four lists of AdditionalSensor entries. It is
 * a data holder on BaseObject with no methods of its own: values arrive through property setters,
 * and the sensor lists are filled in place. The properties from Id to TemperatureOneInput assign
 * their field directly, while every later scalar property goes through the base class hooks
 * OnPropertyChanging and OnValidateProperty. Nothing here checks that values agree with each
 * other.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class CanDataItem : BaseObject
    {
        /// <summary>
        /// Defaults to 0 and changes only through the Id setter, which applies no base class hooks.
        /// </summary>
        private int id = 0;
        /// <summary>
        /// Starts at DateTime.MinValue because DateTime is a value type, so an item never given a
        /// Timestamp reports that value rather than null.
        /// </summary>
        private DateTime timestamp = DateTime.MinValue;
        /// <summary>
        /// All four temperature channels start at -50 rather than 0, so a channel that is never
        /// assigned reads -50.
        /// </summary>
        private double temperatureOne = -50;
        private double temperatureTwo = -50;
        private double temperatureThree = -50;
        private double temperatureFour = -50;
        /// <summary>
        /// Both fuel levels start at 0, so an unset level cannot be told apart by value from a
        /// reading of 0.
        /// </summary>
        private double fuelLevelOne = 0;
        private double fuelLevelTwo = 0;
        /// <summary>
        /// An int, unlike the double temperature values; it defaults to 0 and is set directly
        /// without hooks.
        /// </summary>
        private int temperatureOneInput = 0;
        /// <summary>
        /// String fields start as empty strings rather than null, so reading any of them before
        /// assignment yields an empty string.
        /// </summary>
        private string registration = "";
        /// <summary>
        /// Latitude and longitude both default to 0, which is a real point, so an unset position
        /// looks the same as one at 0,0.
        /// </summary>
        private double latitude = 0;
        private double longitude = 0;
        private string street = "";
        private string townPart = "";
        private string town = "";
        private string region = "";
        private string country = "";
        private string postcode = "";
        /// <summary>
        /// Whole-number speed; this class makes no range check, so negative ints are stored as
        /// given.
        /// </summary>
        private int speed = 0;
        /// <summary>
        /// Heading is text and defaults to "N", so an item never given a heading still reports one.
        /// </summary>
        private string heading = "N";
        private double odometer = 0;
        /// <summary>
        /// Each label is independent of the reading it names; setting a label never changes a
        /// value, and setting a value never changes a label.
        /// </summary>
        private string input1Label = "";
        private string input2Label = "";
        private string temperature1Label = "";
        private string temperature2Label = "";
        private string temperature3Label = "";
        private string temperature4Label = "";
        private string speedLabel = "";
        private string stateLabel = "";
        /// <summary>
        /// Defaults to false and changes only through IsTrailer.
        /// </summary>
        private bool isTrailer = false;

        /// <summary>
        /// The four sensor lists are created here and never reassigned. Their getters therefore
        /// never return null, and callers add or remove AdditionalSensor entries on these same
        /// instances.
        /// </summary>
        private List<AdditionalSensor> setPointSensors = new List<AdditionalSensor>();
        private List<AdditionalSensor> returnAirSensors = new List<AdditionalSensor>();
        private List<AdditionalSensor> dischargeAirSensors = new List<AdditionalSensor>();
        private List<AdditionalSensor> operationModeSensors = new List<AdditionalSensor>();

        /// <summary>
        /// RPM and both bounds start at 0. No code here compares Rpm with them or checks that the
        /// minimum does not exceed the maximum, so any such comparison is left to callers.
        /// </summary>
        private double rpm = 0.0;
        private double minimumAcceptableRpm = 0.0;
        private double maximumAcceptableRpm = 0.0;

        #region Constructors
        /// <summary>
        /// Does nothing beyond the base constructor, because every field already gets its value
        /// from its initializer.
        /// </summary>
        public CanDataItem()
            : base()
        { }
        #endregion

        #region Properties

        /// <summary>
        /// The id of this instance
        /// </summary>
        public int Id
        {
            get { return this.id; }
            set
            {
                // Assigns directly, bypassing OnPropertyChanging and OnValidateProperty, as do the
                // other setters up to TemperatureOneInput.
                this.id = value;
            }
        }

        public DateTime Timestamp
        {
            get { return this.timestamp; }
            set
            {
                this.timestamp = value;
            }
        }
        public double TemperatureOne
        {
            get { return this.temperatureOne; }
            set
            {
                this.temperatureOne = value;
            }
        }
        public double TemperatureTwo
        {
            get { return this.temperatureTwo; }
            set
            {
                this.temperatureTwo = value;
            }
        }
        public double TemperatureThree
        {
            get { return this.temperatureThree; }
            set
            {
                this.temperatureThree = value;
            }
        }
        public double TemperatureFour
        {
            get { return this.temperatureFour; }
            set
            {
                this.temperatureFour = value;
            }
        }
        public double FuelLevelOne
        {
            get { return this.fuelLevelOne; }
            set
            {
                this.fuelLevelOne = value;
            }
        }
        public double FuelLevelTwo
        {
            get { return this.fuelLevelTwo; }
            set
            {
                this.fuelLevelTwo = value;
            }
        }
        public int TemperatureOneInput
        {
            get { return this.temperatureOneInput; }
            set
            {
                this.temperatureOneInput = value;
            }
        }
        public string Registration
        {
            get { return this.registration; }
            set
            {
                // The new value is stored only when OnPropertyChanging returns true for the old
                // and new pair. Otherwise the field keeps its old value and no validation runs.
                if (OnPropertyChanging(this.registration, value))
                {
                    this.registration = value;
                    // Validation runs after the field is updated, so anything that reads the
                    // property during OnValidateProperty sees the new value.
                    OnValidateProperty("Registration");
                }
            }
        }
        public double Latitude
        {
            get { return this.latitude; }
            set
            {
                // Latitude and Longitude are set separately, so between the two assignments the
                // item holds one new and one old coordinate.
                if (OnPropertyChanging(this.latitude, value))
                {
                    this.latitude = value;
                    OnValidateProperty("Latitude");
                }
            }
        }
        public double Longitude
        {
            get { return this.longitude; }
            set
            {
                if (OnPropertyChanging(this.longitude, value))
                {
                    this.longitude = value;
                    OnValidateProperty("Longitude");
                }
            }
        }
        public string Street
        {
            get { return this.street; }
            set
            {
                // Street, TownPart, Town, Region, Country and Postcode are separate fields with no
                // cross-checks; setting one leaves the others as they were.
                if (OnPropertyChanging(this.street, value))
                {
                    this.street = value;
                    OnValidateProperty("Street");
                }
            }
        }
        public string TownPart
        {
            get { return this.townPart; }
            set
            {
                if (OnPropertyChanging(this.townPart, value))
                {
                    this.townPart = value;
                    OnValidateProperty("TownPart");
                }
            }
        }
        public string Town
        {
            get { return this.town; }
            set
            {
                if (OnPropertyChanging(this.town, value))
                {
                    this.town = value;
                    OnValidateProperty("Town");
                }
            }
        }
        public string Region
        {
            get { return this.region; }
            set
            {
                if (OnPropertyChanging(this.region, value))
                {
                    this.region = value;
                    OnValidateProperty("Region");
                }
            }
        }
        public string Country
        {
            get { return this.country; }
            set
            {
                if (OnPropertyChanging(this.country, value))
                {
                    this.country = value;
                    OnValidateProperty("Country");
                }
            }
        }
        public string Postcode
        {
            get { return this.postcode; }
            set
            {
                if (OnPropertyChanging(this.postcode, value))
                {
                    this.postcode = value;
                    OnValidateProperty("Postcode");
                }
            }
        }
        public int Speed
        {
            get { return this.speed; }
            set
            {
                if (OnPropertyChanging(this.speed, value))
                {
                    this.speed = value;
                    OnValidateProperty("Speed");
                }
            }
        }
        public string Heading
        {
            get { return this.heading; }
            set
            {
                if (OnPropertyChanging(this.heading, value))
                {
                    this.heading = value;
                    OnValidateProperty("Heading");
                }
            }
        }
        public double Odometer
        {
            get { return this.odometer; }
            set
            {
                if (OnPropertyChanging(this.odometer, value))
                {
                    this.odometer = value;
                    OnValidateProperty("Odometer");
                }
            }
        }
        public string Input1Label
        {
            get { return this.input1Label; }
            set
            {
                // The label setters follow the same gate-then-validate order, and each passes its
                // own property name to OnValidateProperty.
                if (OnPropertyChanging(this.input1Label, value))
                {
                    this.input1Label = value;
                    OnValidateProperty("Input1Label");
                }
            }
        }
        public string Input2Label
        {
            get { return this.input2Label; }
            set
            {
                if (OnPropertyChanging(this.input2Label, value))
                {
                    this.input2Label = value;
                    OnValidateProperty("Input2Label");
                }
            }
        }
        public string Temperature1Label
        {
            get { return this.temperature1Label; }
            set
            {
                if (OnPropertyChanging(this.temperature1Label, value))
                {
                    this.temperature1Label = value;
                    OnValidateProperty("Temperature1Label");
                }
            }
        }
        public string Temperature2Label
        {
            get { return this.temperature2Label; }
            set
            {
                if (OnPropertyChanging(this.temperature2Label, value))
                {
                    this.temperature2Label = value;
                    OnValidateProperty("Temperature2Label");
                }
            }
        }
        public string Temperature3Label
        {
            get { return this.temperature3Label; }
            set
            {
                if (OnPropertyChanging(this.temperature3Label, value))
                {
                    this.temperature3Label = value;
                    OnValidateProperty("Temperature3Label");
                }
            }
        }
        public string Temperature4Label
        {
            get { return this.temperature4Label; }
            set
            {
                if (OnPropertyChanging(this.temperature4Label, value))
                {
                    this.temperature4Label = value;
                    OnValidateProperty("Temperature4Label");
                }
            }
        }
        public string SpeedLabel
        {
            get { return this.speedLabel; }
            set
            {
                if (OnPropertyChanging(this.speedLabel, value))
                {
                    this.speedLabel = value;
                    OnValidateProperty("SpeedLabel");
                }
            }
        }
        public string StateLabel
        {
            get { return this.stateLabel; }
            set
            {
                if (OnPropertyChanging(this.stateLabel, value))
                {
                    this.stateLabel = value;
                    OnValidateProperty("StateLabel");
                }
            }
        }
        public bool IsTrailer
        {
            get { return this.isTrailer; }
            set
            {
                if (OnPropertyChanging(this.isTrailer, value))
                {
                    this.isTrailer = value;
                    OnValidateProperty("IsTrailer");
                }
            }
        }
        /// <summary>
        /// Revolutions Per Minutes
        /// </summary>
        public double Rpm
        {
            get { return this.rpm; }
            set
            {
                // Rpm is stored without reference to MinimumAcceptableRpm or MaximumAcceptableRpm.
                // Changing a bound afterwards validates only that bound's name, not "Rpm".
                if (OnPropertyChanging(this.rpm, value))
                {
                    this.rpm = value;
                    OnValidateProperty("Rpm");
                }
            }
        }
        public double MinimumAcceptableRpm
        {
            get { return this.minimumAcceptableRpm; }
            set
            {
                if (OnPropertyChanging(this.minimumAcceptableRpm, value))
                {
                    this.minimumAcceptableRpm = value;
                    OnValidateProperty("MinimumAcceptableRpm");
                }
            }
        }
        public double MaximumAcceptableRpm
        {
            get { return this.maximumAcceptableRpm; }
            set
            {
                if (OnPropertyChanging(this.maximumAcceptableRpm, value))
                {
                    this.maximumAcceptableRpm = value;
                    OnValidateProperty("MaximumAcceptableRpm");
                }
            }
        }
        /// <summary>
        /// Getter-only, so the list instance cannot be swapped. Any holder of the reference can
        /// still change its contents, and no OnPropertyChanging or OnValidateProperty call is made
        /// for those changes.
        /// </summary>
        public List<AdditionalSensor> SetPointSensors { get { return this.setPointSensors; } }
        public List<AdditionalSensor> ReturnAirSensors { get { return this.returnAirSensors; } }
        public List<AdditionalSensor> DischargeAirSensors { get { return this.dischargeAirSensors; } }
        public List<AdditionalSensor> OperationModeSensors { get { return this.operationModeSensors; } }

        #endregion
    }
}
