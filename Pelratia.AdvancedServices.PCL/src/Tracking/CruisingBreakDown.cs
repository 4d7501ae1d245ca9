/*
 * Records a status change at a point in time, as an EventTime and a boolean NewStatus. Each is set
 * through the base class gate, validation and change-notification hooks.
 */
using System;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class CruisingBreakDown : BaseObject
    {
        private DateTime eventTime;
        private bool newStatus;


        public DateTime EventTime
        {
            get { return this.eventTime; }
            set
            {
                if (OnPropertyChanging(this.eventTime, value))
                {
                    this.eventTime = value;
                    OnValidateProperty("EventTime");
                    // Notification is raised after validation, and only when OnPropertyChanging
                    // accepted the value, so listeners see the stored new value.
                    base.OnPropertyChanged("EventTime");
                }
            }
        }

        public bool NewStatus
        {
            get { return this.newStatus; }
            set
            {
                if (OnPropertyChanging(this.newStatus, value))
                {
                    this.newStatus = value;
                    OnValidateProperty("NewStatus");
                    base.OnPropertyChanged("NewStatus");
                }
            }
        }

    }
}
