using Newtonsoft.Json;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Current position of one unit, as a title, address, time and event text built from its
    /// Location record.
    /// </summary>
    public class UnitCurrentLocation : Pelratia.Base.ObjectModel.BaseObject
    {
        string registration;
        public string Registration
        {
            get
            {
                return registration;
            }
            set
            {
                if (OnPropertyChanging(registration, value))
                {
                    registration = value;
                    OnValidateProperty("Registration");
                    OnPropertyChanged("Registration");
                }
            }
        }

        string groupName;
        public string GroupName
        {
            get
            {
                return groupName;
            }
            set
            {
                if (OnPropertyChanging(groupName, value))
                {
                    groupName = value;
                    OnValidateProperty("GroupName");
                    OnPropertyChanged("GroupName");
                }
            }
        }

        public string TitleAsString
        {
            get
            {
                // Id -5 marks a "Job complete - unit not tracked" record; every display property
                // below checks it first, so a new one must too.
                if (this.Location.Id == -5)
                {
                    // The last location was a "Job complete - unit not tracked" record, and does not have registration or name details
                    return "Job complete - unit not tracked";
                }
                else
                {
                    // A null registration or group name concatenates as empty, giving " - " with
                    // one side blank.
                    return registration + " - " + groupName;
                }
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
                if (OnPropertyChanging(isTrailer, value))
                {
                    isTrailer = value;
                    OnValidateProperty("IsTrailer");
                    OnPropertyChanged("IsTrailer");
                }
            }
        }

        public string LocationAddress
        {
            get
            {
                if (this.Location.Id == -5)
                {
                    // The last location was a "Job complete - unit not tracked" record, and does not have an address
                    return "";
                }
                else
                {
                    // Location is set to a new LocationHistory in the constructor, but assigning
                    // null later makes these getters throw.
                    return this.Location.Address.ToMultiLineString;
                }
            }
        }

        public string LocationDateString
        {
            get
            {
                if (this.Location.Id == -5)
                {
                    // The last location was a "Job complete - unit not tracked" record, and does not have an date & time
                    return "";
                }
                else
                {
                    return this.Location.EventTime.ToString();
                }
            }
        }

        public string UnitEvents
        {
            get
            {
                if (this.Location.Id == -5)
                {
                    // The last location was a "Job complete - unit not tracked" record, and does not have any events
                    return "";
                }
                else
                {
                    return this.Location.TrackingEvents.ToString();
                }
            }
        }

        LocationHistory location;
        /// <summary>
        /// Current location of the unit. 
        /// </summary>
        public LocationHistory Location
        {
            get
            {
                return location;
            }
            set
            {
                if (OnPropertyChanging(location, value))
                {
                    location = value;
                    OnValidateProperty("Location");
                    OnPropertyChanged("Location");
                }
            }
        }

        /// <summary>
        /// Fields are set directly between BeginInitialize and EndInitialize so the defaults do not
        /// raise change or validation notifications.
        /// </summary>
        public UnitCurrentLocation()
        {
            // Set defaults
            BeginInitialize();
            registration = "";
            // Gives the display properties a Location to read before any real one is assigned.
            location = new LocationHistory();

            EndInitialize();
        }
    }
}
