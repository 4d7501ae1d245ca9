/*
 * Holds a user's saved dashboard view, whose layout is kept in SavedViewSettingsString as a
 * serialized list of SavedViewItem entries that LoadViewCollection unpacks into
 * SaveViewItemCollection. Each SavedViewItem names an element by string Id and TypeOf and keeps
 * its options, including its Title, in Parameters. Clone gives a shallow copy flagged as new, and
 * SavedViewCollection is the typed collection of views.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Dashboards
{
    public class SavedView : CompanyDataObject, ICloneable
    {
        private long userId;
        private string name;
        private string description;
        private bool isDefault;
        /// <summary>
        /// Its setter skips the validation and change notification that the other properties go
        /// through.
        /// </summary>
        private byte[] data;
       
        public long UserId
        {
            get { return this.userId; }
            set
            {
                if (OnPropertyChanging(this.userId, value))
                {
                    this.userId = value;
                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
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

        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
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
                    // FavoriteContent is signalled too, so anything bound to it re-reads when the
                    // default flag changes.
                    OnPropertyChanged("FavoriteContent");
                }
            }
        }

        public byte[] Data
        {
            get { return data; }
            set
            {
                data = value;
            }
        }

        public string SavedViewSettingsString { get; set; }
        
        /// <summary>
        /// Left out of XML serialization; the getter always returns null.
        /// </summary>
        [XmlIgnore]
        public object FavoriteContent
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Created once and only cleared and refilled afterwards, so the list instance never
        /// changes.
        /// </summary>
        private List<SavedViewItem> saveViewItemCollection = new List<SavedViewItem>();
        public List<SavedViewItem> SaveViewItemCollection
        {
            get { return saveViewItemCollection; }
        }

        /// <summary>
        /// Call after SavedViewSettingsString is set, since nothing else here reads the string; a
        /// null deserialization result leaves the list empty.
        /// </summary>
        public void LoadViewCollection()
        {
            saveViewItemCollection.Clear();
            List<SavedViewItem> items = Pelratia.Base.CompressionManager.DeserializeTypeFromString<List<SavedViewItem>>(SavedViewSettingsString);
            if (items != null)
                saveViewItemCollection.AddRange(items);
        }
        
        public SavedView()
        {
            this.name = "";
            this.description = "";
            this.isDefault = false;
            
        }

        /// <summary>
        /// MemberwiseClone copies reference fields as references, so the copy shares the data array
        /// and item list with the original; setting IsNew marks the copy as not yet stored.
        /// </summary>
        public object Clone()
        {
            SavedView retValue = base.MemberwiseClone() as SavedView;
            retValue.IsNew = true;
            return retValue;
        }
    }

    public class SavedViewCollection : BaseObjectCollection<SavedView>
    {
        public SavedViewCollection()
        {
        }
    }

    public class SavedViewItem : BaseObject
    {
        private string id;
        private string typeOf;
        private NameValueItemCollection parameters;

        public string Id
        {
            get { return id; }
            set
            {
                if (OnPropertyChanging(id, value))
                {
                    id = value;
                    OnValidateProperty("Id");
                    OnPropertyChanged("Id");
                }
            }
        }

        public string TypeOf
        {
            get { return typeOf; }
            set
            {
                if (OnPropertyChanging(typeOf, value))
                {
                    typeOf = value;
                    OnValidateProperty("TypeOf");
                    OnPropertyChanged("TypeOf");
                }
            }
        }

        public string Title
        {
            // Has no setter; the title is whatever the Parameters entry named Title holds, so it
            // follows changes to Parameters.
            get { return Parameters.FindItem("Title").Value.ToString(); }
        }

        public NameValueItemCollection Parameters
        {
            get { return parameters; }
            set
            {
                if (OnPropertyChanging(parameters, value))
                {
                    parameters = value;
                    OnValidateProperty("Parameters");
                    OnPropertyChanged("Parameters");
                }
            }
        }

        /// <summary>
        /// Fields start as empty strings and an empty Parameters collection rather than null.
        /// </summary>
        public SavedViewItem()
        {
            this.id = "";
            this.typeOf = "";
            this.parameters = new NameValueItemCollection();
        }
    }
}
