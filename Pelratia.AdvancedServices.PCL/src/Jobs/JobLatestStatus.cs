/*
 * Holds the most recent status reported for a job as a change-tracked data object. Every property
 * setter first asks OnPropertyChanging whether the value may change, then stores it, runs
 * validation for that property and raises the change notification, in that order. The constructor
 * seeds the text fields with empty strings and a fresh PodDetail, so readers of a new instance
 * meet no null text or detail object, while the two identifier fields stay unset.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
using Pelratia.Base.DataAccess;
using Xamarin.Forms;
using Pelratia.Common.UI;


namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// [Serializable] makes the private fields below the serialized state, so renaming or retyping
    /// a field changes the serialized form.
    /// </summary>
    [Serializable]
	public class JobLatestStatus : CompanyDataObject
    {
        /// <summary>
        /// gUID and referenceGUID get no value in the constructor, so they read as null until
        /// assigned.
        /// </summary>
        private string gUID;
        private string referenceGUID;
        /// <summary>
        /// actualDateTime and loadDate are non-nullable and hold DateTime.MinValue until set,
        /// unlike messageDateTime, which the constructor sets to null.
        /// </summary>
        private DateTime actualDateTime;
        private DateTime loadDate;
        private string loadId;
        private DateTime? messageDateTime;
        private string status;
        private string statusCode;
        private string statusExtra;
        private string vehicle;
        private string jobId;
        private string type;
        /// <summary>
        /// Starts as a new PodDetail from the constructor; the setter replaces this reference
        /// rather than copying the contents of the new object.
        /// </summary>
        private PodDetail podDetail;

        public string GUID
        {
            get { return this.gUID; }
            set
            {
                // Every setter in this class follows this shape: the field is written only when
                // OnPropertyChanging returns true, then the property is validated under its name
                // and listeners are notified, so both validation and handlers see the value
                // already stored; keep this order when adding properties.
                if (this.OnPropertyChanging(this.gUID, value))
                {
                    this.gUID = value;
                    this.OnValidateProperty("GUID");
                    this.OnPropertyChanged("GUID");
                }
            }
        }

        public string ReferenceGUID
        {
            get { return this.referenceGUID; }
            set
            {
                if (this.OnPropertyChanging(this.referenceGUID, value))
                {
                    this.referenceGUID = value;
                    this.OnValidateProperty("ReferenceGUID");
                    this.OnPropertyChanged("ReferenceGUID");
                }
            }
        }

        public DateTime ActualDateTime
        {
            get { return this.actualDateTime; }
            set
            {
                if (this.OnPropertyChanging(this.actualDateTime, value))
                {
                    this.actualDateTime = value;
                    this.OnValidateProperty("ActualDateTime");
                    this.OnPropertyChanged("ActualDateTime");
                }
            }
        }

        public DateTime LoadDate
        {
            get { return this.loadDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadDate, value))
                {
                    this.loadDate = value;
                    this.OnValidateProperty("LoadDate");
                    this.OnPropertyChanged("LoadDate");
                }
            }
        }

        public string LoadId
        {
            get { return this.loadId; }
            set
            {
                if (this.OnPropertyChanging(this.loadId, value))
                {
                    this.loadId = value;
                    this.OnValidateProperty("LoadId");
                    this.OnPropertyChanged("LoadId");
                }
            }
        }

        /// <summary>
        /// Nullable, unlike the other two date properties, so a status can be stored with no
        /// message time at all.
        /// </summary>
        public DateTime? MessageDateTime
        {
            get { return this.messageDateTime; }
            set
            {
                if (this.OnPropertyChanging(this.messageDateTime, value))
                {
                    this.messageDateTime = value;
                    this.OnValidateProperty("MessageDateTime");
                    this.OnPropertyChanged("MessageDateTime");
                }
            }
        }

        public string Status
        {
            get { return this.status; }
            set
            {
                if (this.OnPropertyChanging(this.status, value))
                {
                    this.status = value;
                    this.OnValidateProperty("Status");
                    this.OnPropertyChanged("Status");
                }
            }
        }

        public string StatusCode
        {
            get { return this.statusCode; }
            set
            {
                if (this.OnPropertyChanging(this.statusCode, value))
                {
                    this.statusCode = value;
                    this.OnValidateProperty("StatusCode");
                    this.OnPropertyChanged("StatusCode");
                }
            }
        }

        public string StatusExtra
        {
            get { return this.statusExtra; }
            set
            {
                if (this.OnPropertyChanging(this.statusExtra, value))
                {
                    this.statusExtra = value;
                    this.OnValidateProperty("StatusExtra");
                    this.OnPropertyChanged("StatusExtra");
                }
            }
        }

        public string Vehicle
        {
            get { return this.vehicle; }
            set
            {
                if (this.OnPropertyChanging(this.vehicle, value))
                {
                    this.vehicle = value;
                    this.OnValidateProperty("Vehicle");
                    this.OnPropertyChanged("Vehicle");
                }
            }
        }

        public string JobId
        {
            get { return this.jobId; }
            set
            {
                if (this.OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;
                    this.OnValidateProperty("JobId");
                    this.OnPropertyChanged("JobId");
                }
            }
        }

        public string Type
        {
            get { return this.type; }
            set
            {
                if (this.OnPropertyChanging(this.type, value))
                {
                    this.type = value;
                    this.OnValidateProperty("Type");
                    this.OnPropertyChanged("Type");
                }
            }
        }

        public PodDetail PodDetail
        {
            get { return this.podDetail; }
            set
            {
                if (this.OnPropertyChanging(this.podDetail, value))
                {
                    this.podDetail = value;
                    // Validation and change listeners receive the name "PODDetail" here rather
                    // than the property's own name, so code matching on this name must use that
                    // spelling.
                    this.OnValidateProperty("PODDetail");
                    this.OnPropertyChanged("PODDetail");
                }
            }
        }

        /// <summary>
        /// Writes the fields directly instead of through the setters, so construction triggers no
        /// change check, validation or notification; JobId, LoadId, Status, StatusCode,
        /// StatusExtra, Type and Vehicle start as empty strings.
        /// </summary>
        public JobLatestStatus()
            : base()
        {
            this.messageDateTime = null;
            this.jobId = "";
            this.loadId = "";
            this.status = "";
            this.statusCode = "";
            this.statusExtra = "";
            this.type = "";
            this.vehicle = "";
            this.podDetail = new PodDetail();
        }

		
	}
}
