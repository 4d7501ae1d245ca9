/*
 * Base for job geofence rules. It adds entry and exit cross times, a fence radius, and, for each
 * of four events (in, late in, out, late out), a status item and an optional alert id; it also
 * fixes the geofence type to Job. The constructor gives each status item empty text and a null
 * code, so the four status properties start non-null. Every setter follows the store, validate,
 * notify order under OnPropertyChanging. JobDefaultGeofenceRule and JobDefaultCustomerGeofenceRule
 * build on this class.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives

    using Pelratia.AdvancedServices.Core;

    #endregion

    /// <summary>
    /// This class does not override InitializeBusinessRules, so the base.InitializeBusinessRules
    /// call in JobDefaultCustomerGeofenceRule reaches straight past it to GeofenceBase or higher.
    /// </summary>
    public class JobGeofenceRuleBase : GeofenceBase
    {
        /// <summary>
        /// crossTime and crossTimeOut are plain ints with no unit or range check here; both start
        /// at 0.
        /// </summary>
        private int crossTime;
        private int crossTimeOut;
        /// <summary>
        /// fenceRadius starts at 0 and is not validated in this class.
        /// </summary>
        private int fenceRadius;

        /// <summary>
        /// One status item for each event: entry, late entry, exit and late exit.
        /// </summary>
        private JobGeofenceRuleStatusItem statusIn;
        private JobGeofenceRuleStatusItem statusLateIn;
        private JobGeofenceRuleStatusItem statusOut;
        private JobGeofenceRuleStatusItem statusLateOut;
        /// <summary>
        /// Nullable, so null means no alert is linked to that event.
        /// </summary>
        private long? alertIdIn;
        private long? alertIdLateIn;
        private long? alertIdOut;
        private long? alertIdLateOut;

        #region Public Properties

        /// <summary>
        /// Read-only, with no setter. Its backing field is private and is written only by its
        /// initializer, so every instance of this type and its subclasses reports GeofenceType.Job.
        /// </summary>
        public GeofenceType GeofenceType => geofenceType;
        
        /// <summary>
        /// Declared after the property that reads it. Field initializers run before any constructor
        /// body, so the value is set before it can be read.
        /// </summary>
        private GeofenceType geofenceType = GeofenceType.Job;
        
        public int CrossTime
        {
            get
            {
                return crossTime;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossTime, value))
                {
                    this.crossTime = value;

                    this.OnValidateProperty("CrossTime");

                    this.OnPropertyChanged("CrossTime");
                }
            }
        }

        public int CrossTimeOut
        {
            get
            {
                return this.crossTimeOut;
            }
            set
            {
                if (this.OnPropertyChanging(this.crossTimeOut, value))
                {
                    this.crossTimeOut = value;

                    this.OnValidateProperty("CrossTimeOut");

                    this.OnPropertyChanged("CrossTimeOut");
                }
            }
        }

        public int FenceRadius
        {
            get
            {
                return this.fenceRadius;
            }
            set
            {
                if (this.OnPropertyChanging(this.fenceRadius, value))
                {
                    this.fenceRadius = value;

                    this.OnValidateProperty("FenceRadius");

                    this.OnPropertyChanged("FenceRadius");
                }
            }
        }


        /// <summary>
        /// The status items are written to fields directly, so no notifications fire here. ToString
        /// on such an empty item returns an empty string.
        /// </summary>
        public JobGeofenceRuleBase()
        {
            this.statusIn = new JobGeofenceRuleStatusItem {Description = "", StatusExtra = "", StatusCode = null};
            this.statusLateIn = new JobGeofenceRuleStatusItem {Description = "", StatusExtra = "", StatusCode = null};
            this.statusOut = new JobGeofenceRuleStatusItem {Description = "", StatusExtra = "", StatusCode = null};
            this.statusLateOut = new JobGeofenceRuleStatusItem {Description = "", StatusExtra = "", StatusCode = null};
        }

        /// <summary>
        /// Replacing the item goes through this setter, but editing the existing item's own
        /// properties runs that item's setters instead, so the StatusIn notification is not raised
        /// by such an edit.
        /// </summary>
        public JobGeofenceRuleStatusItem StatusIn
        {
            get
            {
                return this.statusIn;
            }
            set
            {
                if (this.OnPropertyChanging(this.statusIn, value))
                {
                    this.statusIn = value;

                    this.OnValidateProperty("StatusIn");

                    this.OnPropertyChanged("StatusIn");
                }
            }
        }

        /// <summary>
        /// Null can be assigned through this setter, after which the getter returns null despite
        /// the constructor's default item.
        /// </summary>
        public JobGeofenceRuleStatusItem StatusLateIn
        {
            get
            {
                return this.statusLateIn;
            }
            set
            {
                if (this.OnPropertyChanging(this.statusLateIn, value))
                {
                    this.statusLateIn = value;

                    this.OnValidateProperty("StatusLateIn");

                    this.OnPropertyChanged("StatusLateIn");
                }
            }
        }

        public JobGeofenceRuleStatusItem StatusOut
        {
            get
            {
                return this.statusOut;
            }
            set
            {
                if (this.OnPropertyChanging(this.statusOut, value))
                {
                    this.statusOut = value;

                    this.OnValidateProperty("StatusOut");

                    this.OnPropertyChanged("StatusOut");
                }
            }
        }

        public JobGeofenceRuleStatusItem StatusLateOut
        {
            get
            {
                return this.statusLateOut;
            }
            set
            {
                if (this.OnPropertyChanging(this.statusLateOut, value))
                {
                    this.statusLateOut = value;

                    this.OnValidateProperty("StatusLateOut");

                    this.OnPropertyChanged("StatusLateOut");
                }
            }
        }

        /// <summary>
        /// Null leaves the entry event without a linked alert; the nullable long passes to
        /// OnPropertyChanging unchanged.
        /// </summary>
        public long? AlertIdIn
        {
            get
            {
                return this.alertIdIn;
            }
            set
            {
                if (this.OnPropertyChanging(this.alertIdIn, value))
                {
                    this.alertIdIn = value;

                    this.OnValidateProperty("AlertIdIn");

                    this.OnPropertyChanged("AlertIdIn");
                }
            }
        }

        public long? AlertIdLateIn
        {
            get
            {
                return this.alertIdLateIn;
            }
            set
            {
                if (this.OnPropertyChanging(this.alertIdLateIn, value))
                {
                    this.alertIdLateIn = value;

                    this.OnValidateProperty("AlertIdLateIn");

                    this.OnPropertyChanged("AlertIdLateIn");
                }
            }
        }

        /// <summary>
        /// Each of the four alert ids is set and reported on its own; setting one clears none of
        /// the others.
        /// </summary>
        public long? AlertIdOut
        {
            get
            {
                return this.alertIdOut;
            }
            set
            {
                if (this.OnPropertyChanging(this.alertIdOut, value))
                {
                    this.alertIdOut = value;

                    this.OnValidateProperty("AlertIdOut");

                    this.OnPropertyChanged("AlertIdOut");
                }
            }
        }

        public long? AlertIdLateOut
        {
            get
            {
                return this.alertIdLateOut;
            }
            set
            {
                if (this.OnPropertyChanging(this.alertIdLateOut, value))
                {
                    this.alertIdLateOut = value;

                    this.OnValidateProperty("AlertIdLateOut");

                    this.OnPropertyChanged("AlertIdLateOut");
                }
            }
        }
        #endregion Public Properties
    }
}
