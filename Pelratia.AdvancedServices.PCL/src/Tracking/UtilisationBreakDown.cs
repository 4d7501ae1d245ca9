/*
 * Pairs an event time with the VehicleUtilisationType entered at that time, both exposed through
 * properties that raise validation and change notifications.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class UtilisationBreakDown : BaseObject
    {
        private DateTime eventTime;
        /// <summary>
        /// Gets or sets the event time.
        /// </summary>
        /// <value>The event time.</value>
        public DateTime EventTime
        {
            get { return eventTime; }
            set
            {
                // As with NewStatus, the field changes only when OnPropertyChanging approves the
                // new value, and validation runs before the change notification.
                if (OnPropertyChanging(eventTime, value))
                {
                    eventTime = value;
                    OnValidateProperty("EventTime");
                    OnPropertyChanged("EventTime");
                }
            }
        }

        /// <summary>
        /// Until it is set this is Driving, because Driving is the enum's zero value, not NotInUse
        /// (-1).
        /// </summary>
        private VehicleUtilisationType newStatus;
        /// <summary>
        /// Gets or sets the new status.
        /// </summary>
        /// <value>The new status.</value>
        public VehicleUtilisationType NewStatus
        {
            get { return newStatus; }
            set
            {
                if (OnPropertyChanging(newStatus, value))
                {
                    newStatus = value;
                    OnValidateProperty("NewStatus");
                    OnPropertyChanged("NewStatus");
                }
            }
        }
    }
}
