/*
 * Stores one user's map and unit-tracking preferences as a change-tracked object built on
 * CompanyDataObject. Each notifying setter passes through three base-class hooks,
 * OnPropertyChanging, OnValidateProperty and OnPropertyChanged, so validation state and listeners
 * stay tied to the stored fields. The one cross-field dependency is between AllowScreenRefresh and
 * RefreshInterval. A single rule registered in InitializeBusinessRules reads both, and the
 * AllowScreenRefresh setter revalidates the interval key to keep that rule current. The
 * constructor seeds defaults, partly through setters and partly by direct field writes, and
 * MapSettingCollection groups instances.
 */
using System.ComponentModel.DataAnnotations;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Holds one user's map-tracking preferences. Each notifying setter runs the same sequence: it
    /// asks OnPropertyChanging whether to accept the value, stores it, validates it, then raises
    /// the change notice. Validation runs before the notice, so listeners see validation results
    /// that are already current.
    /// </summary>
    public class MapSetting : CompanyDataObject
    {
        #region Private Properties

        /// <summary>
        /// A long, unlike the int user id on MenuFavourite, so copying this value into that one
        /// needs an explicit cast.
        /// </summary>
        private long userId;
        private int iconSuite;
	    private int maximumFindResults;
	    /// <summary>
	    /// The constructor never sets this, so a new object starts with refresh off, and the
	    /// interval rule passes for any interval until this is switched on.
	    /// </summary>
	    private bool allowScreenRefresh;
        /// <summary>
        /// Read by ValidateRefreshInterval through the RefreshInterval getter. A new object holds
        /// 180 here.
        /// </summary>
        private int refreshInterval;
        private int defaultDateMethod;
        private int treeViewDisplayStyle;
        private bool displayArchivedFleet;
        private bool displayVehicleLabels;
        /// <summary>
        /// Created in the constructor by a direct field write. The DefaultViews setter can later
        /// replace it with another instance or with null.
        /// </summary>
        private MapDefaultViewCollection defaultViews;
        private int driverBehaviourUnitOrDriver;
        private FleetFunctions preferredFleetFunctionType;
        /// <summary>
        /// The constructor writes MapAndGrid again after this initializer has run, so a new object
        /// ends with whatever the constructor assigns.
        /// </summary>
        private UnitTrackingViewPreference preferredViewType = UnitTrackingViewPreference.MapAndGrid;
        /// <summary>
        /// Through the public setter this can later hold null or an empty string.
        /// InitializeBusinessRules registers no rule under its key.
        /// </summary>
        private string unitTemplateLabelField;
        private bool displayTooltipUnitRegistration;
        private bool displayTooltipUnitRegistrationAndDriver;
        private bool displayTooltipUnitFleetName;
        private bool displayTooltipUnitDescription;
        private bool displayTooltipUnitTelephone;
        private bool displayTooltipUnitDriverName;
        private bool displayTooltipUnitDriverTelephone;
        private bool displayTooltipLastLocationDateTime;
        private bool displayTooltipLastLocationAddress;
        /// <summary>
        /// Starts at 1 rather than 0, because the constructor writes 1 to the field.
        /// </summary>
        private int fleetClusterLevel;
        private bool suppressManifestsInTracking;
        private bool suppressManifestsInJobTracking;
        private bool showVehicleTrailInManpackTracking;
        private bool denyAccessToLocationTrackingOptions;
        private bool denyAccessToContextTrackingOptions;
        private int fullDetailMapScale;
        private UnitTemplateLabelVisibility unitTemplateLabelFieldVisibility;

        #endregion

        #region Public Properties
        /// <summary>
        /// The pattern below applies to every notifying property. If OnPropertyChanging returns
        /// false, the field keeps its old value and neither validation nor notification runs.
        /// </summary>
        public long UserId
        {
            get { return this.userId; }
            set
            {
                // OnPropertyChanging receives the old field value and the incoming value before
                // anything is written, so any comparison it makes sees the untouched field.
                if (this.OnPropertyChanging(userId, value))
                {
                    // The field must be written before OnValidateProperty runs, because rules read
                    // the object's current state. Validating first would check the previous value
                    // instead.
                    this.userId = value;
                    this.OnValidateProperty("UserId");
                    this.OnPropertyChanged("UserId");
                }
            }
        }

        public int IconSuite
        {
            get { return this.iconSuite; }
            set
            {
                if (this.OnPropertyChanging(iconSuite, value))
                {
                    this.iconSuite = value;
                    // InitializeBusinessRules registers nothing under "IconSuite", so this class
                    // adds no check for this key.
                    this.OnValidateProperty("IconSuite");
                    this.OnPropertyChanged("IconSuite");
                }
            }
        }

        public int MaximumFindResults
        {
            get { return this.maximumFindResults; }
            set
            {
                // The constructor passes 0 here, which equals the field's default. Whether
                // validation and notice follow for that unchanged value depends on what
                // OnPropertyChanging returns.
                if (this.OnPropertyChanging(maximumFindResults, value))
                {
                    this.maximumFindResults = value;
                    this.OnValidateProperty("MaximumFindResults");
                    this.OnPropertyChanged("MaximumFindResults");
                }
            }
        }

        /// <summary>
        /// The refresh-interval rule depends on this flag as well as on the interval.
        /// </summary>
        public bool AllowScreenRefresh
        {
            get { return this.allowScreenRefresh; }
            set
            {
                if (this.OnPropertyChanging(allowScreenRefresh, value))
                {
                    this.allowScreenRefresh = value;
                    // InitializeBusinessRules registers no rule under "AllowScreenRefresh", so the
                    // refresh rule is reached only through the RefreshInterval validation that
                    // follows.
                    this.OnValidateProperty("AllowScreenRefresh");
                    // Turning refresh on can make an existing interval invalid, and turning it off
                    // can make it valid. So RefreshInterval is revalidated here, even though its
                    // own value has not changed.
                    this.OnValidateProperty("RefreshInterval");
                    // Raised only after both validations. Example: interval 60 with refresh off
                    // passes. Setting this to true stores true, the RefreshInterval key is
                    // rechecked, 60 < 120 makes the rule return false, and only then are listeners
                    // told.
                    this.OnPropertyChanged("AllowScreenRefresh");
                }
            }
        }

        /// <summary>
        /// The interval is in the units checked by ValidateRefreshInterval, where 120 means two
        /// minutes. The constructor default of 180 is therefore three minutes. The value is only
        /// checked against the minimum while AllowScreenRefresh is true.
        /// </summary>
        public int RefreshInterval
        {
            get { return this.refreshInterval; }
            set
            {
                if (this.OnPropertyChanging(refreshInterval, value))
                {
                    // Example with refresh on: assigning 90 stores 90, then the rule returns false
                    // because 90 < 120. This setter does not undo the assignment when the rule
                    // fails, so the getter returns 90 afterwards.
                    this.refreshInterval = value;
                    this.OnValidateProperty("RefreshInterval");
                    this.OnPropertyChanged("RefreshInterval");
                }
            }
        }

        public int DefaultDateMethod
        {
            get { return this.defaultDateMethod; }
            set
            {
                if (this.OnPropertyChanging(defaultDateMethod, value))
                {
                    this.defaultDateMethod = value;
                    this.OnValidateProperty("DefaultDateMethod");
                    this.OnPropertyChanged("DefaultDateMethod");
                }
            }
        }

        public int TreeViewDisplayStyle
        {
            get { return this.treeViewDisplayStyle; }
            set
            {
                if (this.OnPropertyChanging(treeViewDisplayStyle, value))
                {
                    this.treeViewDisplayStyle = value;
                    this.OnValidateProperty("TreeViewDisplayStyle");
                    this.OnPropertyChanged("TreeViewDisplayStyle");
                }
            }
        }

        public bool DisplayArchivedFleet
        {
            get { return this.displayArchivedFleet; }
            set
            {
                if (this.OnPropertyChanging(displayArchivedFleet, value))
                {
                    // The constructor does not set this flag, so a new object starts with false.
                    this.displayArchivedFleet = value;
                    this.OnValidateProperty("DisplayArchivedFleet");
                    this.OnPropertyChanged("DisplayArchivedFleet");
                }
            }
        }

        public bool DisplayVehicleLabels
        {
            get { return this.displayVehicleLabels; }
            set
            {
                if (this.OnPropertyChanging(displayVehicleLabels, value))
                {
                    // Also left unset by the constructor, so it starts false.
                    this.displayVehicleLabels = value;
                    this.OnValidateProperty("DisplayVehicleLabels");
                    this.OnPropertyChanged("DisplayVehicleLabels");
                }
            }
        }

        /// <summary>
        /// This property validates under the key "MapDefaultView" rather than its own name. The
        /// constructor creates the collection, so it is non-null unless something assigns null
        /// later.
        /// </summary>
        public MapDefaultViewCollection DefaultViews
        {
            get { return this.defaultViews; }
            set
            {
                // The old and new collection references are passed here. Assigning a different
                // collection replaces the reference held by this object.
                if (this.OnPropertyChanging(defaultViews, value))
                {
                    this.defaultViews = value;
                    this.OnValidateProperty("MapDefaultView");
                }
            }
        }

        public int DriverBehaviourUnitOrDriver
        {
            get { return this.driverBehaviourUnitOrDriver; }
            set
            {
                if (this.OnPropertyChanging(driverBehaviourUnitOrDriver, value))
                {
                    // Has no constructor default, so it starts at 0, and any int is stored as
                    // given.
                    this.driverBehaviourUnitOrDriver = value;
                    this.OnValidateProperty("DriverBehaviourUnitOrDriver");
                    this.OnPropertyChanged("DriverBehaviourUnitOrDriver");
                }
            }
        }

        public FleetFunctions PreferredFleetFunctionType
        {
            get { return this.preferredFleetFunctionType; }
            set
            {
                // A new object holds VehicleManifests, which the constructor writes straight to
                // the field.
                if (this.OnPropertyChanging(preferredFleetFunctionType, value))
                {
                    this.preferredFleetFunctionType = value;
                    this.OnValidateProperty("PreferredFleetFunctionType");
                    this.OnPropertyChanged("PreferredFleetFunctionType");
                }
            }
        }

        public UnitTrackingViewPreference PreferredViewType
        {
            get { return this.preferredViewType; }
            set
            {
                if (this.OnPropertyChanging(preferredViewType, value))
                {
                    this.preferredViewType = value;
                    this.OnValidateProperty("PreferredViewType");
                    this.OnPropertyChanged("PreferredViewType");
                }
            }
        }

        public string UnitTemplateLabelField
        {
            get { return this.unitTemplateLabelField; }
            set
            {
                if (this.OnPropertyChanging(unitTemplateLabelField, value))
                {
                    // Null or empty text is stored as given. No rule is registered for this key in
                    // InitializeBusinessRules.
                    this.unitTemplateLabelField = value;
                    this.OnValidateProperty("UnitTemplateLabelField");
                    this.OnPropertyChanged("UnitTemplateLabelField");
                }
            }
        }

        public bool DisplayTooltipUnitRegistration
        {
            get { return this.displayTooltipUnitRegistration; }
            set
            {
                if (this.OnPropertyChanging(displayTooltipUnitRegistration, value))
                {
                    // Each tooltip flag is an independent bool. Nothing here stops this flag and
                    // DisplayTooltipUnitRegistrationAndDriver from both being true.
                    this.displayTooltipUnitRegistration = value;
                    this.OnValidateProperty("DisplayTooltipUnitRegistration");
                    this.OnPropertyChanged("DisplayTooltipUnitRegistration");
                }
            }
        }

        public bool DisplayTooltipUnitRegistrationAndDriver
        {
            get { return this.displayTooltipUnitRegistrationAndDriver; }
            set
            {
                if (this.OnPropertyChanging(displayTooltipUnitRegistrationAndDriver, value))
                {
                    this.displayTooltipUnitRegistrationAndDriver = value;
                    this.OnValidateProperty("DisplayTooltipUnitRegistrationAndDriver");
                    this.OnPropertyChanged("DisplayTooltipUnitRegistrationAndDriver");
                }
            }
        }

        public bool DisplayTooltipUnitFleetName
        {
            get { return this.displayTooltipUnitFleetName; }
            set
            {
                if (this.OnPropertyChanging(displayTooltipUnitFleetName, value))
                {
                    this.displayTooltipUnitFleetName = value;
                    this.OnValidateProperty("DisplayTooltipUnitFleetName");
                    this.OnPropertyChanged("DisplayTooltipUnitFleetName");
                }
            }
        }

        public bool DisplayTooltipUnitDescription
        {
            get { return this.displayTooltipUnitDescription; }
            set
            {
                if (this.OnPropertyChanging(displayTooltipUnitDescription, value))
                {
                    this.displayTooltipUnitDescription = value;
                    this.OnValidateProperty("DisplayTooltipUnitDescription");
                    this.OnPropertyChanged("DisplayTooltipUnitDescription");
                }
            }
        }

        public bool DisplayTooltipUnitTelephone
        {
            get { return this.displayTooltipUnitTelephone; }
            set
            {
                if (this.OnPropertyChanging(displayTooltipUnitTelephone, value))
                {
                    this.displayTooltipUnitTelephone = value;
                    this.OnValidateProperty("DisplayTooltipUnitTelephone");
                    this.OnPropertyChanged("DisplayTooltipUnitTelephone");
                }
            }
        }

        public bool DisplayTooltipUnitDriverName
        {
            get { return this.displayTooltipUnitDriverName; }
            set
            {
                if (this.OnPropertyChanging(displayTooltipUnitDriverName, value))
                {
                    this.displayTooltipUnitDriverName = value;
                    this.OnValidateProperty("DisplayTooltipUnitDriverName");
                    this.OnPropertyChanged("DisplayTooltipUnitDriverName");
                }
            }
        }

        public bool DisplayTooltipUnitDriverTelephone
        {
            get { return this.displayTooltipUnitDriverTelephone; }
            set
            {
                if (this.OnPropertyChanging(displayTooltipUnitDriverTelephone, value))
                {
                    this.displayTooltipUnitDriverTelephone = value;
                    this.OnValidateProperty("DisplayTooltipUnitDriverTelephone");
                    this.OnPropertyChanged("DisplayTooltipUnitDriverTelephone");
                }
            }
        }

        public bool DisplayTooltipLastLocationDateTime
        {
            get { return this.displayTooltipLastLocationDateTime; }
            set
            {
                if (this.OnPropertyChanging(displayTooltipLastLocationDateTime, value))
                {
                    this.displayTooltipLastLocationDateTime = value;
                    this.OnValidateProperty("DisplayTooltipLastLocationDateTime");
                    this.OnPropertyChanged("DisplayTooltipLastLocationDateTime");
                }
            }
        }

        public bool DisplayTooltipLastLocationAddress
        {
            get { return this.displayTooltipLastLocationAddress; }
            set
            {
                if (this.OnPropertyChanging(displayTooltipLastLocationAddress, value))
                {
                    // Starts false, one of the three tooltip flags the constructor sets to false.
                    this.displayTooltipLastLocationAddress = value;
                    this.OnValidateProperty("DisplayTooltipLastLocationAddress");
                    this.OnPropertyChanged("DisplayTooltipLastLocationAddress");
                }
            }
        }

        public int FleetClusterLevel
        {
            get { return this.fleetClusterLevel; }
            set
            {
                if (this.OnPropertyChanging(fleetClusterLevel, value))
                {
                    // No rule registered here bounds this value, so 0 or negative levels are
                    // stored as given.
                    this.fleetClusterLevel = value;
                    this.OnValidateProperty("FleetClusterLevel");
                    this.OnPropertyChanged("FleetClusterLevel");
                }
            }
        }

        public bool SuppressManifestsInTracking
        {
            get { return this.suppressManifestsInTracking; }
            set
            {
                if (this.OnPropertyChanging(suppressManifestsInTracking, value))
                {
                    this.suppressManifestsInTracking = value;
                    this.OnValidateProperty("SuppressManifestsInTracking");
                    this.OnPropertyChanged("SuppressManifestsInTracking");
                }
            }
        }

        public bool SuppressManifestsInJobTracking
        {
            get { return this.suppressManifestsInJobTracking; }
            set
            {
                if (this.OnPropertyChanging(suppressManifestsInJobTracking, value))
                {
                    this.suppressManifestsInJobTracking = value;
                    this.OnValidateProperty("SuppressManifestsInJobTracking");
                    this.OnPropertyChanged("SuppressManifestsInJobTracking");
                }
            }
        }

        public bool ShowVehicleTrailInManpackTracking
        {
            get { return this.showVehicleTrailInManpackTracking; }
            set
            {
                if (this.OnPropertyChanging(showVehicleTrailInManpackTracking, value))
                {
                    // Of the three tracking flags set at the end of the constructor, this is the
                    // only one that starts true.
                    this.showVehicleTrailInManpackTracking = value;
                    this.OnValidateProperty("ShowVehicleTrailInManpackTracking");
                    this.OnPropertyChanged("ShowVehicleTrailInManpackTracking");
                }
            }
        }

        public bool DenyAccessToLocationTrackingOptions
        {
            get { return this.denyAccessToLocationTrackingOptions; }
            set
            {
                if (this.OnPropertyChanging(denyAccessToLocationTrackingOptions, value))
                {
                    // Neither deny flag is written by the constructor, so both start false.
                    this.denyAccessToLocationTrackingOptions = value;
                    this.OnValidateProperty("DenyAccessToLocationTrackingOptions");
                    this.OnPropertyChanged("DenyAccessToLocationTrackingOptions");
                }
            }
        }

        public bool DenyAccessToContextTrackingOptions
        {
            get { return this.denyAccessToContextTrackingOptions; }
            set
            {
                if (this.OnPropertyChanging(denyAccessToContextTrackingOptions, value))
                {
                    this.denyAccessToContextTrackingOptions = value;
                    this.OnValidateProperty("DenyAccessToContextTrackingOptions");
                    this.OnPropertyChanged("DenyAccessToContextTrackingOptions");
                }
            }
        }

        public int FullDetailMapScale
        {
            get { return this.fullDetailMapScale; }
            set
            {
                if (this.OnPropertyChanging(fullDetailMapScale, value))
                {
                    // Starts at 8 from a direct field write in the constructor. No rule registered
                    // here limits it.
                    this.fullDetailMapScale = value;
                    this.OnValidateProperty("FullDetailMapScale");
                    this.OnPropertyChanged("FullDetailMapScale");
                }
            }
        }

        public UnitTemplateLabelVisibility UnitTemplateLabelFieldVisibility
        {
            get { return this.unitTemplateLabelFieldVisibility; }
            set
            {
                if (this.OnPropertyChanging(unitTemplateLabelFieldVisibility, value))
                {
                    this.unitTemplateLabelFieldVisibility = value;
                    this.OnValidateProperty("UnitTemplateLabelFieldVisibility");
                    this.OnPropertyChanged("UnitTemplateLabelFieldVisibility");
                }
            }
        }
        #endregion Public Properties
        #region Constructor
        /// <summary>
        /// The first four defaults go through the property setters, so they take part in change
        /// tracking and validation. Every other default writes its field directly and raises no
        /// notifications.
        /// </summary>
        public MapSetting()
        {
            // Here the incoming 0 equals the field's current 0, so what happens next depends on
            // what OnPropertyChanging returns for an unchanged value.
            this.MaximumFindResults = 0;
            this.DefaultDateMethod = 0;
            this.TreeViewDisplayStyle = 0;
            // 180 is at least 120, so the default passes the refresh rule whether or not refresh
            // is turned on.
            this.RefreshInterval = 180;
            // Written to the field, so the DefaultViews setter and its "MapDefaultView" validation
            // do not run during construction.
            this.defaultViews = new MapDefaultViewCollection();
            this.unitTemplateLabelField = "";
            // This line and those after it skip OnPropertyChanging, validation and the notice,
            // unlike the four setter calls above. Cluster level 1, scale 8 and label visibility
            // are therefore never validated at construction.
            this.preferredFleetFunctionType = FleetFunctions.VehicleManifests;
            this.preferredViewType = UnitTrackingViewPreference.MapAndGrid;
            this.fleetClusterLevel = 1;
            this.fullDetailMapScale = 8;
            this.unitTemplateLabelFieldVisibility = UnitTemplateLabelVisibility.Visible;

            // This replaces the empty string assigned above, so a new object starts with the
            // "Registration" label field.
            this.unitTemplateLabelField = "Registration";
            // Of the nine tooltip flags set here, six start true. RegistrationAndDriver,
            // Description and LastLocationAddress start false.
            this.displayTooltipUnitRegistration = true;
            this.displayTooltipUnitRegistrationAndDriver = false;
            this.displayTooltipUnitFleetName = true;
            this.displayTooltipUnitDescription = false;
            this.displayTooltipUnitTelephone = true;
            this.displayTooltipUnitDriverName = true;
            this.displayTooltipUnitDriverTelephone = true;
            this.displayTooltipLastLocationDateTime = true;
            this.displayTooltipLastLocationAddress = false;
            // These false writes match the bool default. AllowScreenRefresh, DisplayArchivedFleet,
            // DisplayVehicleLabels and both deny flags are never written here and stay false.
            // IconSuite, DriverBehaviourUnitOrDriver and UserId stay 0.
            this.suppressManifestsInTracking = false;
            this.suppressManifestsInJobTracking = false;
            this.showVehicleTrailInManpackTracking = true;
        }
        #endregion Constructor
        #region Base Overrides

        /// <summary>
        /// Registers the only business rule on this type. The rule is keyed to "RefreshInterval",
        /// so it is evaluated when that key is validated.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            // ValidateRefreshInterval is passed as a method group bound to this instance, so each
            // evaluation reads the current AllowScreenRefresh and RefreshInterval rather than
            // values from registration time.
            this.AddBusinessRule(new BusinessRule("RefreshInterval", "The refresh interval cannot be less than 2 minutes", new DelegateBusinessRule(ValidateRefreshInterval)));
        }

        #region Business Rules
        /// <summary>
        /// Check that the RefreshInterval is not less than 120 when screen refresh is allowed
        /// </summary>
        private bool ValidateRefreshInterval()
        {
            // Examples: with refresh off, an interval of 30 passes. With refresh on, 119 fails and
            // 120 passes. The comparison is strict, so exactly 120 is allowed.
            if (this.AllowScreenRefresh &&
                this.RefreshInterval < 120)
            {
                // Reached when refresh is on and the interval is below 120, for example 60. False
                // marks the rule registered above as broken.
                return false;
            }

            // Reached when refresh is off, whatever the interval, or when the interval is 120 or
            // more, such as the default 180.
            return true;
        }

        #endregion
        #endregion
    }

    /// <summary>
    /// A typed collection of MapSetting objects with no behaviour of its own.
    /// </summary>
    public class MapSettingCollection : BaseObjectCollection<MapSetting>
    {
        /// <summary>
        /// The empty body leaves all setup to BaseObjectCollection&lt;MapSetting&gt;.
        /// </summary>
        public MapSettingCollection()
        {
        }
    }
}
