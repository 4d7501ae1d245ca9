/*
 * Represents one barcode scan event. It records the job, stage, barcode, batch and parent it
 * belongs to, the movement type, status and non-conformance, and the equipment, user, trailer,
 * location and postcode involved. It also holds the scan time, a GeoPoint position with its own
 * timestamp, notes, a field named AType, and three collections of configurable string, integer and
 * double values. Every property uses the same base-class sequence: OnPropertyChanging decides
 * whether to accept the value, then OnValidateProperty and OnPropertyChanged run under the
 * property name. The constructor gives every field a non-null starting value except the scan time
 * and the trailer id, and InitializeConfigs adds the fixed configuration slots. No setter here
 * touches the configuration collections.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// The change-gating, validation and notification methods called by the setters are not defined
    /// in this class; they come from CompanyDataObject.
    /// </summary>
    public class BarcodeTransaction : CompanyDataObject
    {
        private string jobGuid;
        public string JobGuid
        {
            get
            {
                return this.jobGuid;
            }
            set
            {
                // A rejected change leaves the field untouched and raises neither validation nor
                // notification. An accepted change is validated before listeners are notified.
                if (OnPropertyChanging(this.jobGuid, value))
                {
                    this.jobGuid = value;
                    OnValidateProperty("JobGuid");
                    OnPropertyChanged("JobGuid");
                }
            }
        }

        private string stageGuid;
        public string StageGuid
        {
            get
            {
                return this.stageGuid;
            }
            set
            {
                if (OnPropertyChanging(this.stageGuid, value))
                {
                    this.stageGuid = value;
                    OnValidateProperty("StageGuid");
                    OnPropertyChanged("StageGuid");
                }
            }
        }

        private string barcodeGuid;
        public string BarcodeGuid
        {
            get
            {
                return this.barcodeGuid;
            }
            set
            {
                if (OnPropertyChanging(this.barcodeGuid, value))
                {
                    this.barcodeGuid = value;
                    OnValidateProperty("BarcodeGuid");
                    OnPropertyChanged("BarcodeGuid");
                }
            }
        }

        private string batchGuid;
        public string BatchGuid
        {
            get
            {
                return this.batchGuid;
            }
            set
            {
                if (OnPropertyChanging(this.batchGuid, value))
                {
                    this.batchGuid = value;
                    OnValidateProperty("BatchGuid");
                    OnPropertyChanged("BatchGuid");
                }
            }
        }

        private string recordType;
        public string RecordType
        {
            get
            {
                return this.recordType;
            }
            set
            {
                if (OnPropertyChanging(this.recordType, value))
                {
                    this.recordType = value;
                    OnValidateProperty("RecordType");
                    OnPropertyChanged("RecordType");
                }
            }
        }

        /// <summary>
        /// Starts as BarcodeMovementTypes.NotSet, so a transaction whose movement was never
        /// assigned can be told apart from one with a real movement value.
        /// </summary>
        private BarcodeMovementTypes movementType;
        public BarcodeMovementTypes MovementType
        {
            get
            {
                return this.movementType;
            }
            set
            {
                if (OnPropertyChanging(this.movementType, value))
                {
                    this.movementType = value;
                    OnValidateProperty("MovementType");
                    OnPropertyChanged("MovementType");
                }
            }
        }

        private string statusFlag;
        public string StatusFlag
        {
            get
            {
                return this.statusFlag;
            }
            set
            {
                if (OnPropertyChanging(this.statusFlag, value))
                {
                    this.statusFlag = value;
                    OnValidateProperty("StatusFlag");
                    OnPropertyChanged("StatusFlag");
                }
            }
        }

        private string nonConformance;
        public string NonConformance
        {
            get
            {
                return this.nonConformance;
            }
            set
            {
                if (OnPropertyChanging(this.nonConformance, value))
                {
                    this.nonConformance = value;
                    OnValidateProperty("NonConformance");
                    OnPropertyChanged("NonConformance");
                }
            }
        }

        /// <summary>
        /// The constructor does not set this field, so it starts at 0.
        /// </summary>
        private int baseCountryCode;
        public int BaseCountryCode
        {
            get
            {
                return this.baseCountryCode;
            }
            set
            {
                if (OnPropertyChanging(this.baseCountryCode, value))
                {
                    this.baseCountryCode = value;
                    OnValidateProperty("BaseCountryCode");
                    OnPropertyChanged("BaseCountryCode");
                }
            }
        }

        private string equipmentId;
        public string EquipmentId
        {
            get
            {
                return this.equipmentId;
            }
            set
            {
                // Stored as given; nothing in this class checks the format of the equipment or
                // user ids.
                if (OnPropertyChanging(this.equipmentId, value))
                {
                    this.equipmentId = value;
                    OnValidateProperty("EquipmentId");
                    OnPropertyChanged("EquipmentId");
                }
            }
        }

        private string userId;
        public string UserId
        {
            get
            {
                return this.userId;
            }
            set
            {
                if (OnPropertyChanging(this.userId, value))
                {
                    this.userId = value;
                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }

        /// <summary>
        /// The setter does not convert the value, so it is in UTC only if the caller supplies it
        /// that way. It starts as null.
        /// </summary>
        private Nullable<DateTime> uTCScanDateTime;
        public Nullable<DateTime> UTCScanDateTime
        {
            get
            {
                return this.uTCScanDateTime;
            }
            set
            {
                if (OnPropertyChanging(this.uTCScanDateTime, value))
                {
                    this.uTCScanDateTime = value;
                    OnValidateProperty("UTCScanDateTime");
                    OnPropertyChanged("UTCScanDateTime");
                }
            }
        }

        /// <summary>
        /// The constructor does not set this field, so TrailerId is null, not an empty string,
        /// until it is assigned.
        /// </summary>
        private string trailerId;
        public string TrailerId
        {
            get
            {
                return this.trailerId;
            }
            set
            {
                if (OnPropertyChanging(this.trailerId, value))
                {
                    this.trailerId = value;
                    OnValidateProperty("TrailerId");
                    OnPropertyChanged("TrailerId");
                }
            }
        }

        private string location;
        public string Location
        {
            get
            {
                return this.location;
            }
            set
            {
                if (OnPropertyChanging(this.location, value))
                {
                    this.location = value;
                    OnValidateProperty("Location");
                    OnPropertyChanged("Location");
                }
            }
        }

        private string postcode;
        public string Postcode
        {
            get
            {
                return this.postcode;
            }
            set
            {
                if (OnPropertyChanging(this.postcode, value))
                {
                    this.postcode = value;
                    OnValidateProperty("Postcode");
                    OnPropertyChanged("Postcode");
                }
            }
        }

        /// <summary>
        /// Empty until InitializeConfigs runs. Replacing the collection through this setter drops
        /// any slots added before.
        /// </summary>
        private JobConfigurationStringCollection configurationStrings;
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
                    this.configurationStrings = value;
                    OnValidateProperty("ConfigurationStrings");
                    OnPropertyChanged("ConfigurationStrings");
                }
            }
        }

        private JobConfigurationIntegerCollection configurationIntegers;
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
                    OnValidateProperty("ConfigurationIntegers");
                    OnPropertyChanged("ConfigurationIntegers");
                }
            }
        }

        private JobConfigurationDoubleCollection configurationDoubles;
        public JobConfigurationDoubleCollection ConfigurationDoubles
        {
            get
            {
                return this.configurationDoubles;
            }
            set
            {
                if (OnPropertyChanging(this.configurationDoubles, value))
                {
                    this.configurationDoubles = value;
                    OnValidateProperty("ConfigurationDoubles");
                    OnPropertyChanged("ConfigurationDoubles");
                }
            }
        }

        private string notes;
        public string Notes
        {
            get
            {
                return this.notes;
            }
            set
            {
                if (OnPropertyChanging(this.notes, value))
                {
                    this.notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }

        private string parentGuid;
        public string ParentGuid
        {
            get
            {
                return this.parentGuid;
            }
            set
            {
                if (OnPropertyChanging(this.parentGuid, value))
                {
                    this.parentGuid = value;
                    OnValidateProperty("ParentGuid");
                    OnPropertyChanged("ParentGuid");
                }
            }
        }

        /// <summary>
        /// Starts as a new GeoPoint, so Position is not null unless a caller assigns null.
        /// </summary>
        private GeoPoint position;
        public GeoPoint Position
        {
            get
            {
                return this.position;
            }
            set
            {
                if (OnPropertyChanging(this.position, value))
                {
                    this.position = value;
                    OnValidateProperty("Position");
                    OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// Starts at a fixed early date rather than null, so a null check does not show whether a
        /// position time was recorded.
        /// </summary>
        private Nullable<DateTime> positionDateTime;
        public Nullable<DateTime> PositionDateTime
        {
            get
            {
                return this.positionDateTime;
            }
            set
            {
                if (OnPropertyChanging(this.positionDateTime, value))
                {
                    this.positionDateTime = value;
                    OnValidateProperty("PositionDateTime");
                    OnPropertyChanged("PositionDateTime");
                }
            }
        }

        /// <summary>
        /// Starts as an empty string; nothing else in this class reads it.
        /// </summary>
        private string aType;
        public string AType
        {
            get
            {
                return this.aType;
            }
            set
            {
                if (OnPropertyChanging(this.aType, value))
                {
                    this.aType = value;
                    OnValidateProperty("AType");
                    OnPropertyChanged("AType");
                }
            }
        }

        /// <summary>
        /// Sets every string field except trailerId to an empty string, so most text properties
        /// read as empty rather than null on a new instance.
        /// </summary>
        public BarcodeTransaction() : base()
        {
            this.movementType = BarcodeMovementTypes.NotSet;
            this.jobGuid = "";
            this.stageGuid = "";
            this.barcodeGuid = "";
            this.parentGuid = "";
            this.batchGuid = "";
            this.statusFlag = "";
            this.nonConformance = "";
            this.notes = "";
            this.recordType = "";
            // The scan time is left null until it is recorded. PositionDateTime, by contrast, gets
            // a fixed date below.
            this.uTCScanDateTime = null;
            this.equipmentId = "";
            this.userId = "";
            this.location = "";
			this.postcode = "";
            this.configurationStrings = new JobConfigurationStringCollection();
            this.configurationIntegers = new JobConfigurationIntegerCollection();
            this.configurationDoubles = new JobConfigurationDoubleCollection();
            // Each constructor call creates its own GeoPoint, so two new transactions do not share
            // one position object.
            this.position = new GeoPoint();
            this.positionDateTime = new DateTime(1900, 1, 1, 0, 0, 0);
            this.aType = "";
        }

        /// <summary>
        /// Appends ten string, five integer and five double slots without clearing first, so each
        /// extra call adds another full set. Run it once on a fresh instance before any slot is
        /// read by position.
        /// </summary>
        public void InitializeConfigs()
        {
            for (int i = 1; i <= 10; i++)
            {
                this.ConfigurationStrings.Add(new JobConfigurationString());
            }

            // The integer and double loops each add five slots, so after one call on a new
            // instance the valid indexes are 0 to 4, and 0 to 9 for strings.
            for (int i = 1; i <= 5; i++)
            {
                this.ConfigurationIntegers.Add(new JobConfigurationInteger());
            }

            for (int i = 1; i <= 5; i++)
            {
                this.ConfigurationDoubles.Add(new JobConfigurationDouble());
            }
        }

    }
}
