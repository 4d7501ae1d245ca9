/*
 * Models up to eight temperature probes read from a data record. Each TemperatureSensor keeps a
 * name, an optional reading, enabled and alarm flags and a minimum/maximum range. Its setters
 * assign only when OnPropertyChanging returns true and then call OnValidateProperty; Name,
 * MaximumValue and MinimumValue also raise OnPropertyChanged.
 * TemperatureSensorCollection.InitializeFromReader rebuilds the collection as Sensor 1 to Sensor
 * 8. It then fills each sensor from the record's probe bitmask, its alarm bitmask and that
 * sensor's own reading column.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base;
using Xamarin.Forms;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Implements IComparable through CompareTo, so a list of sensors can be sorted by reading in
    /// ascending order.
    /// </summary>
    public class TemperatureSensor : BaseObject, IComparable<TemperatureSensor>
    {

        #region Members       

        private string name;
        /// <summary>
        /// Null means the sensor has no reading, which is distinct from a reading of 0 degrees.
        /// </summary>
        private double? temperature;
        private bool isAlarm;
        private bool enabled;
        private double maximumValue;
        private double miniumValue;

        #endregion

        #region Properties      

        /// <summary>
        /// The name of this probe
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty("Name");
                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// The temperature Value of the sensor
        /// </summary>
        public double? Temperature
        {
            get { return temperature; }
            set
            {
                if (OnPropertyChanging(temperature, value))
                {
                    temperature = value;
                    OnValidateProperty("Temperature");
                }
            }
        }

        /// <summary>
        /// Is this sensor in alarm state
        /// </summary>
        public bool IsAlarm
        {
            get { return isAlarm; }
            set
            {
                if (OnPropertyChanging(isAlarm, value))
                {
                    isAlarm = value;
                    OnValidateProperty("IsAlarm");
                }
            }
        }

        /// <summary>
        /// Is this sensor enabled/in use
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (OnPropertyChanging(enabled, value))
                {
                    enabled = value;
                    OnValidateProperty("Enabled");
                }
            }
        }

        /// <summary>
        /// The maximum temperature the temperature can reach before it's in an alarm state
        /// </summary>
        public double MaximumValue
        {
            get { return maximumValue; }
            set
            {
                if (OnPropertyChanging(maximumValue, value))
                {
                    maximumValue = value;
                    OnValidateProperty("MaximumValue");
                    this.OnPropertyChanged("MaximumValue");
                }
            }
        }

        /// <summary>
        /// The mimimum temperature the temperature can reach before it's in an alarm state
        /// </summary>
        public double MinimumValue
        {
            get { return miniumValue; }
            set
            {
                if (OnPropertyChanging(miniumValue, value))
                {
                    miniumValue = value;
                    OnValidateProperty("MinimumValue");
                    this.OnPropertyChanged("MinimumValue");
                }
            }
        }


        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Initialises a new instance of the TemperatureSensor object
        /// </summary>
        public TemperatureSensor()
        {
            // BeginInitialize and EndInitialize bracket the setup. The defaults are written to the
            // fields directly, then IsNew and MarkClean make the new sensor start out unmodified.
            BeginInitialize();
            this.name = "";
            this.enabled = false;

            IsNew = true;
            MarkClean();
            EndInitialize();
        }
           
        #endregion
             
        #region Functions

        /// <summary>
        /// An enabled sensor shows its reading with a °C suffix. Nullable&lt;double&gt;.ToString
        /// gives an empty string for null, so an enabled sensor with no reading shows only "°C". A
        /// disabled sensor shows "N/A" whatever its reading.
        /// </summary>
        public override string ToString()
        {
            if (enabled)
                return temperature.ToString() + "°C";
            else
                return "N/A";

        }

        /// <summary>
        /// This orders by temperature. A null reading sorts before any value, and two nulls
        /// compare equal.
        /// </summary>
        public int CompareTo(TemperatureSensor other)
        {
            return Nullable.Compare(temperature, other.temperature);
        }

        #endregion
    }

    /// <summary>
    /// A collection of <see cref="TemperatureSensor"/> objects
    /// </summary>
    /// <seealso cref="TemperatureSensor">TemperatureSensor Object</seealso>
    public class TemperatureSensorCollection : BaseObjectCollection<TemperatureSensor>
    {
        /// <summary>
        /// Clears the collection and rebuilds exactly eight sensors from the current row of reader.
        /// That row must hold TCU_ProbesEnabled, TCU_Alarms and TCU_T1 to TCU_T8.
        /// </summary>
        public void InitializeFromReader(System.Data.IDataReader reader)
        {
            this.Clear();

            // Sensors start disabled, not in alarm and without a reading, so the loop below only
            // has to switch flags on, never off.
            this.Add(new TemperatureSensor() { Name = "Sensor 1", Temperature = null });
            this.Add(new TemperatureSensor() { Name = "Sensor 2", Temperature = null });
            this.Add(new TemperatureSensor() { Name = "Sensor 3", Temperature = null });
            this.Add(new TemperatureSensor() { Name = "Sensor 4", Temperature = null });
            this.Add(new TemperatureSensor() { Name = "Sensor 5", Temperature = null });
            this.Add(new TemperatureSensor() { Name = "Sensor 6", Temperature = null });
            this.Add(new TemperatureSensor() { Name = "Sensor 7", Temperature = null });
            this.Add(new TemperatureSensor() { Name = "Sensor 8", Temperature = null });

            // Each bitmask becomes a base-2 string left-padded with zeros to eight characters, so
            // the rightmost character is bit 0. For example, a ProbesEnabled value of 5 gives
            // "00000101".
            string probes = Convert.ToString(DataField.GetValue<int>(reader["TCU_ProbesEnabled"]), 2).PadLeft(8, '0');
            string alarms = Convert.ToString(DataField.GetValue<int>(reader["TCU_Alarms"]), 2).PadLeft(8, '0');

            int ctr = 0;
            // i walks the string from its right end while ctr counts up, so bit 0 maps to Sensor 1
            // and bit 7 to Sensor 8. With "00000101", i = 7 enables Sensor 1 and i = 5 enables
            // Sensor 3, while the rest stay disabled.
            for (int i = 7; i >= 0; i--)
            {
                if (probes[i] == '1') this[ctr].Enabled = true;
                if (alarms[i] == '1') this[ctr].IsAlarm = true;
                // The reading is taken for every probe, whether or not its enabled bit is set,
                // from the column TCU_T followed by the 1-based sensor number.
                this[ctr].Temperature = DataField.GetValue<double?>(reader["TCU_T" + (ctr + 1).ToString()]);
                ctr++;
            }
        }
    }
}
