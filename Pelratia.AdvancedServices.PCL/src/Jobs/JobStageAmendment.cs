/*
 * Carries an amendment to a job stage. It holds optional new collection and delivery times and
 * types, optional actual and estimated quantity, weight, volume and distance, two configuration
 * collections, and who made the amendment and when. Most amendable values are nullable and start
 * as null, so a fresh instance tells "not set" apart from zero. Each setter stores, validates and
 * notifies only when OnPropertyChanging returns true, always in that order. The constructor fills
 * identifiers with empty strings, creates both configuration collections and stamps the amendment
 * time.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobStageAmendment : CompanyDataObject
    {
        /// <summary>
        /// GuidId and RefId are plain strings. Nothing here generates or parses a GUID, so the
        /// value is whatever the caller assigns, starting empty.
        /// </summary>
        private String guidId;
        private String refId;
        /// <summary>
        /// The collect and delivery date-times and types stay null until assigned. Readers must
        /// tell null apart from a real date or a type of 0.
        /// </summary>
        private DateTime? collectDateTime;
        private int? collectionType;
        private DateTime? deliveryDateTime;
        private int? deliveryType;
        private String jobNumber;
        /// <summary>
        /// The constructor creates both configuration collections, so they are non-null on a new
        /// object. Their setters contain no null check of their own, so code reading them after an
        /// assignment should not assume non-null.
        /// </summary>
        private JobConfigurationStringCollection configurationStrings;
        private JobConfigurationIntegerCollection configurationIntegers;
        private String amendedBy;
        /// <summary>
        /// Unlike the other dates, the amendment time is a non-nullable DateTime, so it always
        /// holds a value.
        /// </summary>
        private DateTime amendedByDateTime;
        /// <summary>
        /// Actual and estimated measures come in pairs, for example Quantity with EstimatedQuantity
        /// and Weight with EstimatedWeight. Each is nullable and independent, so setting one never
        /// touches its partner.
        /// </summary>
        private Double? quantity;
        private Double? weight;
        private Double? volume;
        private Double? distance;
        private Double? estimatedQuantity;
        private Double? estimatedWeight;
        private Double? estimatedVolume;
        private Double? estimatedDistance;
        /// <summary>
        /// Both flags start false because the constructor does not set them.
        /// </summary>
        private bool isWebAmendment;
        private bool updateManifest;

        public String GuidId
        {
            get
            {
                return this.guidId;
            }
            set
            {
                if (OnPropertyChanging(this.guidId, value))
                {
                    this.guidId = value;
                    this.OnValidateProperty("GuidId");
                    this.OnPropertyChanged("GuidId");
                }
            }
        }

        public String RefId
        {
            get
            {
                return this.refId;
            }
            set
            {
                if (OnPropertyChanging(this.refId, value))
                {
                    this.refId = value;
                    this.OnValidateProperty("RefId");
                    this.OnPropertyChanged("RefId");
                }
            }
        }

        /// <summary>
        /// Collection and delivery times are set independently. This class does not compare them,
        /// so any ordering rule must be applied by validation or by the caller.
        /// </summary>
        public DateTime? CollectDateTime
        {
            get
            {
                return this.collectDateTime;
            }
            set
            {
                if (OnPropertyChanging(this.collectDateTime, value))
                {
                    // Storing before validating and notifying means both hooks see the new value,
                    // and listeners to the change run only after validation has been invoked.
                    this.collectDateTime = value;
                    this.OnValidateProperty("CollectDateTime");
                    this.OnPropertyChanged("CollectDateTime");
                }
            }
        }

        /// <summary>
        /// The meaning of each type number is not defined in this class; values are stored exactly
        /// as given.
        /// </summary>
        public int? CollectionType
        {
            get
            {
                return this.collectionType;
            }
            set
            {
                if (OnPropertyChanging(this.collectionType, value))
                {
                    this.collectionType = value;
                    this.OnValidateProperty("CollectionType");
                    this.OnPropertyChanged("CollectionType");
                }
            }
        }

        public DateTime? DeliveryDateTime
        {
            get
            {
                return this.deliveryDateTime;
            }
            set
            {
                if (OnPropertyChanging(this.deliveryDateTime, value))
                {
                    this.deliveryDateTime = value;
                    this.OnValidateProperty("DeliveryDateTime");
                    this.OnPropertyChanged("DeliveryDateTime");
                }
            }
        }

        public int? DeliveryType
        {
            get
            {
                return this.deliveryType;
            }
            set
            {
                if (OnPropertyChanging(this.deliveryType, value))
                {
                    this.deliveryType = value;
                    this.OnValidateProperty("DeliveryType");
                    this.OnPropertyChanged("DeliveryType");
                }
            }
        }

        public String JobNumber
        {
            get
            {
                return this.jobNumber;
            }
            set
            {
                if (OnPropertyChanging(this.jobNumber, value))
                {
                    this.jobNumber = value;
                    this.OnValidateProperty("JobNumber");
                    this.OnPropertyChanged("JobNumber");
                }
            }
        }

        public JobConfigurationStringCollection ConfigurationStrings
        {
            get
            {
                return this.configurationStrings;
            }
            set
            {
                if (OnPropertyChanging(this.configurationStrings, value))
                {
                    // This setter raises a change only when the collection reference is replaced.
                    // Items in the old collection are not carried over, and adding or removing
                    // items inside a collection does not go through here.
                    this.configurationStrings = value;
                    this.OnValidateProperty("ConfigurationStrings");
                    this.OnPropertyChanged("ConfigurationStrings");
                }
            }
        }

        public JobConfigurationIntegerCollection ConfigurationIntegers
        {
            get
            {
                return this.configurationIntegers;
            }
            set
            {
                if (OnPropertyChanging(this.configurationIntegers, value))
                {
                    this.configurationIntegers = value;
                    this.OnValidateProperty("ConfigurationIntegers");
                    this.OnPropertyChanged("ConfigurationIntegers");
                }
            }
        }

        /// <summary>
        /// AmendedBy starts empty and is never filled automatically, unlike the timestamp.
        /// </summary>
        public String AmendedBy
        {
            get
            {
                return this.amendedBy;
            }
            set
            {
                if (OnPropertyChanging(this.amendedBy, value))
                {
                    this.amendedBy = value;
                    this.OnValidateProperty("AmendedBy");
                    this.OnPropertyChanged("AmendedBy");
                }
            }
        }

        public DateTime AmendedByDateTime
        {
            get
            {
                return this.amendedByDateTime;
            }
            set
            {
                if (OnPropertyChanging(this.amendedByDateTime, value))
                {
                    this.amendedByDateTime = value;
                    this.OnValidateProperty("AmendedByDateTime");
                    this.OnPropertyChanged("AmendedByDateTime");
                }
            }
        }

        public Double? Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                if (OnPropertyChanging(this.quantity, value))
                {
                    this.quantity = value;
                    this.OnValidateProperty("Quantity");
                    this.OnPropertyChanged("Quantity");
                }
            }
        }

        public Double? Weight
        {
            get
            {
                return this.weight;
            }
            set
            {
                if (OnPropertyChanging(this.weight, value))
                {
                    this.weight = value;
                    this.OnValidateProperty("Weight");
                    this.OnPropertyChanged("Weight");
                }
            }
        }

        public Double? Volume
        {
            get
            {
                return this.volume;
            }
            set
            {
                if (OnPropertyChanging(this.volume, value))
                {
                    this.volume = value;
                    this.OnValidateProperty("Volume");
                    this.OnPropertyChanged("Volume");
                }
            }
        }

        public Double? Distance
        {
            get
            {
                return this.distance;
            }
            set
            {
                if (OnPropertyChanging(this.distance, value))
                {
                    this.distance = value;
                    this.OnValidateProperty("Distance");
                    this.OnPropertyChanged("Distance");
                }
            }
        }

        public Double? EstimatedQuantity
        {
            get
            {
                return this.estimatedQuantity;
            }
            set
            {
                if (OnPropertyChanging(this.estimatedQuantity, value))
                {
                    this.estimatedQuantity = value;
                    this.OnValidateProperty("EstimatedQuantity");
                    this.OnPropertyChanged("EstimatedQuantity");
                }
            }
        }

        public Double? EstimatedWeight
        {
            get
            {
                return this.estimatedWeight;
            }
            set
            {
                if (OnPropertyChanging(this.estimatedWeight, value))
                {
                    this.estimatedWeight = value;
                    this.OnValidateProperty("EstimatedWeight");
                    this.OnPropertyChanged("EstimatedWeight");
                }
            }
        }

        public Double? EstimatedVolume
        {
            get
            {
                return this.estimatedVolume;
            }
            set
            {
                if (OnPropertyChanging(this.estimatedVolume, value))
                {
                    this.estimatedVolume = value;
                    this.OnValidateProperty("EstimatedVolume");
                    this.OnPropertyChanged("EstimatedVolume");
                }
            }
        }

        public Double? EstimatedDistance
        {
            get
            {
                return this.estimatedDistance;
            }
            set
            {
                if (OnPropertyChanging(this.estimatedDistance, value))
                {
                    this.estimatedDistance = value;
                    this.OnValidateProperty("EstimatedDistance");
                    this.OnPropertyChanged("EstimatedDistance");
                }
            }
        }

        public bool IsWebAmendment
        {
            get
            {
                return this.isWebAmendment;
            }
            set
            {
                // The class only stores this flag; nothing in it acts on the value.
                if (OnPropertyChanging(this.isWebAmendment, value))
                {
                    this.isWebAmendment = value;
                    this.OnValidateProperty("IsWebAmendment");
                    this.OnPropertyChanged("IsWebAmendment");
                }
            }
        }

        public bool UpdateManifest
        {
            get
            {
                return this.updateManifest;
            }
            set
            {
                if (OnPropertyChanging(this.updateManifest, value))
                {
                    this.updateManifest = value;
                    this.OnValidateProperty("UpdateManifest");
                    this.OnPropertyChanged("UpdateManifest");
                }
            }
        }
        //Constructor
        public JobStageAmendment():base()
        {
            // Identifiers, the job number and AmendedBy start empty rather than null.
            this.guidId = "";
            this.refId = "";
            this.jobNumber = "";
            // Creating the collections here lets callers add configuration items straight away
            // without first assigning a collection.
            this.configurationStrings = new JobConfigurationStringCollection();
            this.configurationIntegers = new JobConfigurationIntegerCollection();
            this.amendedBy = "";
            // DateTime.Now gives the local time, with Kind Local, at the moment the object is
            // built. If the object is created well before the amendment is made, the stamp
            // reflects construction, so set AmendedByDateTime explicitly when the real time
            // differs.
            this.amendedByDateTime = DateTime.Now;
        }
    }
}
