/*
 * Holds one stage allocation as a company-scoped data object: stage and job keys plus vehicle,
 * trailer and driver strings. Each value is a string field that starts empty and is exposed
 * through a property that asks permission before changing, then validates and announces the
 * change.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class StageAllocation : CompanyDataObject
    {
        /// <summary>
        /// All eight fields are set to empty strings by the constructor, so none is null until it
        /// is assigned.
        /// </summary>
        private string stageId;
        private string jobId;
        private string vehicle;
        private string driverId;
        private string trailer;
        private string ownVehicle;
        private string ownTrailer;
        private string driverName;

        public string StageId
        {
            get => stageId;
            // The new value is applied only when OnPropertyChanging returns true; the field is
            // then set, validated and announced, in that order. Every other property in the class
            // follows the same pattern, and nameof keeps the names passed to the hooks in step
            // with the property names.
            set
            {
                if (OnPropertyChanging(stageId, value))
                {
                    stageId = value;
                    OnValidateProperty(nameof(StageId));
                    OnPropertyChanged(nameof(StageId));
                }
            }
        }

        public string JobId
        {
            get => jobId;
            set
            {
                if (OnPropertyChanging(jobId, value))
                {
                    jobId = value;
                    OnValidateProperty(nameof(JobId));
                    OnPropertyChanged(nameof(JobId));
                }
            }
        }

        public string Vehicle
        {
            get => vehicle;
            set
            {
                if (OnPropertyChanging(vehicle, value))
                {
                    vehicle = value;
                    OnValidateProperty(nameof(Vehicle));
                    OnPropertyChanged(nameof(Vehicle));
                }
            }
        }

        public string DriverId
        {
            get => driverId;
            set
            {
                if (OnPropertyChanging(driverId, value))
                {
                    driverId = value;
                    OnValidateProperty(nameof(DriverId));
                    OnPropertyChanged(nameof(DriverId));
                }
            }
        }

        public string Trailer
        {
            get => trailer;
            set
            {
                if (OnPropertyChanging(trailer, value))
                {
                    trailer = value;
                    OnValidateProperty(nameof(Trailer));
                    OnPropertyChanged(nameof(Trailer));
                }
            }
        }

        public string OwnVehicle
        {
            get => ownVehicle;
            set
            {
                if (OnPropertyChanging(ownVehicle, value))
                {
                    ownVehicle = value;
                    OnValidateProperty(nameof(OwnVehicle));
                    OnPropertyChanged(nameof(OwnVehicle));
                }
            }
        }

        public string OwnTrailer
        {
            get => ownTrailer;
            set
            {
                if (OnPropertyChanging(ownTrailer, value))
                {
                    ownTrailer = value;
                    OnValidateProperty(nameof(OwnTrailer));
                    OnPropertyChanged(nameof(OwnTrailer));
                }
            }
        }

        public string DriverName
        {
            get => driverName;
            set
            {
                if (OnPropertyChanging(driverName, value))
                {
                    driverName = value;
                    OnValidateProperty(nameof(DriverName));
                    OnPropertyChanged(nameof(DriverName));
                }
            }
        }

        /// <summary>
        /// Runs the base constructor first and then empties each field directly. Assigning the
        /// fields rather than the properties means no change, validation or notification hooks run
        /// during construction.
        /// </summary>
        public StageAllocation() : base()
        {
            stageId = "";
            jobId = "";
            vehicle = "";
            driverId = "";
            trailer = "";
            ownVehicle = "";
            ownTrailer = "";
            driverName = "";
        }
    }
}
