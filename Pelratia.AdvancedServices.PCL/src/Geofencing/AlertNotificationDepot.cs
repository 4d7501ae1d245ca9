/*
 * Links an alert, by AlertId, to one depot with its own recipient list. AlertId, Depot and
 * Recipients go through the OnPropertyChanging, validate and notify sequence. Details is a plain
 * value that is left out of XML serialization and raises no change events.
 */
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class AlertNotificationDepot : CompanyDataObject
    {
        #region Public Properties
        private long alertId;
        private string depot;
        private string recipients;

        public long AlertId
        {
            get
            {
                return alertId;
            }
            set
            {
                if (OnPropertyChanging(alertId, value))
                {
                    alertId = value;
                    OnValidateProperty("AlertId");
                    OnPropertyChanged("AlertId");
                }
            }
        }
        public string Depot
        {
            get
            {
                return depot;
            }
            set
            {
                if (OnPropertyChanging(depot, value))
                {
                    depot = value;
                    OnValidateProperty("Depot");
                    OnPropertyChanged("Depot");
                }
            }
        }

        /// <summary>
        /// Backing field for Details, initialised to an empty string here rather than in the
        /// constructor.
        /// </summary>
        private string deails = "";

        /// <summary>
        /// XmlIgnore keeps Details out of serialized output, so its value is lost across an XML
        /// round trip.
        /// </summary>
        [XmlIgnore()]
        public string Details
        {
            get
            {
                return deails;
            }
            set
            {
                deails = value;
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
        #endregion
        /// <summary>
        /// Depot and Recipients start as empty strings rather than null. AlertId stays 0 until
        /// assigned.
        /// </summary>
        public AlertNotificationDepot()
        {
            depot = "";
            recipients = "";

        }
    }
}
