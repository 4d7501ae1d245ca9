/*
 * Holds the filter settings for a driver defect report: a report type, a date window, fleet,
 * vehicle and driver ranges each paired with a match option, a defect status, a resolution status,
 * an inspection definition and a time taken. Most setters store the value and raise a change
 * notification through BaseObject. TimeTaken and the two TMS driver code properties first ask
 * OnPropertyChanging and go on only when it returns true. The pick-list collections are created
 * once and exposed without setters, and choosing a driver from a list feeds its code into the from
 * or to driver value.
 */
using System;
using System.Xml.Serialization;
using System.Collections.ObjectModel;

//---------------------------------------------------------------
//---------------------------------------------------------------
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.PDA;

namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <summary>
    /// Defect Report Parameter Objects
    /// </summary>
    public class DriverDefectParameters : BaseObject
    {
        #region Private Fields -----------------
        /// <summary>
        /// Starts at 0 until a caller assigns a company.
        /// </summary>
        private int companyId = 0;
        /// <summary>
        /// Fleet is the starting report type, and the date, fleet, vehicle and driver range methods
        /// all start at Equal.
        /// </summary>
        private ReportTypeEnum reportType = ReportTypeEnum.Fleet;
        private DateOperators dateRangeMethod = DateOperators.Equal;
        /// <summary>
        /// Both bounds are computed when the object is built, from the local date at that moment.
        /// An instance created at 14:30 gets a FromDate of 00:00:00 and a ToDate of 23:59:59 on
        /// that same day, so the default window covers exactly that day.
        /// </summary>
        private DateTime fromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
        private DateTime toDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

        private PickerMatchOptions fleetRangeMethod = PickerMatchOptions.Equal;
        /// <summary>
        /// Left null until a caller assigns a fleet, so code reading FromFleet must allow for null.
        /// </summary>
        private FleetGroup fromFleet;
        private string toFleet = null;

        private PickerMatchOptions vehicleRangeMethod = PickerMatchOptions.Equal;
        /// <summary>
        /// Unlike FromFleet and FromDriver, the vehicle lower bound starts as an empty Vehicle
        /// instance rather than null.
        /// </summary>
        private Vehicle fromVehicle = new Vehicle();
        
        /// <summary>
        /// The upper bounds of the fleet, vehicle and driver ranges are plain strings, while the
        /// lower bounds are objects.
        /// </summary>
        private string toVehicle = null;

        private PickerMatchOptions driverRangeMethod = PickerMatchOptions.Equal;
        /// <summary>
        /// Null until it is set directly, or until FromTMSDriver is assigned, which creates an
        /// empty Driver here when none exists.
        /// </summary>
        private Driver fromDriver;
        private string toDriver = null;

        /// <summary>
        /// Pick-list collections created once per instance. Their properties have no setters, so
        /// callers fill and clear these same instances rather than replacing them, and anything
        /// holding a reference to them keeps seeing the current contents.
        /// </summary>
        private ObservableCollection<FleetGroup> fleetCollection = new ObservableCollection<FleetGroup>();
        private ObservableCollection<IVehicle> vehicleCollection = new ObservableCollection<IVehicle>();
        private ObservableCollection<UserLogons> userLogonsCollection = new ObservableCollection<UserLogons>();
        private ObservableCollection<Driver> driverCollection = new ObservableCollection<Driver>();
        private ObservableCollection<DefectMask> defectMaskCollection = new ObservableCollection<DefectMask>();
        private ObservableCollection<InspectionDefinition> inspectionDefinitionCollection = new ObservableCollection<InspectionDefinition>();
        /// <summary>
        /// Rows chosen from DriverCollection. Setting either one copies its driver code into the
        /// matching TMS driver code property.
        /// </summary>
        private Driver selectedFromDriver = null;
        private Driver selectedToDriver = null;

        private DefectMask defectStatus = null;
        /// <summary>
        /// Both is the default resolution filter. DefectStatus and InspectionDefinition start null,
        /// meaning none is chosen.
        /// </summary>
        private ResolvedStatusEnum resolutionStatus = ResolvedStatusEnum.Both;
        private InspectionDefinition inspectionDefinition = null;
        private int timeTaken = 0;

        /// <summary>
        /// Driver codes kept apart from FromDriver and ToDriver. Their setters also push each value
        /// into those targets.
        /// </summary>
        private string fromTMSDriver = null;
        private string toTMSDriver = null;

        #endregion

        #region Constructors -------------------

        /// <summary>
        /// Leaves every field at its initializer; nothing is loaded or validated here.
        /// </summary>
        public DriverDefectParameters()
        {
        }

        #endregion

        #region Public Properties --------------
        /// <summary>
        /// Company ID
        /// </summary>
        public int CompanyId
        {
            get
            {
                return this.companyId;
            }
            // Only stores the value. Unlike the other settable properties here, no
            // OnPropertyChanged call follows, so listeners are not told of a new company.
            set
            {
                this.companyId = value;
            }
        }

        /// <summary>
        /// Report Type (Fleet, Vehicle, Driver)
        /// </summary>
        public ReportTypeEnum ReportType
        {
            get
            {
                return this.reportType;
            }
            // This setter, like those of the date, range, defect status and resolution status
            // properties below, stores and notifies with no OnPropertyChanging check, so assigning
            // the same value again still raises a notification.
            set
            {
                this.reportType = value;
                this.OnPropertyChanged("ReportType");
            }
        }

        /// <summary>
        /// Date Range Method
        /// </summary>
        public DateOperators DateRangeMethod
        {
            get
            {
                return this.dateRangeMethod;
            }
            set
            {
                this.dateRangeMethod = value;
                this.OnPropertyChanged("DateRangeMethod");
            }
        }

        /// <summary>
        /// From Date
        /// </summary>
        public DateTime FromDate
        {
            get
            {
                return this.fromDate;
            }
            // Nothing here compares FromDate with ToDate, so either can be set first and no order
            // between them is enforced.
            set
            {
                this.fromDate = value;
                this.OnPropertyChanged("FromDate");
            }
        }

        /// <summary>
        /// To Date
        /// </summary>
        public DateTime ToDate
        {
            get
            {
                return this.toDate;
            }
            set
            {
                this.toDate = value;
                this.OnPropertyChanged("ToDate");
            }
        }

        /// <summary>
        /// Fleet Range Method
        /// </summary>
        public PickerMatchOptions FleetRangeMethod
        {
            get
            {
                return this.fleetRangeMethod;
            }
            set
            {
                this.fleetRangeMethod = value;
                this.OnPropertyChanged("FleetRangeMethod");
            }
        }

        /// <summary>
        /// From Fleet
        /// </summary>
        public FleetGroup FromFleet
        {
            get
            {
                return this.fromFleet;
            }
            set
            {
                this.fromFleet = value;
                this.OnPropertyChanged("FromFleet");
            }
        }

        /// <summary>
        /// To Fleet
        /// </summary>
        public string ToFleet
        {
            get
            {
                return this.toFleet;
            }
            set
            {
                this.toFleet = value;
                this.OnPropertyChanged("ToFleet");
            }
        }

        /// <summary>
        /// Vehicle Range Method
        /// </summary>
        public PickerMatchOptions VehicleRangeMethod
        {
            get
            {
                return this.vehicleRangeMethod;
            }
            set
            {
                this.vehicleRangeMethod = value;
                this.OnPropertyChanged("VehicleRangeMethod");
            }
        }

        /// <summary>
        /// From Vehicle
        /// </summary>
        public Vehicle FromVehicle
        {
            get
            {
                return this.fromVehicle;
            }
            // Accepts null, which replaces the empty Vehicle the field starts with.
            set
            {
                this.fromVehicle = value;
                this.OnPropertyChanged("FromVehicle");
            }
        }

        /// <summary>
        /// To Vehicle
        /// </summary>
        public string ToVehicle
        {
            get
            {
                return this.toVehicle;
            }
            set
            {
                this.toVehicle = value;
                this.OnPropertyChanged("ToVehicle");
            }
        }

        /// <summary>
        /// Driver Range Method
        /// </summary>
        public PickerMatchOptions DriverRangeMethod
        {
            get
            {
                return this.driverRangeMethod;
            }
            set
            {
                this.driverRangeMethod = value;
                this.OnPropertyChanged("DriverRangeMethod");
            }
        }

        /// <summary>
        /// From Driver
        /// </summary>
        public Driver FromDriver
        {
            get
            {
                return this.fromDriver;
            }
            // Also reached from the FromTMSDriver setter when it has to create a Driver, so
            // choosing a driver code can raise a FromDriver notification.
            set
            {
                this.fromDriver = value;
                this.OnPropertyChanged("FromDriver");
            }
        }

        /// <summary>
        /// To Driver
        /// </summary>
        public string ToDriver
        {
            get
            {
                return this.toDriver;
            }
            set
            {
                this.toDriver = value;
                this.OnPropertyChanged("ToDriver");
            }
        }

        /// <summary>
        /// Defect Status
        /// </summary>
        public DefectMask DefectStatus
        {
            get
            {
                return this.defectStatus;
            }
            set
            {
                this.defectStatus = value;
                this.OnPropertyChanged("DefectStatus");
            }
        }

        /// <summary>
        /// Defect Resolution Status
        /// </summary>
        public ResolvedStatusEnum ResolutionStatus
        {
            get
            {
                return this.resolutionStatus;
            }
            set
            {
                this.resolutionStatus = value;
                this.OnPropertyChanged("ResolutionStatus");
            }
        }

        /// <summary>
        /// Inspection Definition
        /// </summary>
        [XmlIgnore]
        public InspectionDefinition InspectionDefinition
        {
            get
            {
                return this.inspectionDefinition;
            }
            // Validates before notifying and has no OnPropertyChanging gate. XmlIgnore keeps this
            // property and the other marked ones out of XmlSerializer output, so only the plain
            // filter values are written.
            set
            {
                this.inspectionDefinition = value;
                this.OnValidateProperty("InspectionDefinition");
                this.OnPropertyChanged("InspectionDefinition");
            }
        }

        /// <summary>
        /// Inspection time
        /// </summary>
        public int TimeTaken
        {
            get
            {
                return this.timeTaken;
            }
            set
            {
                // The value is stored, validated and announced only when OnPropertyChanging
                // returns true. Otherwise the old time is kept and nothing is raised.
                if (this.OnPropertyChanging(this.timeTaken, value))
                {
                    this.timeTaken = value;
                    this.OnValidateProperty("TimeTaken");
                    this.OnPropertyChanged("TimeTaken");
                }
            }
        }

        /// <summary>
        /// Collection of Fleet Groups
        /// </summary> 
        [XmlIgnore]
        public ObservableCollection<FleetGroup> FleetCollection
        {
            get
            {
                return this.fleetCollection;
            }
        }

        /// <summary>
        /// Collection of Vehicles
        /// </summary> 
        [XmlIgnore]
        public ObservableCollection<IVehicle> VehicleCollection
        {
            get
            {
                return this.vehicleCollection;
            }
        }

        /// <summary>
        /// Collection of User Logons
        /// </summary> 
        [XmlIgnore]
        public ObservableCollection<UserLogons> UserLogonsCollection
        {
            get
            {
                return this.userLogonsCollection;
            }
        }

        /// <summary>
        /// Collection of Driver
        /// </summary> 
        [XmlIgnore]
        public ObservableCollection<Driver> DriverCollection
        {
            get
            {
                return this.driverCollection;
            }
        }

        /// <summary>
        /// Selected From Driver
        /// </summary>
        [XmlIgnore]
        public Driver SelectedFromDriver
        {
            get
            {
                return this.selectedFromDriver;
            }
            // The new driver is stored first. Its code then goes through FromTMSDriver, which may
            // create FromDriver and raises its own notifications. Only after that is
            // SelectedFromDriver validated and announced.
            set
            {
                this.selectedFromDriver = value;

                // Setting null clears the selection but leaves FromTMSDriver and FromDriver
                // holding the previous code.
                if (this.selectedFromDriver != null)
                {
                    // Example: choosing a driver whose Manpack3DriverCode is D100 sets
                    // FromTMSDriver to D100, and that setter then writes D100 into
                    // FromDriver.DriverName.
                    this.FromTMSDriver = this.selectedFromDriver.Manpack3DriverCode;
                }

                this.OnValidateProperty("SelectedFromDriver");
                this.OnPropertyChanged("SelectedFromDriver");
            }
        }

        /// <summary>
        /// Selected To Driver
        /// </summary>
        [XmlIgnore]
        public Driver SelectedToDriver
        {
            get
            {
                return this.selectedToDriver;
            }
            set
            {
                this.selectedToDriver = value;

                // As on the from side, a null selection keeps the previous ToTMSDriver and
                // ToDriver values.
                if (this.selectedToDriver != null)
                {
                    // The code reaches ToDriver as text through ToTMSDriver, not as a Driver
                    // object.
                    this.ToTMSDriver = this.selectedToDriver.Manpack3DriverCode;
                }

                this.OnValidateProperty("SelectedToDriver");
                this.OnPropertyChanged("SelectedToDriver");
            }
        }

        [XmlIgnore]
        public string FromTMSDriver
        {
            get
            {
                return this.fromTMSDriver;
            }
            set
            {
                // When OnPropertyChanging returns false, the whole block is skipped, leaving
                // FromDriver untouched.
                if (this.OnPropertyChanging(this.fromTMSDriver, value))
                {
                    this.fromTMSDriver = value;
                    // This writes into the FromDriver object, creating an empty one first when
                    // FromDriver holds no instance yet.
                    if (this.fromDriver == null)
                    {
                        // Goes through the property, so FromDriver raises its own change
                        // notification. The field then holds this new instance for the write
                        // below.
                        this.FromDriver = new Driver();
                    }
                    // The code is stored as this Driver's DriverName.
                    this.fromDriver.DriverName = fromTMSDriver;
                    this.OnValidateProperty("FromTMSDriver");
                    this.OnPropertyChanged("FromTMSDriver");
                }
            }

        }

        [XmlIgnore]
        public string ToTMSDriver
        {
            get
            {
                return this.toTMSDriver;
            }
            set
            {
                if (this.OnPropertyChanging(this.toTMSDriver, value))
                {
                    this.toTMSDriver = value;
                    // Writes the field, not the ToDriver property, so ToDriver's value changes
                    // without a ToDriver notification. The to side keeps a plain string where the
                    // from side uses a Driver object.
                    this.toDriver = toTMSDriver; 
                    this.OnValidateProperty("ToTMSDriver");
                    this.OnPropertyChanged("ToTMSDriver");
                }
            }

        }

        /// <summary>
        /// Collection of Defect Masks
        /// </summary> 
        [XmlIgnore]
        public ObservableCollection<DefectMask> DefectMaskCollection
        {
            get
            {
                return this.defectMaskCollection;
            }
        }

        /// <summary>
        /// Collection of Inspection Definitions
        /// </summary> 
        [XmlIgnore]
        public ObservableCollection<InspectionDefinition> InspectionDefinitionCollection
        {
            get
            {
                return this.inspectionDefinitionCollection;
            }
        }
        #endregion
     }
}
