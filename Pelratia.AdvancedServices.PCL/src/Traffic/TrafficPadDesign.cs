/*
 * Stores a saved traffic pad layout tied to a user and a name: planning mode, a default flag, date
 * and plan settings, a selected filter, a raw data blob, display toggles and map options. Most
 * properties before MapDisplayOption use the gated sequence of check, store, validate, then
 * notify. Data and SavedViewSettingsString raise nothing, and the map properties from
 * MapDisplayOption on skip both the gate and validation but raise a notice on every set. Setting
 * MapDisplayOption also resets DraggedSize. A blank-name rule is added to the base rules, and
 * Clone returns a shallow copy.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class TrafficPadDesign : CompanyDataObject
    {
        private long userId;
        private PlanningBy planningBy;
        private string name;
        private bool isDefault;
        private int defaultJobsDateFrom;
        private int defaultJobsDateTo;
        private int defaultPlanToDate;
        private long selectedFilterId;
        private byte[] data;
        private string username;
        private bool showPlanned;
        private bool showComplete;
        private MapDisplayOption mapDisplayOption;
        private int trafficDetailLevel;
        private int weightLimits;
        private MapPinColorOption mapPinColorOption;
        private double draggedSize;
        private int mapMode;
        private bool isMapLabelVisible;

        public long UserId
        {
            get { return userId; }
            set
            {
                if (OnPropertyChanging(userId, value))
                {
                    userId = value;
                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }
        public PlanningBy PlanningBy
        {
            get { return planningBy; }
            set
            {
                if (OnPropertyChanging(planningBy, value))
                {
                    planningBy = value;
                    OnValidateProperty("PlanningBy");
                    OnPropertyChanged("PlanningBy");
                }
            }
        }
        public string Name
        {
            get { return name; }
            set
            {
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }
        public bool IsDefault
        {
            get { return isDefault; }
            set
            {
                if (OnPropertyChanging(isDefault, value))
                {
                    isDefault = value;
                    OnValidateProperty("IsDefault");
                    OnPropertyChanged("IsDefault");
                }
            }
        }
        public int DefaultJobsDateFrom
        {
            get { return defaultJobsDateFrom; }
            set
            {
                if (OnPropertyChanging(defaultJobsDateFrom, value))
                {
                    defaultJobsDateFrom = value;
                    OnValidateProperty("DefaultJobsDateFrom");
                    OnPropertyChanged("DefaultJobsDateFrom");
                }
            }
        }
        public int DefaultJobsDateTo
        {
            get { return defaultJobsDateTo; }
            set
            {
                if (OnPropertyChanging(defaultJobsDateTo, value))
                {
                    defaultJobsDateTo = value;
                    OnValidateProperty("DefaultJobsDateTo");
                    OnPropertyChanged("DefaultJobsDateTo");
                }
            }
        }
        public int DefaultPlanToDate
        {
            get { return defaultPlanToDate; }
            set
            {
                if (OnPropertyChanging(defaultPlanToDate, value))
                {
                    defaultPlanToDate = value;
                    OnValidateProperty("DefaultPlanToDate");
                    OnPropertyChanged("DefaultPlanToDate");
                }
            }
        }
        public long SelectedFilterId
        {
            get { return selectedFilterId; }
            set
            {
                if (OnPropertyChanging(selectedFilterId, value))
                {
                    selectedFilterId = value;
                    OnValidateProperty("SelectedFilterId");
                    OnPropertyChanged("SelectedFilterId");
                }
            }
        }
        /// <summary>
        /// Data only reads and writes the field: setting it raises no change notice and runs no
        /// validation, so bindings and rules are not told when the blob is replaced.
        /// </summary>
        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }
        /// <summary>
        /// Auto-property with no notice or validation; Clone copies its value along with the other
        /// fields.
        /// </summary>
        public string SavedViewSettingsString { get; set; }
        public string Username
        {
            get { return username; }
            set
            {
                if (OnPropertyChanging(username, value))
                {
                    username = value;
                    OnValidateProperty("Username");
                    OnPropertyChanged("Username");
                }
            }
        }
        public bool ShowPlanned
        {
            get { return showPlanned; }
            set
            {
                if (OnPropertyChanging(showPlanned, value))
                {
                    showPlanned = value;
                    OnValidateProperty("ShowPlanned");
                    OnPropertyChanged("ShowPlanned");
                }
            }
        }
        public bool ShowComplete
        {
            get { return showComplete; }
            set
            {
                if (OnPropertyChanging(showComplete, value))
                {
                    showComplete = value;
                    OnValidateProperty("ShowComplete");
                    OnPropertyChanged("ShowComplete");
                }
            }
        }
        /// <summary>
        /// Assigns even when the value is unchanged, then sets DraggedSize to 0 through its setter,
        /// which raises a DraggedSize notice before the MapDisplayOption notice. For example, after
        /// a drag to 240.5, switching the option leaves DraggedSize at 0, and listeners see the two
        /// notices in that order.
        /// </summary>
        public MapDisplayOption MapDisplayOption
        {
            get { return mapDisplayOption; }
            set
            {
                mapDisplayOption = value;
                DraggedSize = 0;
                OnPropertyChanged("MapDisplayOption");                
            }
        }
        /// <summary>
        /// This property and the map properties after it store and notify without conditions: there
        /// is no OnPropertyChanging gate and no validation, so setting the same value again still
        /// raises a notice.
        /// </summary>
        public int TrafficDetailLevel
        {
            get { return trafficDetailLevel; }
            set
            {
                trafficDetailLevel = value;
                OnPropertyChanged("TrafficDetailLevel");             
            }
        }
        public int WeightLimits
        {
            get { return weightLimits; }
            set { weightLimits = value; OnPropertyChanged("WeightLimits"); }
        }
        public MapPinColorOption MapPinColorOption
        {
            get { return mapPinColorOption; }
            set
            {
                mapPinColorOption = value; OnPropertyChanged("MapPinColorOption");                
            }
        }
        /// <summary>
        /// Every MapDisplayOption assignment sets this to 0, so any value stored here is lost the
        /// next time the display option is set.
        /// </summary>
        public double DraggedSize
        {
            get { return draggedSize; }
            set
            {
                draggedSize = value; OnPropertyChanged("DraggedSize");                
            }
        }
        public int MapMode
        {
            get { return mapMode; }
            set
            {
                mapMode = value;                
                OnPropertyChanged("MapMode");                
            }
        }

        public bool IsMapLabelVisible
        {
            get { return isMapLabelVisible; }
            set { isMapLabelVisible = value; OnPropertyChanged("IsMapLabelVisible"); }
        }

        /// <summary>
        /// Name starts as an empty string, which is what the blank-name rule registered in
        /// InitializeBusinessRules checks. isDefault is set to false explicitly, which matches its
        /// default.
        /// </summary>
        public TrafficPadDesign()
        {
            name = "";
            isDefault = false;
        }

        /// <summary>
        /// MemberwiseClone already yields a TrafficPadDesign, so the as-cast never gives null here.
        /// The copy is shallow: both objects share the same Data byte array, so changing a byte
        /// through one changes it for the other, while replacing a string on one leaves the other
        /// as it was.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone() as TrafficPadDesign;
        }

        /// <summary>
        /// Calls the base first so the inherited rules are kept, then adds the rule that reports
        /// "The name cannot be blank" for Name.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            AddBusinessRule(new BlankStringRule("Name", "The name cannot be blank"));
        }
    }
}
