using Pelratia.AdvancedServices.Traffic;
using Pelratia.Base.ObjectModel;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// Temperature amendment object.
    /// </summary>
    public class TemperatureAmendment : BaseObject
    {
        /// <summary>
        /// Gets or sets the company id.
        /// </summary>
        /// <value>
        /// The company id.
        /// </value>
        public int CompanyId
        {
            get { return companyId; }
            set
            {
                if (OnPropertyChanging(companyId, value))
                {
                    companyId = value;
                    OnValidateProperty("CompanyId");
                    OnPropertyChanged("CompanyId");
                }
            }
        }
        private int companyId;

        /// <summary>
        /// Gets or sets the job guids.
        /// </summary>
        /// <value>
        /// The job guids.
        /// </value>
        public List<string> JobGuids
        {
            get { return jobGuids; }
            set
            {
                if (OnPropertyChanging(jobGuids, value))
                {
                    jobGuids = value;
                    OnValidateProperty("JobGuids");
                    OnPropertyChanged("JobGuids");
                }
            }
        }
        /// <summary>
        /// Guid lists and readings start empty rather than null.
        /// </summary>
        private List<string> jobGuids = new List<string>();

        /// <summary>
        /// Gets or sets the stage guids.
        /// </summary>
        /// <value>
        /// The stage guids.
        /// </value>
        public List<string> StageGuids
        {
            get { return stageGuids; }
            set
            {
                if (OnPropertyChanging(stageGuids, value))
                {
                    stageGuids = value;
                    OnValidateProperty("StageGuids");
                    OnPropertyChanged("StageGuids");
                }
            }
        }
        private List<string> stageGuids = new List<string>();

        /// <summary>
        /// Gets or sets the stop type.
        /// </summary>
        /// <value>
        /// The stop type.
        /// </value>
        public StopType StopType
        {
            get { return stopType; }
            set
            {
                if (OnPropertyChanging(stopType, value))
                {
                    stopType = value;
                    OnValidateProperty("StopType");
                    OnPropertyChanged("StopType");
                }
            }
        }
        private StopType stopType;

        /// <summary>
        /// Gets or sets the vehicle id.
        /// </summary>
        /// <value>
        /// The vehicle id.
        /// </value>
        public long? VehicleId
        {
            get { return vehicleId; }
            set
            {
                if (OnPropertyChanging(vehicleId, value))
                {
                    vehicleId = value;
                    OnValidateProperty("VehicleId");
                    OnPropertyChanged("VehicleId");
                }
            }
        }
        private long? vehicleId;

        /// <summary>
        /// Gets or sets the trailer id.
        /// </summary>
        /// <value>
        /// The trailer id.
        /// </value>
        public long? TrailerId
        {
            get { return trailerId; }
            set
            {
                if (OnPropertyChanging(trailerId, value))
                {
                    trailerId = value;
                    OnValidateProperty("TrailerId");
                    OnPropertyChanged("TrailerId");
                }
            }
        }
        private long? trailerId;

        /// <summary>
        /// Gets or sets the readings.
        /// </summary>
        /// <value>
        /// The readings.
        /// </value>
        public List<TemperatureReading> Readings
        {
            get { return readings; }
            set
            {
                if (OnPropertyChanging(readings, value))
                {
                    readings = value;
                    OnValidateProperty("Readings");
                    OnPropertyChanged("Readings");
                }
            }
        }
        private List<TemperatureReading> readings = new List<TemperatureReading>();

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Readings are joined with single spaces and no separator at the end. For two
            // readings, one Chilled at 3 and one NoTemperature, the result is "[3°C] [N/A]". With
            // no readings the result is an empty string.
            string returnString = "";
            int count = 0;

            foreach (TemperatureReading reading in this.Readings)
            {
                if (count != 0)
                {
                    returnString += " ";
                }

                // Undefined is shown as N/A, the same as NoTemperature, so any stored value is not
                // printed for those types.
                if (reading.TemperatureType == TemperatureType.NoTemperature || reading.TemperatureType == TemperatureType.Undefined)
                {
                    returnString += "[N/A]";
                }
                else
                {
                    // Uses the default composite formatting of the double, so the decimal
                    // separator follows the current culture.
                    returnString += string.Format("[{0}°C]", reading.Temperature);
                }

                count++;
            }

            return returnString;
        }
    }
}
