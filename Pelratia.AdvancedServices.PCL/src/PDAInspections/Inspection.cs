/*
 * Groups the parts of one PDA inspection: an identifier string, the Logon record, collections of
 * logon inspections, resolutions, images and additional items, and a SignOff. The constructor
 * gives every part a non-null starting value, so a fresh Inspection can be filled in without
 * creating its children first. Each setter asks OnPropertyChanging first. Only when that returns
 * true does it store the value, validate it and raise a notification under the property's name, in
 * that order.
 */
using System;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Vehicles;

namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <summary>
    /// Inspection Object
    /// </summary>
    public class Inspection : BaseObject
    {
        #region Private Fields ---------------------------
        /// <summary>
        /// Kept as text rather than as a Guid, so any string can be assigned through GUID, with or
        /// without braces.
        /// </summary>
        private string gUID;
        private Logon logon;
        private LogonInspectionCollection logonInspectionCollection;
        private ResolutionCollection resolutionCollection;
        private LogonImageCollection logonImageCollection;
        private LogonAdditionalCollection logonAdditionalCollection;
        private SignOff signOff;
        #endregion

        #region Constructors -----------------------------
        public Inspection()
        {
            // Starts as the empty Guid wrapped in braces, {00000000-0000-0000-0000-000000000000},
            // because Guid's default string form has no braces. It stays that way until GUID is
            // set.
            this.gUID = "{" + System.Guid.Empty + "}";
            // Created before the next steps because they write its inspection start and end times.
            this.logon = new Logon();

            //--------------------------------------------------------------
            // Empty inspection dates are handled by the server
            //--------------------------------------------------------------
            this.logon.InspectionStartTime = null;
            this.logon.InspectionEndTime = null;
            //--------------------------------------------------------------

            this.logonInspectionCollection = new LogonInspectionCollection();
            // These collections, like LogonInspectionCollection above, start empty rather than
            // null.
            this.resolutionCollection = new ResolutionCollection();
            this.logonImageCollection = new LogonImageCollection();
            this.logonAdditionalCollection = new LogonAdditionalCollection();
            this.signOff = new SignOff();
        }
        #endregion

        #region Public Properties ------------------------
        /// <summary>
        /// GUID property
        /// </summary>
        public string GUID
        {
            get { return this.gUID; }
            set
            {
                // The value is stored only when OnPropertyChanging returns true. Validation then
                // runs before the GUID notification.
                if (base.OnPropertyChanging((object)this.gUID, (object)value))
                {
                    this.gUID = value;
                    base.OnValidateProperty("GUID");
                    base.OnPropertyChanged("GUID");
                }
            }
        }

        /// <summary>
        /// Logon reference
        /// </summary>
        public Logon Logon
        {
            get { return logon; }
            // A new Logon replaces the one built in the constructor, including its cleared start
            // and end times. Null is accepted.
            set
            {
                if (base.OnPropertyChanging(this.logon, value))
                {
                    logon = value;
                    base.OnValidateProperty("Logon");
                    base.OnPropertyChanged("Logon");
                }
            }
        }

        /// <summary>
        /// Logon inspection collection
        /// </summary>
        public LogonInspectionCollection LogonInspectionCollection
        {
            get { return logonInspectionCollection; }
            // Replacing a collection swaps the whole instance, so anything still holding the old
            // collection keeps the old contents. The other collection setters below work the same
            // way.
            set
            {
                if (base.OnPropertyChanging(this.logonInspectionCollection, value))
                {
                    logonInspectionCollection = value;
                    base.OnValidateProperty("LogonInspectionCollection");
                    base.OnPropertyChanged("LogonInspectionCollection");
                }
            }
        }

        /// <summary>
        /// Resolution Collection
        /// </summary>
        public ResolutionCollection ResolutionCollection
        {
            get { return resolutionCollection; }
            set
            {
                if (base.OnPropertyChanging(this.resolutionCollection, value))
                {
                    resolutionCollection = value;
                    base.OnValidateProperty("ResolutionCollection");
                    base.OnPropertyChanged("ResolutionCollection");
                }
            }
        }

        /// <summary>
        /// Logon image collection
        /// </summary>
        public LogonImageCollection LogonImageCollection
        {
            get { return logonImageCollection; }
            set
            {
                if (base.OnPropertyChanging(this.logonImageCollection, value))
                {
                    logonImageCollection = value;
                    base.OnValidateProperty("LogonImageCollection");
                    base.OnPropertyChanged("LogonImageCollection");
                }
            }
        }

        /// <summary>
        /// Logon additional collection
        /// </summary>
        public LogonAdditionalCollection LogonAdditionalCollection
        {
            get { return logonAdditionalCollection; }
            set
            {
                if (base.OnPropertyChanging(this.logonAdditionalCollection, value))
                {
                    logonAdditionalCollection = value;
                    base.OnValidateProperty("LogonAdditionalCollection");
                    base.OnPropertyChanged("LogonAdditionalCollection");
                }
            }
        }

        /// <summary>
        /// SignOff reference
        /// </summary>
        public SignOff SignOff
        {
            get { return signOff; }
            set
            {
                // Accepts null, which replaces the empty SignOff from the constructor.
                if (base.OnPropertyChanging(this.signOff, value))
                {
                    signOff = value;
                    base.OnValidateProperty("SignOff");
                    base.OnPropertyChanged("SignOff");
                }
            }
        }
        #endregion

    }
}
