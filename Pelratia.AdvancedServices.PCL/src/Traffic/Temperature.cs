/*
 * Holds one temperature reading as a change-tracked data object. Each setter asks
 * OnPropertyChanging, which comes from CompanyDataObject, whether to accept the new value, then
 * stores it, calls OnValidateProperty and raises OnPropertyChanged under the property's name.
 * Validation runs before the change is announced, so listeners only hear of a value that has
 * already been checked. The fields are not read or written anywhere else in the class, so every
 * change made after construction passes through that sequence.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// One temperature reading taken at a job stop, optionally tied to a vehicle and/or trailer.
    /// </summary>
    public class Temperature : CompanyDataObject
    {
        private long jobId;
        private long jobStageId;
        /// <summary>
        /// With number below, this records the kind and number of the stop the reading belongs to,
        /// alongside the job and stage ids above.
        /// </summary>
        private StopType type;
        private int number;
        private string description;
        private TemperatureType temperatureType;
        private double temperatureReading;
        /// <summary>
        /// This defaults to the UTC time the object was created, not to the time of the reading.
        /// Callers should set it when the reading is taken.
        /// </summary>
        private DateTime readingDateTime = DateTime.UtcNow;
        /// <summary>
        /// A null value means no vehicle or trailer is linked. It is kept distinct from an id of
        /// zero.
        /// </summary>
        private long? vehicleId;
        /// <summary>
        /// Like vehicleId, null means no trailer is linked. The two ids are independent, so a
        /// reading may carry either, both or neither.
        /// </summary>
        private long? trailerId;

        public long JobId   
        { 
            get { return jobId; }
            set
            {
                // OnPropertyChanging receives the old and new values. When it returns false, the
                // store, the validation and the notice are all skipped, and the old value stays.
                if (OnPropertyChanging(jobId, value))
                {
                    jobId = value;
                    // This runs after the store, so validation sees the new value and not the old
                    // one.
                    OnValidateProperty("JobId");
                    // The string must match the property name exactly, or bindings on JobId would
                    // get events for a name they do not watch.
                    OnPropertyChanged("JobId");
                }
            }
        }
        /// <summary>
        /// Notifications go out as "JobStageId", so a binding to JobStageId by name
        /// receives change events.
        /// </summary>
        public long JobStageId 
        {
            get { return jobStageId; }
            set
            {
                if (OnPropertyChanging(jobStageId, value))
                {
                    jobStageId = value;
                    OnValidateProperty("JobStageId");
                    OnPropertyChanged("JobStageId");
                }
            }
        }
        public StopType Type 
        {
            get { return type; }
            set
            {
                if (OnPropertyChanging(type, value))
                {
                    type = value;
                    OnValidateProperty("Type");
                    OnPropertyChanged("Type");
                }
            }
        }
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
            }
        }
        public double TemperatureReading
        {
            get { return temperatureReading; }
            set
            {
                if (OnPropertyChanging(temperatureReading, value))
                {
                    temperatureReading = value;
                    OnValidateProperty("TemperatureReading");
                    OnPropertyChanged("TemperatureReading");
                }
            }
        }
        public DateTime ReadingDateTime
        {
            get { return readingDateTime; }
            set
            {
                // The creation-time default comes from the field initializer and never passed
                // through this setter. No validation or change notice was raised for it, so the
                // first real assignment is the first event a listener sees.
                if (OnPropertyChanging(readingDateTime, value))
                {
                    readingDateTime = value;
                    OnValidateProperty("ReadingDateTime");
                    OnPropertyChanged("ReadingDateTime");
                }
            }
        }
        public long? VehicleId
        {
            get { return vehicleId; }
            set
            {
                // The values are passed as long?, so an empty id reaches OnPropertyChanging as
                // null rather than as zero.
                if (OnPropertyChanging(vehicleId, value))
                {
                    vehicleId = value;
                    OnValidateProperty("VehicleId");
                    OnPropertyChanged("VehicleId");
                }
            }
        }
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
    }
}
