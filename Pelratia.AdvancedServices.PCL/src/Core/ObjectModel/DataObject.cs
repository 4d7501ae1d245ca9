/*
 * Abstract base for stored objects that adds an id, a locale, an optimistic-lock value, creation
 * and update times and an active flag to BaseObject. Except for Id, each property goes through
 * OnPropertyChanging and, only when that allows it, stores the value, validates and raises a
 * change notification. The constructor writes its defaults straight to the fields and then calls
 * MarkClean, so a fresh object starts new and active.
 */
using System;
using Pelratia.Base.ObjectModel;
using System.Xml.Serialization;
using Pelratia.Base;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Core.ObjectModel
{
    public abstract class DataObject : BaseObject
    {

        #region "Fields"

        private long id;
        private int localeId;
        /// <summary>
        /// Typed as object, and the property's XmlIgnore keeps the lock value out of XML-serialized
        /// copies.
        /// </summary>
        private object opLock;
        /// <summary>
        /// Both timestamps are nullable, and the constructor leaves them null, so null means never
        /// set.
        /// </summary>
        private DateTime? dateTimeCreated;
        private DateTime? dateTimeUpdated;
        private bool active;
        #endregion

        #region "Properties"

        /// <summary>
        /// Id has no change gate, validation or notification, so assigning it, as Audit.Save does
        /// with the returned key, leaves change tracking untouched.
        /// </summary>
        public long Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// The local id (codepage).
        /// </summary>
        public int LocaleId
        {
            get { return localeId; }
            set
            {
                if (OnPropertyChanging(localeId, value))
                {
                    localeId = value;
                    OnValidateProperty("LocaleId");
                    OnPropertyChanged("LocaleId");
                }
            }
        }

        /// <summary>
        /// The optimistic lock.
        /// </summary>
        [XmlIgnore()]
        public object OpLock
        {
            get { return opLock; }
            set
            {
                if (OnPropertyChanging(opLock, value))
                {
                    opLock = value;
                    OnValidateProperty("OpLock");
                    OnPropertyChanged("OpLock");
                }
            }
        }

        /// <summary>
        /// The date/time at which the record was created.
        /// </summary>
        public DateTime? DateTimeCreated
        {
            get { return dateTimeCreated; }
            set
            {
                if (OnPropertyChanging(dateTimeCreated, value))
                {
                    dateTimeCreated = value;
                    OnValidateProperty("DateTimeCreated");
                    OnPropertyChanged("DateTimeCreated");
                }
            }
        }

        /// <summary>
        /// The date/time at which the record was updated.
        /// </summary>
        public DateTime? DateTimeUpdated
        {
            get { return dateTimeUpdated; }
            set
            {
                if (OnPropertyChanging(dateTimeUpdated, value))
                {
                    dateTimeUpdated = value;
                    OnValidateProperty("DateTimeUpdated");
                    OnPropertyChanged("DateTimeUpdated");
                }
            }
        }

        /// <summary>
        /// False if this record is inactive.
        /// </summary>
        public bool Active
        {
            get { return active; }
            set
            {
                if (OnPropertyChanging(active, value))
                {
                    active = value;
                    OnValidateProperty("Active");
                    OnPropertyChanged("Active");
                }
            }
        }

        #endregion
        #region "Constructor(s)"

        public DataObject()
            : base()
        {
            // default for new objects only
            localeId = 2057;
            // The defaults are set first and MarkClean is called last. CompanyDataObject's
            // constructor runs after this one and repeats IsNew and MarkClean.
            IsNew = true;
            active = true;
            MarkClean();
        }

        #endregion
    }
}
