/*
 * Stores, for one user and one selection type, a set of ids packed into a single comma-separated
 * string, and turns that string back into a typed list on request. Each property setter stores its
 * value only when OnPropertyChanging allows it, then calls OnValidateProperty and
 * OnPropertyChanged.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    using Pelratia.Base.ObjectModel;
    using Pelratia.AdvancedServices.Core.ObjectModel;

    public class UserSelectionPreference : CompanyDataObject
    {
        #region attribute(s)

        private long userId;
        /// <summary>
        /// Holds the ids separated by commas; the constructor sets it to empty, and
        /// GetIdsAsCollection needs it non-null because it calls Split on it directly.
        /// </summary>
        private string idCollectionAsString;
        private UserSelectionPreferenceTrackingType selectionType;
        
        #endregion attribute(s)

        #region public properties

        public long UserId
        {
            get { return this.userId; }
            set
            {
                if (this.OnPropertyChanging(this.userId, value))
                {
                    this.userId = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public UserSelectionPreferenceTrackingType SelectionType
        {
            get { return this.selectionType; }
            set
            {
                if (this.OnPropertyChanging(this.selectionType, value))
                {
                    this.selectionType = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }      

        public string IdCollectionAsString
        {
            get { return this.idCollectionAsString; }
            set
            {
                if (this.OnPropertyChanging(this.idCollectionAsString, value))
                {
                    this.idCollectionAsString = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        #endregion public properties

        public UserSelectionPreference()
        {
            // Initialise with safe defaults
            idCollectionAsString = "";
            // A new preference tracks Fleet selections unless SelectionType is set.
            selectionType = UserSelectionPreferenceTrackingType.Fleet;
        }

        /// <summary>
        /// Splits on commas and converts each piece with Convert.ChangeType, keeping the original
        /// order; pieces that fail to convert are silently dropped. Example with T as long:
        /// "5,abc,7" gives [5, 7], and an empty string gives an empty list, whereas with T as
        /// string the empty string gives one empty entry.
        /// </summary>
        public List<T> GetIdsAsCollection<T>()
        {
            List<T> collection = new List<T>();

            string[] idArray = this.idCollectionAsString.Split(',');

            foreach (string thisId in idArray)
            {
                try
                {
                    T thisDecentId = (T)Convert.ChangeType(thisId, typeof(T));
                    collection.Add(thisDecentId);
                }
                catch { }
            }

            return collection;
        }
    }
}
