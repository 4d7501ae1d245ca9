/*
 * Holds one unit's map entry as display-ready values: report text, a map point, icon URIs and a
 * clustering count. Each setter stores its value and raises PropertyChanged, with no change check
 * or validation. The two tooltip properties build their own text from the other fields on first
 * read if no text was assigned. The constructor gives the string fields a starting value so the
 * tooltip text starts from empty strings rather than nulls.
 */
using Newtonsoft.Json;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Tracking
{
    public class UnitLocationIndexItem : Pelratia.Base.ObjectModel.BaseObject
    {
        string events;

        public string Events
        {
            get
            {
                return events;
            }
            set
            {
                // Every assignment raises PropertyChanged, even when the new value equals the old
                // one, because there is no OnPropertyChanging check here.
                events = value;
                OnPropertyChanged("Events");
            }
        }

        string statuses;

        public string Statuses
        {
            get
            {
                return statuses;
            }
            set
            {
                statuses = value;
                OnPropertyChanged("Statuses");
            }
        }

        /// <summary>
        /// Not set by the constructor, so it stays null until assigned.
        /// </summary>
        GeoPoint currentLocation;

        public GeoPoint CurrentLocation
        {
            get
            {
                return currentLocation;
            }
            set
            {
                currentLocation = value;
                OnPropertyChanged("CurrentLocation");
            }
        }

        string unitRegistration;

        public string UnitRegistration
        {
            get
            {
                return unitRegistration;
            }
            set
            {
                unitRegistration = value;
                OnPropertyChanged("UnitRegistration");
            }
        }

        bool isTrailer;

        public bool IsTrailer
        {
            get
            {
                return isTrailer;
            }
            set
            {
                isTrailer = value;
                OnPropertyChanged("IsTrailer");
            }
        }

        string fleetName;

        public string FleetName
        {
            get
            {
                return fleetName;
            }
            set
            {
                fleetName = value;
                OnPropertyChanged("FleetName");
            }
        }

        string driver;

        public string Driver
        {
            get
            {
                return driver;
            }
            set
            {
                driver = value;
                OnPropertyChanged("Driver");
            }
        }

        string address;

        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
                OnPropertyChanged("Address");
            }
        }

        string reportTime;

        public string ReportTime
        {
            get
            {
                return reportTime;
            }
            set
            {
                reportTime = value;
                OnPropertyChanged("ReportTime");
            }
        }

        string speed;
        /// <summary>
        /// Speed - final string with spanish braces, generated on server
        /// </summary>
        public string Speed
        {
            get
            {
                return speed;
            }
            set
            {
                speed = value;
                OnPropertyChanged("Speed");
            }
        }

        /// <summary>
        /// Not set by the constructor, so it stays null until assigned; only DirectionIconUri gets
        /// a starting value.
        /// </summary>
        string iconUri;

        public string IconUri
        {
            get
            {
                return iconUri;
            }
            set
            {
                iconUri = value;
                OnPropertyChanged("IconUri");
            }
        }

        string directionIconUri;

        public string DirectionIconUri
        {
            get
            {
                return directionIconUri;
            }
            set
            {
                directionIconUri = value;
                OnPropertyChanged("DirectionIconUri");
            }
        }

        string tooltipTitle;

        /// <summary>
        /// Title to use for the popup bubble when hovering over this unit
        /// </summary>
        public string TooltipTitle
        {
            get
            {
                // Builds the title on first read and stores it in the field without raising
                // PropertyChanged. Later changes to UnitRegistration or FleetName do not show here
                // unless the title is set back to null or empty first. For example, registration
                // "AB12" in fleet "North" gives "AB12 (North)".
                if (string.IsNullOrEmpty(tooltipTitle))
                {
                    tooltipTitle = string.Format("{0} ({1})", UnitRegistration, FleetName);
                }
                return tooltipTitle;
            }
            set
            {
                tooltipTitle = value;
                OnPropertyChanged("TooltipTitle");
            }
        }

        string tooltipDescription;

        /// <summary>
        /// Descriptions to use for the popup bubble when hovering over this unit
        /// </summary>
        public string TooltipDescription
        {
            get
            {
                // Same caching as TooltipTitle: address, report time and events are joined with
                // blank lines between them. The text is stored on first read, so later changes to
                // those three fields do not show here unless this property is set back to null or
                // empty.
                if (string.IsNullOrEmpty(tooltipDescription))
                {
                    tooltipDescription = string.Format("{0}\n\n{1}\n\n{2}", address, reportTime, Events);
                }
                return tooltipDescription;
            }
            set
            {
                tooltipDescription = value;
                OnPropertyChanged("TooltipDescription");
            }
        }

        /// <summary>
        /// Not set by the constructor, so it starts at 0.
        /// </summary>
        double cardinality;

        /// <summary>
        /// Cardinality (i.e. the number of identical items), used for clustering - a cardinality of 1 implies a single item. Denote a clusterID (rank-parameter) by setting the cardinality to a negative value of the rank.
        /// </summary>
        public double Cardinality
        {
            get
            {
                return cardinality;
            }
            set
            {
                cardinality = value;
                OnPropertyChanged("Cardinality");
            }
        }

        /// <summary>
        /// Fields are set directly, so no PropertyChanged events fire during construction.
        /// </summary>
        public UnitLocationIndexItem()
        {
            // Set defaults         
            this.address = "";
            this.driver = "";
            this.events = "";
            fleetName = "";
            this.isTrailer = false;
            this.reportTime = "";
            speed = "";
            this.statuses = "";
            this.unitRegistration = "";
            // The icon path is appended to UriHelper.WebServer once, at construction. A later
            // change to that value does not update existing items.
            directionIconUri = UriHelper.WebServer + "/Map24/Silverlight/ArrowRedWhite.png";
        }
    }

}
