/*
 * Holds one user's preferences: the user role chosen from a supplied role list, language, time
 * zone, a POD code restriction, a default depot, default date windows and status filters for two
 * job screens, and notification switches. Display attributes give each property its caption, its
 * group (General, User options or Notifications) and its order, and Description attributes carry
 * its help text. Every editable property follows one pattern: OnPropertyChanging receives the old
 * and new value, and only when it returns true is the field written, after which
 * OnValidateProperty and OnPropertyChanged run in that order. Unlike the other settings classes
 * here, it derives from BaseObject rather than CompanyDataObject.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    using Pelratia.Base.ObjectModel;
    using Pelratia.AdvancedServices.Traffic;

    public class UserPreferences : BaseObject
    {
        #region attributes

        /// <summary>
        /// Created once by the initializer and exposed read-only, so callers fill or clear this
        /// instance but cannot swap it for another.
        /// </summary>
        private SuspendableObservableCollection<SelectableUserRole> userRoleCollection = new SuspendableObservableCollection<SelectableUserRole>();
        /// <summary>
        /// The chosen role starts as null and is kept apart from the list above.
        /// </summary>
        private SelectableUserRole userRole;

        /// <summary>
        /// Language starts at 36 rather than zero, and its setter makes no range or lookup check on
        /// the int it is given.
        /// </summary>
        private int language = 36;
        /// <summary>
        /// timeZone, userRole, defaultDepot and both JobDate fields have no initializer, so they
        /// start at their type's default value (null for reference types).
        /// </summary>
        private TimeZoneName timeZone;
        /// <summary>
        /// Starts empty rather than null, so a freshly built object lists no POD codes.
        /// </summary>
        private string restrictPodRequestCodes = "";

        private Depot defaultDepot;
        private JobDate defaultInputJobsDateRangeType;

        /// <summary>
        /// These are the day counts for the Jobs screen window, both 3 by default; the Description
        /// text presents them as days before and after today, so the defaults describe today with
        /// three days on either side.
        /// </summary>
        private int defaultInputJobsDateFrom = 3;
        private int defaultInputJobsDateTo = 3;

        /// <summary>
        /// The three show-by-default flags start false, so per their descriptions cancelled,
        /// completed and invoiced jobs are not shown by default.
        /// </summary>
        private bool defaultInputJobShowCancelled;
        private bool defaultInputJobShowCompleted;
        private bool defaultInputJobShowInvoiced;

        private JobDate defaultPODReturnsDateRangeType;

        /// <summary>
        /// The proof documents screen uses the same three-and-three default window, kept in its own
        /// pair of fields.
        /// </summary>
        private int defaultPODReturnsDateFrom = 3;
        private int defaultPODReturnsDateTo = 3;

        /// <summary>
        /// All five notification fields have no initializer and so start false; per their
        /// descriptions, each hides something or excludes the user only when set to true.
        /// </summary>
        private bool hideNotificationsForMessaging;

        /// <summary>
        /// This is independent of UserIndex.ExcludeFromMessaging, and this class does not copy
        /// values between the two.
        /// </summary>
        private bool excludeFromMessaging;

        private bool hideNotificationsForWebSiteJobs;
        private bool hideNotificationsForPartnerJobs;
        private bool hideNotificationsForPalletNetworkJobs;

        #endregion attributes

        /// <summary>
        /// The property has a getter only, so there is no setter and no change notification for the
        /// collection reference itself.
        /// </summary>
        public SuspendableObservableCollection<SelectableUserRole> UserRoleCollection { get { return this.userRoleCollection; } }

        /// <summary>
        /// Display Order and GroupName place each property for annotation-driven editors: General
        /// uses 100 to 103, User options 200 to 222 and Notifications 301 to 305, so a new property
        /// needs a free number in its group's range.
        /// </summary>
        [Description("A Company administrator is a haulier user with access to all functionality.  A Traffic user is a haulier user with access to all job and tracking related options but limited access to other functionality.  A Customer user is a Customer Portal user with full access to book and monitor jobs.  A Customer viewer is a read only Customer Portal user who cannot book jobs but can monitor them.")]
        [Display(Name = "Type", Order = 100, GroupName = "General")]
        public SelectableUserRole UserRole
        {
            get { return this.userRole; }
            set
            {
                // The setter stores any SelectableUserRole it is allowed to, including null or a
                // role that is not in UserRoleCollection.
                if (this.OnPropertyChanging(this.userRole, value))
                {
                    this.userRole = value;
                    // OnValidateProperty runs before OnPropertyChanged, so validation for the new
                    // value has already been invoked by the time change listeners are called.
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }
        
        [Description("In the future the user interface may be available in multiple languages. At this time you will be able to select the Language most suitable to each user.")]
        [Display(Name = "Language", Order = 101, GroupName = "General")]
        public int Language
        {
            get { return this.language; }
            set
            {
                if (this.OnPropertyChanging(this.language, value))
                {
                    this.language = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// This class only stores the chosen zone; it converts no times itself.
        /// </summary>
        [Description("All data is recorded in Pelratia's database using Coordinated Universal Time (UTC) that happens to run in sync with the GMT time zone.  If the user is based in a non UK location, select the appropriate entry from the Timezone dropdown to adjust the times shown on reports to the user's local time.")]
        [Display(Name = "Timezone", Order = 102, GroupName = "General") ]
        public TimeZoneName TimeZone
        {
            get { return this.timeZone; }
            set
            {
                if (this.OnPropertyChanging(this.timeZone, value))
                {
                    this.timeZone = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The codes are kept as the raw comma-separated text; nothing here splits, trims or checks
        /// them, whereas UserSelectionPreference offers a typed split of its own id string.
        /// </summary>
        [Description("Restrict POD requests to these codes.  Enter as a comma separated list e.g. ABC01, DEF02")]
        [Display(Name = "Restrict POD requests to codes", Order = 103, GroupName = "General")]
        public string RestrictPodRequestCodes
        {
            get { return this.restrictPodRequestCodes; }
            set
            {
                // Null is accepted here and replaces the empty default, so readers cannot assume
                // the value is non-null.
                if (this.OnPropertyChanging(this.restrictPodRequestCodes, value))
                {
                    this.restrictPodRequestCodes = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds a Depot reference that stays null until assigned; the setter does not require a
        /// value.
        /// </summary>
        [Description("Each user should be assigned a home depot. This will then be used as the owner depot of any job the user creates.")]
        [Display(Name = "Default depot", Order = 200, GroupName = "User options")]
        public Depot DefaultDepot
        {
            get { return this.defaultDepot; }
            set
            {
                if (this.OnPropertyChanging(this.defaultDepot, value))
                {
                    this.defaultDepot = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }
        
        [Description("Select whether to search for jobs on the Jobs option using their collection\u00A0or delivery date.")]
        [Display(Name="Input jobs - default date range type" , Order=201, GroupName="User options")]
        public JobDate DefaultInputJobsDateRangeType
        {
            get { return this.defaultInputJobsDateRangeType; }
            set
            {
                if (this.OnPropertyChanging(this.defaultInputJobsDateRangeType, value))
                {
                    this.defaultInputJobsDateRangeType = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        [Description("Select how may days prior to the current date to show jobs for on the Jobs option.")]
        [Display(Name = "Input jobs - default date range, days before today", Order = 202, GroupName = "User options")]
        public int DefaultInputJobsDateFrom
        {
            get { return this.defaultInputJobsDateFrom; }
            set
            {
                // This setter does not reject negative or very large counts; the int is stored as
                // given whenever OnPropertyChanging allows it.
                if (this.OnPropertyChanging(this.defaultInputJobsDateFrom, value))
                {
                    this.defaultInputJobsDateFrom = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        [Description("Select how may days after the current date to show jobs for on the Jobs option.")]
        [Display(Name = "Input jobs - default date range, days after today", Order = 203, GroupName = "User options")]
        public int DefaultInputJobsDateTo
        {
            get { return this.defaultInputJobsDateTo; }
            set
            {
                // From and To are separate settings, and nothing in this class requires them to
                // form a non-empty window; for example, 0 and 0 are both accepted.
                if (this.OnPropertyChanging(this.defaultInputJobsDateTo, value))
                {
                    this.defaultInputJobsDateTo = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        [Description("Select if cancelled jobs should be shown by default on the Jobs option.")]
        [Display(Name = "Input jobs - show cancelled jobs by default", Order = 204, GroupName = "User options")]
        public bool DefaultInputJobShowCancelled
        {
            get { return this.defaultInputJobShowCancelled; }
            set
            {
                if (this.OnPropertyChanging(this.defaultInputJobShowCancelled, value))
                {
                    this.defaultInputJobShowCancelled = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        [Description("Select if completed jobs should be shown by default on the Jobs option.")]
        [Display(Name = "Input jobs - show completed jobs by default", Order = 205, GroupName = "User options")]
        public bool DefaultInputJobShowCompleted
        {
            get { return this.defaultInputJobShowCompleted; }
            set
            {
                if (this.OnPropertyChanging(this.defaultInputJobShowCompleted, value))
                {
                    this.defaultInputJobShowCompleted = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        [Description("Select if invoiced jobs should be shown by default on the Jobs option.")]
        [Display(Name = "Input jobs - show invoiced jobs by default", Order = 206, GroupName = "User options")]
        public bool DefaultInputJobShowInvoiced
        {
            get { return this.defaultInputJobShowInvoiced; }
            set
            {
                if (this.OnPropertyChanging(this.defaultInputJobShowInvoiced, value))
                {
                    this.defaultInputJobShowInvoiced = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }
        
        [Description("Select whether to search for jobs on the Enter proof documents option using their collection\u00A0or delivery date.")]
        [Display(Name = "Proof documents - default date range type", Order = 220, GroupName = "User options")]
        public JobDate DefaultPODReturnsDateRangeType
        {
            get { return this.defaultPODReturnsDateRangeType; }
            set
            {
                // The proof documents settings mirror the Jobs ones (range type, days before, days
                // after) but are stored separately, so changing one screen's window leaves the
                // other unchanged.
                if (this.OnPropertyChanging(this.defaultPODReturnsDateRangeType, value))
                {
                    this.defaultPODReturnsDateRangeType = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        [Description("Select how may days prior to the current date to show jobs for on the Enter proof documents option.")]
        [Display(Name = "Proof documents - default date range, days before today", Order = 221, GroupName = "User options")]
        public int DefaultPODReturnsDateFrom
        {
            get { return this.defaultPODReturnsDateFrom; }
            set
            {
                // The same day-count rule as DefaultInputJobsDateFrom applies: the value is stored
                // as given, with no bounds check in the setter.
                if (this.OnPropertyChanging(this.defaultPODReturnsDateFrom, value))
                {
                    this.defaultPODReturnsDateFrom = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        [Description("Select how may days after the current date to show jobs for on the Enter proof documents option.")]
        [Display(Name = "Proof documents - default date range, days after today", Order = 222, GroupName = "User options")]
        public int DefaultPODReturnsDateTo
        {
            get { return this.defaultPODReturnsDateTo; }
            set
            {
                if (this.OnPropertyChanging(this.defaultPODReturnsDateTo, value))
                {
                    this.defaultPODReturnsDateTo = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        [Description("Hides system notification about new messages when you are not in the job planner.")]
        [Display(Name = "Hide notifications for new messages", Order = 301, GroupName="Notifications")]
        public bool HideNotificationsForMessaging 
        {
            get { return this.hideNotificationsForMessaging; }
            set
            {
                if (this.OnPropertyChanging(this.hideNotificationsForMessaging, value))
                {
                    this.hideNotificationsForMessaging = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }
        
        [Description("The user cannot receive messages through the messaging system.")]
        [Display(Name = "User excluded from messaging", Order = 302, GroupName="Notifications")]
        public bool ExcludeFromMessaging
        {
            get { return excludeFromMessaging; }
            set
            {
                if (this.OnPropertyChanging(this.excludeFromMessaging, value))
                {
                    this.excludeFromMessaging = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        [Description("Hides system notifications about new website jobs when you are not in the job planner.")]
        [Display(Name = "Hide notifications for website jobs", Order = 303, GroupName = "Notifications")]
        public bool HideNotificationsForWebSiteJobs
        {
            get { return this.hideNotificationsForWebSiteJobs; }
            set
            {
                // Website, partner and pallet network job notifications each have their own
                // switch, so hiding one kind leaves the other two unchanged.
                if (this.OnPropertyChanging(this.hideNotificationsForWebSiteJobs, value))
                {
                    this.hideNotificationsForWebSiteJobs = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        [Description("Hides system notifications about new partner jobs when you are not in the job planner.")]
        [Display(Name = "Hide notifications for partner jobs", Order = 304, GroupName = "Notifications")]
        public bool HideNotificationsForPartnerJobs
        {
            get { return this.hideNotificationsForPartnerJobs; }
            set
            {
                if (this.OnPropertyChanging(this.hideNotificationsForPartnerJobs, value))
                {
                    this.hideNotificationsForPartnerJobs = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        [Description("Hides system notifications about pallet network jobs when you are not in the job planner.")]
        [Display(Name = "Hide notifications for pallet network jobs", Order = 305, GroupName = "Notifications")]
        public bool HideNotificationsForPalletNetworkJobs
        {
            get { return this.hideNotificationsForPalletNetworkJobs; }
            set
            {
                if (this.OnPropertyChanging(this.hideNotificationsForPalletNetworkJobs, value))
                {
                    this.hideNotificationsForPalletNetworkJobs = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

    }
}
