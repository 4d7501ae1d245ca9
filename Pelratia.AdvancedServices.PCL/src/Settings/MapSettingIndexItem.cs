/*
 * Holds thirteen independent on/off settings: two Suppress flags for manifests in tracking, nine
 * DisplayTooltip flags for unit, driver and last-location details, and two DenyAccess flags for
 * tracking options. Each public property wraps one private bool, and each setter runs the same
 * sequence inherited from BaseObject. OnPropertyChanging is consulted first, and only when it
 * returns true is the field written, OnValidateProperty run and OnPropertyChanged raised. No
 * constructor is declared, so every flag starts as false until a caller or deserializer sets it.
 * Nothing in the class links one flag to another or enforces combinations.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// BaseObject supplies the OnPropertyChanging, OnValidateProperty and OnPropertyChanged calls
    /// that every setter depends on. This class adds no behaviour beyond storing the flags.
    /// </summary>
    public class MapSettingIndexItem : BaseObject
    {
        #region Private Properties
        
        /// <summary>
        /// There is one backing field per public property, read directly by its getter and written
        /// only inside its setter's guarded block. Assigning one of these fields directly from
        /// elsewhere in the class would bypass validation and change notification.
        /// </summary>
        private bool suppressManifestsInTracking;
        private bool suppressManifestsInJobTracking;
        private bool displayTooltipUnitRegistration;
        private bool displayTooltipUnitRegistrationAndDriver;
        private bool displayTooltipUnitFleetName;
        private bool displayTooltipUnitDescription;
        private bool displayTooltipUnitTelephone;
        private bool displayTooltipUnitDriverName;
        private bool displayTooltipUnitDriverTelephone;
        private bool displayTooltipLastLocationDateTime;
        private bool displayTooltipLastLocationAddress;
        private bool denyAccessToLocationTrackingOptions;
        private bool denyAccessToContextTrackingOptions;
       

        #endregion
        #region Public Properties

        public bool SuppressManifestsInTracking
        {
            get { return this.suppressManifestsInTracking; }
            set
            {
                // The old value and the incoming value are passed to OnPropertyChanging before
                // anything is written. If it returns false the setter does nothing, so the stored
                // flag stays as it was and listeners hear nothing.
                if (this.OnPropertyChanging(suppressManifestsInTracking, value))
                {
                    this.suppressManifestsInTracking = value;
                    // Validation runs after the assignment, so OnValidateProperty sees the new
                    // value. It also runs before OnPropertyChanged, so anything reacting to the
                    // change observes the state after validation.
                    this.OnValidateProperty("SuppressManifestsInTracking");
                    this.OnPropertyChanged("SuppressManifestsInTracking");
                }
            }
        }

        /// <summary>
        /// This flag is separate from SuppressManifestsInTracking. Setting either one never reads
        /// or changes the other.
        /// </summary>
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


        public bool DisplayTooltipUnitRegistration
        {
            get { return this.displayTooltipUnitRegistration; }
            set
            {
                if (this.OnPropertyChanging(displayTooltipUnitRegistration, value))
                {
                    this.displayTooltipUnitRegistration = value;
                    // The property name is passed as a string literal here and to
                    // OnPropertyChanged, so it must be edited by hand if the property is renamed.
                    // Otherwise validation and notification would be reported under a name that no
                    // longer exists.
                    this.OnValidateProperty("DisplayTooltipUnitRegistration");
                    this.OnPropertyChanged("DisplayTooltipUnitRegistration");
                }
            }
        }

        /// <summary>
        /// This is stored apart from DisplayTooltipUnitRegistration, and both can be true at once
        /// because neither setter clears the other.
        /// </summary>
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
       
        /// <summary>
        /// Like every flag in this class it defaults to false, so a new instance has this tooltip
        /// option off until it is set.
        /// </summary>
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

        
        /// <summary>
        /// The last-location DateTime and Address options are two separate flags. Changing one
        /// raises OnPropertyChanged only under its own name.
        /// </summary>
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
                    this.displayTooltipLastLocationAddress = value;
                    this.OnValidateProperty("DisplayTooltipLastLocationAddress");
                    this.OnPropertyChanged("DisplayTooltipLastLocationAddress");
                }
            }
        }

        /// <summary>
        /// The two DenyAccess flags follow the same guarded setter sequence as the display flags.
        /// No code here ties them to the Display or Suppress flags.
        /// </summary>
        public bool DenyAccessToLocationTrackingOptions
        {
            get { return this.denyAccessToLocationTrackingOptions; }
            set
            {
                if (this.OnPropertyChanging(denyAccessToLocationTrackingOptions, value))
                {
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

        #endregion Public Properties
    }
}
