/*
 * Describes one user by title, name parts, full name, company, user name and a messaging flag,
 * plus a nullable check mark that is excluded from XML serialisation. Setting CheckState raises
 * CheckStateChanged only when the stored value actually changes, and calls OnPropertyChanged on
 * every set. Clone gives a shallow copy of all fields, and ToString shows the full name.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.Base.ObjectModel;

    public class UserIndex : CompanyDataObject, ICloneable 
    {
        #region events

        /// <summary>
        /// Raised from the CheckState setter after the new value is stored; the sender is this
        /// instance and the arguments carry no data.
        /// </summary>
        public event EventHandler CheckStateChanged;

        #endregion events

        #region xml exclusive properties

        [XmlIgnore]
        public bool? CheckState
        {
            get
            {
                return this.checkState;
            }
            set
            {
                bool? oldCheckStateValue = this.checkState;
                // Null is never stored: assigning null records true. Example: from false,
                // assigning null stores true and fires CheckStateChanged; from true, assigning
                // null stores true again and fires nothing.
                this.checkState = value == null ? true : value;

                if (this.checkState != oldCheckStateValue && this.CheckStateChanged != null)
                {
                    this.CheckStateChanged(this, new EventArgs());
                }

                // This runs even when the value did not change, so OnPropertyChanged is called on
                // every assignment.
                this.OnPropertyChanged();
            }
        }

        #endregion xml exclusive properties

        #region attribute(s)

        private string title;
        private string surname;
        private string forename;
        private string fullName;
        private string companyName;
        private string userName;

        /// <summary>
        /// The field starts at false, not null, so the first read returns false.
        /// </summary>
        private bool? checkState = false;

        private bool excludeFromMessaging;

        #endregion attribute(s)

        #region public properties

        public string Title
        {
            get { return this.title; }
            set
            {
                // Title, Surname, Forename and FullName store the value only when
                // OnPropertyChanging allows it, and unlike the other properties they call neither
                // OnValidateProperty nor OnPropertyChanged.
                if (this.OnPropertyChanging(this.title, value))
                {
                    this.title = value;
                }
            }
        }

        public string Surname
        {
            get { return this.surname; }
            set
            {
                if (this.OnPropertyChanging(this.surname, value))
                {
                    this.surname = value;
                }
            }
        }

        public string Forename
        {
            get { return this.forename; }
            set
            {
                if (this.OnPropertyChanging(this.forename, value))
                {
                    this.forename = value;
                }
            }
        }

        public string FullName
        {
            get { return this.fullName; }
            set
            {
                if (this.OnPropertyChanging(this.fullName, value))
                {
                    this.fullName = value;
                }
            }
        }

        public string CompanyName
        {
            get { return this.companyName; }
            set
            {
                if (this.OnPropertyChanging(this.companyName, value))
                {
                    this.companyName = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public string UserName
        {
            get { return this.userName; }
            set
            {
                if (this.OnPropertyChanging(this.userName, value))
                {
                    this.userName = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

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

        #endregion public properties

        #region constructor(s)

        public UserIndex()
        {
            // Initialise with safe defaults
            this.title = "";
            this.surname = "";
            this.forename = "";
            this.fullName = "";
            // userName gets no default here, so UserName stays null until assigned.
            this.companyName = "";
        }


        #endregion constructor(s)

        #region overriden method(s)
        /// <summary>
        /// Returns the full name, which is empty after construction until FullName is set.
        /// </summary>
        public override string ToString() { return this.fullName; }
        #endregion overriden method(s)

        #region interface method(s)

        public object Clone()
        {
            // MemberwiseClone copies each field by reference, including the delegate behind
            // CheckStateChanged, so the clone notifies the same handlers as the original.
            return this.MemberwiseClone();
        }

        #endregion interface method(s)
    }
}
