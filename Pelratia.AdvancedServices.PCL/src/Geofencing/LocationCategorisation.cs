/*
 * Links one location to one location category by their Ids, through change-checked setters, and
 * offers a shallow clone.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationCategorisation : CompanyDataObject, System.ICloneable
    {
        private long locationID;
        private long locationCategoryID;

        public long LocationID
        {
            get { return locationID; }
            set
            {
                // The value is stored only if OnPropertyChanging returns true; validation for the
                // property then runs before the change is announced.
                if (OnPropertyChanging(locationID, value))
                {
                    this.locationID = value;

                    this.OnValidateProperty("LocationID");
                    this.OnPropertyChanged("LocationID");
                }
            }
        }

        public long LocationCategoryID
        {
            get { return locationCategoryID; }
            set
            {
                if (OnPropertyChanging(locationCategoryID, value))
                {
                    this.locationCategoryID = value;

                    this.OnValidateProperty("LocationCategoryID");
                    this.OnPropertyChanged("LocationCategoryID");
                }
            }
        }

        /// <summary>
        /// Both Ids start at 0 until they are assigned.
        /// </summary>
        public LocationCategorisation()
            : base()
        {
            this.locationID = 0;
            this.locationCategoryID = 0;
        }

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone copies both Ids and every base-class field as they are, so any
        /// reference-type fields are shared with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
