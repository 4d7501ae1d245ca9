using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// Temperature reading object.
    /// </summary>
    public class TemperatureReading : BaseObject
    {
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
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
        private string description;

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        public int Number
        {
            get { return number; }
            set
            {
                if (OnPropertyChanging(number, value))
                {
                    number = value;
                    OnValidateProperty("Number");
                    OnPropertyChanged("Number");
                }
            }
        }
        private int number;

        /// <summary>
        /// Gets or sets the type of the temperature.
        /// </summary>
        /// <value>
        /// The type of the temperature.
        /// </value>
        public TemperatureType TemperatureType
        {
            get { return temperatureType; }
            set
            {
                if (OnPropertyChanging(temperatureType, value))
                {
                    temperatureType = value;
                    OnValidateProperty("TemperatureType");
                    OnPropertyChanged("TemperatureType");
                }

                // Raised on every set, even when the value is unchanged, because the description
                // is derived from TemperatureType.
                OnPropertyChanged("TemperatureTypeDescription");
            }
        }
        private TemperatureType temperatureType = TemperatureType.Undefined;

        /// <summary>
        /// Gets the type of the temperature description.
        /// </summary>
        /// <value>
        /// The type of the temperature description.
        /// </value>
        public string TemperatureTypeDescription
        {
            get
            {
                switch (TemperatureType)
                {
                    case TemperatureType.Chilled: return Application.LanguageManager.GetString("TemperatureChilled");
                    case TemperatureType.Frozen: return Application.LanguageManager.GetString("TemperatureFrozen");
                    case TemperatureType.NoTemperature: return Application.LanguageManager.GetString("TemperatureNoTemperature");
                    // Any type not matched above, including Undefined, falls back to the Undefined
                    // text.
                    default: return Application.LanguageManager.GetString("TemperatureUndefined");
                }
            }
        }

        /// <summary>
        /// Gets or sets the temperature.
        /// </summary>
        /// <value>
        /// The temperature.
        /// </value>
        public double Temperature
        {
            get { return temperature; }
            set
            {
                if (OnPropertyChanging(temperature, value))
                {
                    temperature = value;
                    OnValidateProperty("Temperature");
                    OnPropertyChanged("Temperature");
                }

                // Every set of Temperature stamps the reading time in UTC, even when the value is
                // unchanged. A caller that restores both values must set ReadingDateTime after
                // Temperature, or the restored time is overwritten.
                ReadingDateTime = DateTime.UtcNow;
            }
        }
        private double temperature;

        /// <summary>
        /// Gets or sets the reading date time.
        /// </summary>
        /// <value>
        /// The reading date time.
        /// </value>
        public DateTime ReadingDateTime
        {
            get { return readingDateTime; }
            set
            {
                if (OnPropertyChanging(readingDateTime, value))
                {
                    readingDateTime = value;
                    OnValidateProperty("ReadingDateTime");
                    OnPropertyChanged("ReadingDateTime");
                }
            }
        }
        /// <summary>
        /// Defaults to the UTC time of construction until a temperature is set.
        /// </summary>
        private DateTime readingDateTime = DateTime.UtcNow;
    }
}
