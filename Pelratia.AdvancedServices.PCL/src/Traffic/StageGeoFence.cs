/*
 * Holds one geofence record tied to a job, a stage and a stop: its geometry (a point, a distance
 * and a point collection), how it was derived and matched against mapping rules, and the outcome
 * of a crossing (whether, when and how it was crossed, lateness, status codes and alert ids).
 * Every property setter follows the same sequence: it asks OnPropertyChanging with the old and new
 * value and, only if that returns true, stores the value, calls OnValidateProperty and then
 * OnPropertyChanged with the property name as a string. The type is a data contract with reference
 * tracking, so an instance reached twice in one object graph is written once and referenced after
 * that. Members marked EmitDefaultValue = false are left out of output when they hold their type's
 * default. The constructor seeds defaults and a generated FenceGuid, and Clone gives a shallow
 * field-by-field copy.
 */
using System;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;


using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core.ObjectModel;

using System.Runtime.Serialization;
using Pelratia.Base.Spatial;

using Pelratia.AdvancedServices.Traffic.GeoFencing;
using Pelratia.AdvancedServices.Geofencing;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Traffic StageGeofence
    /// </summary>
    [DataContract(IsReference = true)]
	public class StageGeofence : CompanyDataObject, ICloneable
	{
		#region Public Properties

        [DataMember]
        public long NextFenceId
        {
            get
            {
                return this.nextFenceId;
            }
            // The value is stored only when OnPropertyChanging returns true. It is assigned before
            // OnValidateProperty runs, so validation sees the new value, and notification comes
            // last, so listeners react to a value that has already been validated. Every setter
            // below repeats this order. The name strings are not checked by the compiler, so a
            // renamed property needs its string changed as well.
            set
            {
                if (this.OnPropertyChanging(this.nextFenceId, value))
                {
                    this.nextFenceId = value;
                    OnValidateProperty("NextFenceId");
                    OnPropertyChanged("NextFenceId");
                }
            }
        }
		[DataMember]														
		public long JobId
		{
			get 
			{
                return this.jobId;
			}
			set
			{
                if (this.OnPropertyChanging(this.jobId, value))
				{
					this.jobId = value;
					OnValidateProperty("JobId");
					OnPropertyChanged("JobId");
				}
			}
		}
		[DataMember]													
		public long JobStageId
		{
			get 
			{
                return this.jobStageId;
			}
			set
			{
                if (this.OnPropertyChanging(this.jobStageId, value))
				{
					this.jobStageId = value;
					OnValidateProperty("JobStageId");
					OnPropertyChanged("JobStageId");
				}
			}
		}
		[DataMember]
		public long JobStageStopId
		{
			get 
			{
                return this.jobStageStopId;
			}
			set
			{
                if (this.OnPropertyChanging(this.jobStageStopId, value))
				{
					this.jobStageStopId = value;
					OnValidateProperty("JobStageStopId");
					OnPropertyChanged("JobStageStopId");
				}
			}
		}

        [DataMember]
        public StopType StopType 
        {
            get
            {
                return this.stopType;
            }
            set
            {
                if (this.OnPropertyChanging(this.stopType, value))
                {
                    this.stopType = value;
                    OnValidateProperty("StopType");
                    OnPropertyChanged("StopType");
                }
            }
        }

        /// <summary>
        /// The new modifier hides an inherited member named FenceType. Code holding this object
        /// through a base-class reference reaches the inherited member, not this field, so the two
        /// can hold different values. A constructed instance starts at FenceType.Entry.
        /// </summary>
        [DataMember]
        public new FenceType FenceType 
        {
            get
            {
                return this.fenceType;
            }
            set
            {
                if (this.OnPropertyChanging(this.fenceType, value))
                {
                    this.fenceType = value;
                    OnValidateProperty("FenceType");
                    OnPropertyChanged("FenceType");
                }
            }
        }

        /// <summary>
        /// The Fence type that defines the points where, and how the jobGeofence is constructed.
        /// </summary>
        [DataMember]
        public SourceFenceType SourceFenceType 
        {
            get
            {
                return this.sourceFenceType;
            }
            set
            {
                if (this.OnPropertyChanging(this.sourceFenceType, value))
                {
                    this.sourceFenceType = value;
                    OnValidateProperty("SourceFenceType");
                    OnPropertyChanged("SourceFenceType");
                }
            }
        }

        [DataMember]
        public long SourceFenceId 
        {
            get
            {
                return this.sourceFenceId;
            }
            set
            {
                if (this.OnPropertyChanging(this.sourceFenceId, value))
                {
                    this.sourceFenceId = value;
                    OnValidateProperty("SourceFenceId");
                    OnPropertyChanged("SourceFenceId");
                }
            }
        }
		
        /// <summary>
        /// Starts as GeoPoint.Null from the constructor rather than an uninitialised value, so code
        /// reading it must treat GeoPoint.Null as the no-point case.
        /// </summary>
        [DataMember]
        public GeoPoint GeoPoint
		{
			get 
			{
                return this.geoPoint;
			}
			set
			{
                if (this.OnPropertyChanging(this.geoPoint, value))
				{
					this.geoPoint = value;
					OnValidateProperty("GeoPoint");
					OnPropertyChanged("GeoPoint");
				}
			}
		}
        [DataMember]
        public int Distance
        {
            get
            {
                return this.distance;
            }
            set
            {
                if (this.OnPropertyChanging(this.distance, value))
                {
                    this.distance = value;
                    OnValidateProperty("Distance");
                    OnPropertyChanged("Distance");
                }
            }
        }
		
		/// <summary>
		/// Left out of output only when null. A constructed instance starts with an empty
		/// collection, so it is written as an empty list unless a caller sets it to null.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public GeoPointCollection GeoFence
		{
			get 
			{
                return this.geoFence;
			}
			set
			{
                if (this.OnPropertyChanging(this.geoFence, value))
				{
					this.geoFence = value;
					OnValidateProperty("GeoFence");
					OnPropertyChanged("GeoFence");
				}
			}
		}

        /// <summary>
        /// The stage type ( Immediate, Deferred or Exchange ) a geofence represents when being consolidated with other stages.
        /// </summary>
        [DataMember]
        public JobGeofenceRuleStageType StageType 
        {
            get
            {
                return this.stageType;
            }
            set
            {
                if (this.OnPropertyChanging(this.stageType, value))
                {
                    this.stageType = value;
                    OnValidateProperty("StageType");
                    OnPropertyChanged("StageType");
                }
            }
        }
        
        /// <summary>
        /// Crossed and the members after it, through CrossMechanism, record crossing results. This
        /// class never sets them itself and does not tie them together; for example, Crossed can be
        /// true while CrossedUTCDateTime is still null.
        /// </summary>
        [DataMember]
        public bool Crossed
        {
            get
            {
                return this.crossed;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossed, value))
                {
                    this.crossed = value;
                    OnValidateProperty("Crossed");
                    OnPropertyChanged("Crossed");
                }
            }
        }
        
        /// <summary>
        /// Defaults to 0 and has no null state, so a value of 0 does not by itself show whether a
        /// crossing was ever recorded.
        /// </summary>
        [DataMember]
        public int CrossedMinutesLate 
        {
            get
            {
                return this.crossedMinutesLate;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossedMinutesLate, value))
                {
                    this.crossedMinutesLate = value;
                    OnValidateProperty("CrossedMinutesLate");
                    OnPropertyChanged("CrossedMinutesLate");
                }
            }
        }
        
        [DataMember]
        public DateTime? CrossLocalTime 
        {
            get
            {
                return this.crossLocalTime;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossLocalTime, value))
                {
                    this.crossLocalTime = value;
                    OnValidateProperty("CrossLocalTime");
                    OnPropertyChanged("CrossLocalTime");
                }
            }
        }
        
        [DataMember]
        public DateTime? CrossedUTCDateTime 
        {
            get
            {
                return this.crossedUTCDateTime;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossedUTCDateTime, value))
                {
                    this.crossedUTCDateTime = value;
                    OnValidateProperty("CrossedUTCDateTime");
                    OnPropertyChanged("CrossedUTCDateTime");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null means no code has been assigned. It is written even when null, because
        /// this member does not set EmitDefaultValue = false.
        /// </summary>
        [DataMember]
        public int? StatusCode 
        {
            get
            {
                return this.statusCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.statusCode, value))
                {
                    this.statusCode = value;
                    OnValidateProperty("StatusCode");
                    OnPropertyChanged("StatusCode");
                }
            }
        }
        
        [DataMember]
        public string StatusExtra 
        {
            get
            {
                return this.statusExtra;
            }
            set
            {
                if (this.OnPropertyChanging(this.statusExtra, value))
                {
                    this.statusExtra = value;
                    OnValidateProperty("StatusExtra");
                    OnPropertyChanged("StatusExtra");
                }
            }
        }
        
        [DataMember]
        public long? Alert 
        {
            get
            {
                return this.alert;
            }
            set
            {
                if (this.OnPropertyChanging(this.alert, value))
                {
                    this.alert = value;
                    OnValidateProperty("Alert");
                    OnPropertyChanged("Alert");
                }
            }
        }
        
        [DataMember]
        public int CrossTime 
        {
            get
            {
                return this.crossTime;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossTime, value))
                {
                    this.crossTime = value;
                    OnValidateProperty("CrossTime");
                    OnPropertyChanged("CrossTime");
                }
            }
        }
        
        /// <summary>
        /// Written even when null, unlike StatusExtraLate and AlertLate, which are dropped from
        /// output when null.
        /// </summary>
        [DataMember]
        public int? StatusCodeLate 
        {
            get
            {
                return this.statusCodeLate;
            }
            set
            {
                if (this.OnPropertyChanging(this.statusCodeLate, value))
                {
                    this.statusCodeLate = value;
                    OnValidateProperty("StatusCodeLate");
                    OnPropertyChanged("StatusCodeLate");
                }
            }
        }
        
        /// <summary>
        /// Left out only when null. The constructor sets it to an empty string, so a constructed
        /// instance writes an empty value unless it is explicitly set to null.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string StatusExtraLate 
        {
            get
            {
                return this.statusExtraLate;
            }
            set
            {
                if (this.OnPropertyChanging(this.statusExtraLate, value))
                {
                    this.statusExtraLate = value;
                    OnValidateProperty("StatusExtraLate");
                    OnPropertyChanged("StatusExtraLate");
                }
            }
        }

        /// <summary>
        /// Dropped from output when null, whereas Alert is always written. A reader therefore
        /// receives no element here until a value is set.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public long? AlertLate 
        {
            get
            {
                return this.alertLate;
            }
            set
            {
                if (this.OnPropertyChanging(this.alertLate, value))
                {
                    this.alertLate = value;
                    OnValidateProperty("AlertLate");
                    OnPropertyChanged("AlertLate");
                }
            }
        }
        
        [DataMember]
        public long? CrossLocationHistoryId 
        {
            get
            {
                return this.crossLocationHistoryId;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossLocationHistoryId, value))
                {
                    this.crossLocationHistoryId = value;
                    OnValidateProperty("CrossLocationHistoryId");
                    OnPropertyChanged("CrossLocationHistoryId");
                }
            }
        }
        
        [DataMember]
        public CrossMechanism CrossMechanism 
        {
            get
            {
                return this.crossMechanism;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossMechanism, value))
                {
                    this.crossMechanism = value;
                    OnValidateProperty("CrossMechanism");
                    OnPropertyChanged("CrossMechanism");
                }
            }
        }

        /// <summary>
        /// The WebGuid of the JobStageStop to determine create JobGeofences from XML
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string StopGuid
        {
            // The constructor sets this to an empty string, which is not the default for a string.
            // With EmitDefaultValue = false it is therefore still written unless a caller sets it
            // to null.
            get
            {
                return this.stopGuid;
            }
            set
            {
                if (this.OnPropertyChanging(this.stopGuid, value))
                {
                    this.stopGuid = value;
                    OnValidateProperty("StopGuid");
                    OnPropertyChanged("StopGuid");
                }
            }
        }

        /// <summary>
        /// The key to match a GeofenceMappingRule from XML
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string FenceGuid
        {
            // Each constructed instance gets a value from PelratiaGuid.Generate, so this member is
            // written unless set to null. Clone copies the field, so a clone carries the same
            // FenceGuid as its source.
            get
            {
                return this.fenceGuid;
            }
            set
            {
                if (this.OnPropertyChanging(this.fenceGuid, value))
                {
                    this.fenceGuid = value;
                    OnValidateProperty("FenceGuid");
                    OnPropertyChanged("FenceGuid");
                }
            }
        }

        /// <summary>
        /// The Id of a Location from again GeofenceMappingRule
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long LocationId
        {
            // Because this is a long with EmitDefaultValue = false, the value 0 set by the
            // constructor is left out of output. A reader sees the same thing whether the location
            // id was 0 or never sent.
            get
            {
                return this.locationId;
            }
            set
            {
                if (this.OnPropertyChanging(this.locationId, value))
                {
                    this.locationId = value;
                    OnValidateProperty("LocationId");
                    OnPropertyChanged("LocationId");
                }
            }
        }

        /// <summary>
        /// The RuleType matched ontop of this instance
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public JobGeofenceRuleType RuleType
        {
            // Left out of output only when it equals the enum's zero value, so whether NotSet is
            // written depends on the numeric value JobGeofenceRuleType gives it.
            get
            {
                return this.ruleType;
            }
            set
            {
                if (this.OnPropertyChanging(this.ruleType, value))
                {
                    this.ruleType = value;
                    OnValidateProperty("RuleType");
                    OnPropertyChanged("RuleType");
                }
            }
        }

        /// <summary>
        /// When generating from XML, whether the MappingRule location is taken
        /// for this geofence, or the locationId sent up in the XML for the Instruction is kept.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool OverriddenByLocationRule
        {
            // Being a bool with EmitDefaultValue = false, it is written only when true. An absent
            // element reads back as false.
            get
            {
                return this.overriddenByLocationRule;
            }
            set
            {
                if (this.OnPropertyChanging(this.overriddenByLocationRule, value))
                {
                    this.overriddenByLocationRule = value;
                    OnValidateProperty("OverriddenByLocationRule");
                    OnPropertyChanged("OverriddenByLocationRule");
                }
            }
        }
		
		#endregion

		#region Private Properties

		/// <summary>
		/// The backing fields are changed through the properties, so every property write passes
		/// the OnPropertyChanging gate. Writing a field directly, as the constructor does, skips
		/// validation and change notification.
		/// </summary>
		private long nextFenceId;
		private long jobId;
		private long jobStageId;
		private long jobStageStopId;
        private StopType stopType;
        private FenceType fenceType;
        private SourceFenceType sourceFenceType;
        private long sourceFenceId;
        private GeoPoint geoPoint;
		private int distance;

		private GeoPointCollection geoFence;

        private JobGeofenceRuleStageType stageType;
        
        private bool crossed;
        private int crossedMinutesLate;
        private DateTime? crossLocalTime;
        private DateTime? crossedUTCDateTime;
        private int? statusCode;
        private string statusExtra;
        private long? alert;
        private int crossTime;
        private int? statusCodeLate;
        private string statusExtraLate;
        private long? alertLate;
        private long? crossLocationHistoryId;
        private CrossMechanism crossMechanism;

        private string stopGuid;
        private string fenceGuid;
        private long locationId;
        private JobGeofenceRuleType ruleType;
        private bool overriddenByLocationRule;
		
		#endregion

		#region Public Functions

        /// <summary>
        /// Seeds defaults by writing fields directly, so no change or validation callbacks fire
        /// while the object is built. DataContractSerializer does not run this constructor when it
        /// reads an instance. Members missing from the input therefore keep their runtime defaults:
        /// GeoFence, StopGuid and FenceGuid come back null, not empty or generated.
        /// </summary>
        public StageGeofence()
        {
            this.fenceType = FenceType.Entry;
            this.sourceFenceType = SourceFenceType.DefaultFence;
            this.geoPoint = GeoPoint.Null;
            this.geoFence = new GeoPointCollection();
            this.stageType = JobGeofenceRuleStageType.NotSet;
            this.crossMechanism = CrossMechanism.NotSet;
            // Empty strings rather than null keep these three members present in serialized
            // output, because EmitDefaultValue = false drops only null.
            this.statusExtra = "";
            this.statusExtraLate = "";
            this.stopGuid = "";
            // A fresh value on every construction gives each new instance its own key for matching
            // a mapping rule. A caller loading an existing fence replaces it through the FenceGuid
            // property.
            this.fenceGuid = PelratiaGuid.Generate();
            this.locationId = 0;
            this.ruleType = JobGeofenceRuleType.NotSet;
        }

        /// <summary>
        /// MemberwiseClone copies every field one by one. Value fields, nullable fields and strings
        /// end up independent of the source. The GeoPointCollection instance is shared, so adding a
        /// point to one copy's GeoFence shows up in the other until either copy is given a new
        /// collection.
        /// </summary>
        public object Clone()
        {
            return (this.MemberwiseClone());
        }

        #endregion
    }
}
