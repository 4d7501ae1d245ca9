/*
 * Records one audit event for a timesheet activity within a shift: the shift and activity
 * identifiers as strings, a numeric event type, a location, a user name and a bundle text. Every
 * setter runs the OnPropertyChanging gate, validation and a change notice. The constructor writes
 * the fields directly, so setting the defaults raises no notices. The class carries no database
 * methods of its own, and TimesheetActivityAuditCollection holds these objects in a typed list.
 */
using System;
using Pelratia.Base.Spatial;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
    public class TimesheetActivityAudit : CompanyDataObject
    {
        #region Fields and Properties

        private String shiftGuid;
        private String activityGuid;
        /// <summary>
        /// Stored as a plain integer with no range check in this class.
        /// </summary>
        private Int32 eventType;
        private GeoPoint geoPoint;
        private String username;
        private String bundle;

        public String ShiftGuid
        {
            get { return shiftGuid; }
            set
            {
                if (OnPropertyChanging(shiftGuid, value))
                {
                    shiftGuid = value;
                    OnValidateProperty("ShiftGuid");
                    OnPropertyChanged("ShiftGuid");
                }
            }
        }

        public String ActivityGuid
        {
            get { return activityGuid; }
            set
            {
                if (OnPropertyChanging(activityGuid, value))
                {
                    activityGuid = value;
                    OnValidateProperty("ActivityGuid");
                    OnPropertyChanged("ActivityGuid");
                }
            }
        }

        public Int32 EventType
        {
            get { return eventType; }
            set
            {
                if (OnPropertyChanging(eventType, value))
                {
                    eventType = value;
                    OnValidateProperty("EventType");
                    OnPropertyChanged("EventType");
                }
            }
        }

        public GeoPoint GeoPoint
        {
            get { return geoPoint; }
            set
            {
                if (OnPropertyChanging(geoPoint, value))
                {
                    geoPoint = value;
                    OnValidateProperty("GeoPoint");
                    OnPropertyChanged("GeoPoint");
                }
            }
        }

        public String Username
        {
            get { return username; }
            set
            {
                if (OnPropertyChanging(username, value))
                {
                    username = value;
                    OnValidateProperty("Username");
                    OnPropertyChanged("Username");
                }
            }
        }

        public String Bundle
        {
            get { return bundle; }
            set
            {
                if (OnPropertyChanging(bundle, value))
                {
                    bundle = value;
                    OnValidateProperty("Bundle");
                    OnPropertyChanged("Bundle");
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts GeoPoint at GeoPoint.Null rather than a null reference, and Username and Bundle
        /// at empty strings, so all three are non-null on a new object. ShiftGuid and ActivityGuid
        /// start null and EventType starts at 0.
        /// </summary>
        public TimesheetActivityAudit()
        {
            geoPoint = GeoPoint.Null;
            username = "";
            bundle = "";
        }
    }
}
