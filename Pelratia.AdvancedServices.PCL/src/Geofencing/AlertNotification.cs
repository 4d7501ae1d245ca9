/*
 * Describes one geofence alert: a description, recipient text, message text, how it is delivered
 * (AlertType) and which geofence kind it applies to, plus per-depot entries held in an
 * AlertNotificationDepotCollection. Each scalar setter calls OnPropertyChanging first. Only when
 * that returns true does it store the value, validate it and announce it, so validation and change
 * events see the new value. The depot collection setter skips that sequence and raises nothing.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Geofencing
{
    public class AlertNotification : CompanyDataObject, ICloneable
    {
        #region Public Properties

        private string description;
        private string recipients;
        private string messageText;
        private AlertType alertType;
        private GeofenceType geoFenceType;

        /// <summary>
        /// Per-depot entries for this alert. The constructor creates an empty list, so it is
        /// non-null unless a caller assigns null.
        /// </summary>
        private AlertNotificationDepotCollection alertNotificationDepotCollection;
        public string Description
        {
            get
            {
                return description;
            }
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
        public string Recipients
        {
            get
            {
                return recipients;
            }
            set
            {
                if (OnPropertyChanging(recipients, value))
                {
                    recipients = value;
                    OnValidateProperty("Recipients");
                    OnPropertyChanged("Recipients");
                }
            }
        }
        public string MessageText
        {
            get
            {
                return messageText;
            }
            set
            {
                if (OnPropertyChanging(messageText, value))
                {
                    messageText = value;
                    OnValidateProperty("MessageText");
                    OnPropertyChanged("MessageText");
                }
            }
        }

        public AlertType AlertType
        {
            get
            {
                return alertType;
            }
            set
            {
                if (OnPropertyChanging(alertType, value))
                {
                    alertType = value;
                    OnValidateProperty("AlertType");
                    OnPropertyChanged("AlertType");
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

        public AlertNotificationDepotCollection AlertNotificationDepotCollection
        {
            get
            {
                return alertNotificationDepotCollection;
            }
            set
            {
                alertNotificationDepotCollection = value;
            }
        }
        #endregion

        /// <summary>
        /// Defaults are empty strings for the text fields, email delivery, the General geofence
        /// type and an empty depot list. The fields are set directly, so no change or validation
        /// events fire during construction.
        /// </summary>
        public AlertNotification()
        {
            description = "";
            recipients = "";
            messageText = "";
            alertType = AlertType.Email;
            geoFenceType = GeofenceType.General;
            alertNotificationDepotCollection = new AlertNotificationDepotCollection();
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the same
        /// AlertNotificationDepotCollection instance. Adding or removing depots through either
        /// object affects both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Returns the description, so anything that shows the object by its string form displays
        /// that text.
        /// </summary>
        public override string ToString()
        {
            return description;
        }
    }
}
