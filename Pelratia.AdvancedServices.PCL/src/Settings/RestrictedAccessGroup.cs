/*
 * Models a company's restricted access group: a named, typed group with the users it covers and
 * the objects it restricts, each held as a collection of link items. CheckState is a tick state
 * left out of XML serialization. It raises its own CheckStateChanged event besides the usual
 * property notification.
 */
using System;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class RestrictedAccessGroup : CompanyDataObject
    {
        #region Constructor
        public RestrictedAccessGroup()
            : base()
        {
            name = "";
            userItems = new RestrictedAccessUserItemCollection();
            restrictedObjects = new RestrictedAccessItemCollection();
            groupType = RestrictedAccessGroupType.Unit;
        }
        #endregion

        #region Fields and Properties
        [XmlIgnoreAttribute()]
        public bool? CheckState
        {
            get { return checkState; }
            set
            {
                bool? oldCheckState = checkState;
                checkState = value;

                if (!checkState.HasValue)
                {
                    checkState = true;
                }

                if (checkState != oldCheckState)
                {
                    if (CheckStateChanged != null)
                    {
                        CheckStateChanged(this, new EventArgs());
                    }
                }
                OnPropertyChanged("CheckState");
            }
        }

        /// <summary>
        /// Starts false, so a new group is unticked.
        /// </summary>
        private bool? checkState = false;
        public event EventHandler CheckStateChanged;

        private string name;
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

        private RestrictedAccessUserItemCollection userItems;
        public RestrictedAccessUserItemCollection UserItems
        {
            get { return userItems; }
            set
            {
                if (OnPropertyChanging(userItems, value))
                {
                    userItems = value;

                    OnValidateProperty("UserItems");
                    OnPropertyChanged("UserItems");
                }
            }
        }

        private RestrictedAccessItemCollection restrictedObjects;
        public RestrictedAccessItemCollection RestrictedObjects
        {
            get { return restrictedObjects; }
            set
            {
                if (OnPropertyChanging(restrictedObjects, value))
                {
                    restrictedObjects = value;

                    // This property reports itself as "Items", so listeners and validation rules
                    // must watch that name, not RestrictedObjects.
                    OnValidateProperty("Items");
                    OnPropertyChanged("Items");
                }
            }
        }

        private RestrictedAccessGroupType groupType;
        public RestrictedAccessGroupType GroupType
        {
            get { return groupType; }
            set
            {
                if (OnPropertyChanging(groupType, value))
                {
                    groupType = value;

                    OnValidateProperty("GroupType");
                    OnPropertyChanged("GroupType");
                }
            }
        }
        #endregion

        #region Public Methods

        public override string ToString()
        {
            return Name;
        }
        #endregion
    }

    public class RestrictedAccessGroupCollection : BaseObjectCollection<RestrictedAccessGroup>
    {

    }

}
