/*
 * Decides whether a location-history item passes a fleet-list filter made of eleven boolean flags.
 * Each flag is exposed as a property whose setter calls SetAllFalse, stores the value and raises a
 * change notification through OnPropertyChanged. LocationHistoryValid reads the flags and the
 * item's unit statuses and returns true as soon as any enabled flag matches, so enabled flags
 * combine as an OR. A new filter starts with only DisplayAll on, which lets every item pass.
 */
using System;
using System.Linq;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Advanced filter for fleet list
    /// </summary>
    public class FleetAdvancedFilter : BaseObject
    {
        #region FIELDS

        /// <summary>
        /// Overrides every other flag in LocationHistoryValid; when it is on, no status is
        /// examined.
        /// </summary>
        private bool displayAll;
        private bool moving;
        private bool idling;
        private bool stationary;
        /// <summary>
        /// Unlike the other flags, tested against the item's event time rather than its unit
        /// statuses.
        /// </summary>
        private bool notResponding;
        private bool temperatureAlarms;
        private bool cruising;
        private bool badGPS;
        private bool parkingBrakeOn;
        private bool isHitched;
        private bool engineRunning;

        #endregion

        #region PROPERTIES

        public bool DisplayAll
        {
            get
            {
                return displayAll;
            }

            set
            {
                SetAllFalse();
                displayAll = value;
                // The string passed here matches the property name, so renaming a property means
                // changing its string too; the same holds for every setter below.
                OnPropertyChanged("DisplayAll");
            }
        }
        public bool Moving
        {
            get
            {
                return moving;
            }

            set
            {
                SetAllFalse();
                moving = value;
                OnPropertyChanged("Moving");
            }
        }
        public bool Idling
        {
            get
            {
                return idling;
            }

            set
            {
                SetAllFalse();
                idling = value;
                OnPropertyChanged("Idling");
            }
        }
        public bool Stationary
        {
            get
            {
                return stationary;
            }

            set
            {
                SetAllFalse();
                stationary = value;
                OnPropertyChanged("Stationary");
            }
        }
        public bool NotResponding
        {
            get
            {
                return notResponding;
            }

            set
            {
                SetAllFalse();
                notResponding = value;
                OnPropertyChanged("NotResponding");
            }
        }
        public bool TemperatureAlarms
        {
            get
            {
                return temperatureAlarms;
            }

            set
            {
                SetAllFalse();
                temperatureAlarms = value;
                OnPropertyChanged("TemperatureAlarms");
            }
        }
        public bool Cruising
        {
            get
            {
                return cruising;
            }

            set
            {
                SetAllFalse();
                cruising = value;
                OnPropertyChanged("Cruising");
            }
        }
        public bool BadGPS
        {
            get
            {
                return badGPS;
            }

            set
            {
                SetAllFalse();
                badGPS = value;
                OnPropertyChanged("BadGPS");
            }
        }
        public bool ParkingBrakeOn
        {
            get
            {
                return parkingBrakeOn;
            }

            set
            {
                SetAllFalse();
                parkingBrakeOn = value;
                OnPropertyChanged("ParkingBrakeOn");
            }
        }
        public bool IsHitched
        {
            get
            {
                return isHitched;
            }

            set
            {
                SetAllFalse();
                isHitched = value;
                OnPropertyChanged("IsHitched");
            }
        }
        public bool EngineRunning
        {
            get
            {
                return engineRunning;
            }

            set
            {
                SetAllFalse();
                engineRunning = value;
                OnPropertyChanged("EngineRunning");
            }
        }

        #endregion
        
        /// <summary>
        /// Starts with DisplayAll on and everything else off, so an untouched filter accepts every
        /// item.
        /// </summary>
        public FleetAdvancedFilter()
        {
            displayAll = true;
            moving = false;
            idling = false;
            stationary = false;
            notResponding = false;
            temperatureAlarms = false;
            cruising = false;
            badGPS = false;
            parkingBrakeOn = false;
            isHitched = false;
            engineRunning = false;
        }

        /// <summary>
        /// Returns true if the item meets at least one enabled flag; checks run in a fixed order
        /// and stop at the first match, so the order affects only how much work is done, not the
        /// result.
        /// </summary>
        public bool LocationHistoryValid(ILocationHistory item)
        {
            if (displayAll) return true;

            UnitStatusCollection statuses = item.UnitStatuses;

            if (notResponding)
            {
                // An item counts as not responding when its event time is more than one day before
                // the local clock; with Now at 10:00, an event at 09:59 the previous day passes.
                if (item.EventTime < DateTime.Now.AddDays(-1))
                    return true;
            }

            // Comes after the not-responding check, so a unit with no statuses can still pass
            // through that flag; every later check needs at least one status, including
            // Stationary, which would otherwise match an empty list.
            if (statuses.Count == 0) return false;

            // Example: with Moving and Cruising on and statuses holding only IsCruising, this test
            // fails and the Cruising test below returns true.
            if (moving)
            {
                if (statuses.Where(o => o.Status == UnitStatusType.IsTraveling).Count() > 0)
                    return true;
            }
            if (idling)
            {
                // Excessive idling counts as idling too.
                if (statuses.Where(o => o.Status == UnitStatusType.IsIdling || o.Status == UnitStatusType.IsExcessivelyIdling).Count() > 0)
                    return true;
            }
            if (stationary)
            {
                // The inverse of Moving: matches when no status is IsTraveling, whatever else the
                // list holds.
                if (statuses.Where(o => o.Status == UnitStatusType.IsTraveling).Count() == 0)
                    return true;
            }
            if (temperatureAlarms)
            {
                // Input alarms are counted alongside temperature alarms.
                if (statuses.Where(o => o.Status == UnitStatusType.HasTemperatureAlarms || o.Status == UnitStatusType.HasInputAlarms).Count() > 0)
                    return true;
            }
            if (cruising)
            {
                if (statuses.Where(o => o.Status == UnitStatusType.IsCruising).Count() > 0)
                    return true;
            }
            if (badGPS)
            {
                if (statuses.Where(o => o.Status == UnitStatusType.HadBadGPSFix).Count() > 0)
                    return true;
            }
            if (parkingBrakeOn)
            {
                if (statuses.Where(o => o.Status == UnitStatusType.ParkingBrakeOn).Count() > 0)
                    return true;
            }
            if (isHitched)
            {
                if (statuses.Where(o => o.Status == UnitStatusType.IsHitched).Count() > 0)
                    return true;
            }
            if (engineRunning)
            {
                if (statuses.Where(o => o.Status == UnitStatusType.EngineRunning).Count() > 0)
                    return true;
            }
            // Reached when no enabled flag matched, including when every flag is off.
            return false;
        }

        private void SetAllFalse()
        {
        }
    }
}
