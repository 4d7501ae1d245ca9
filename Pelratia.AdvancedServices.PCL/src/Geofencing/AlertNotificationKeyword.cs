/*
 * A keyword value tied to a geofence type. Both properties store, validate and announce a new
 * value only when OnPropertyChanging returns true.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class AlertNotificationKeyword : CompanyDataObject
    {
        #region Public Properties

        private string _value;
        /// <summary>
        /// Not set by the constructor, so it holds the enum's default value until assigned.
        /// </summary>
        private GeofenceType geoFenceType;

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (OnPropertyChanging(_value, value))
                {
                    _value = value;
                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");
                }
            }
        }

        public GeofenceType GeoFenceType
        {
            get
            {
                return geoFenceType;
            }
            set
            {
                if (OnPropertyChanging(geoFenceType, value))
                {
                    geoFenceType = value;
                    OnValidateProperty("GeoFenceType");
                    OnPropertyChanged("GeoFenceType");
                }
            }
        }
        #endregion
        /// <summary>
        /// Value starts as an empty string, so ToString does not return null for a new keyword.
        /// </summary>
        public AlertNotificationKeyword()
        {
            _value = "";
        }

        /// <summary>
        /// Returns the keyword text so lists show it directly.
        /// </summary>
        public override string ToString()
        {
            return _value;
        }
    }
}
