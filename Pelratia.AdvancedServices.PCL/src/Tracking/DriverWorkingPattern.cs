/*
 * Summarises one driver's activity at a timestamp as seconds spent driving, working, on PoA and on
 * break or rest. Each of these is also exposed as a TimeSpan, along with their total. The setters
 * follow the guarded OnPropertyChanging pattern, and the TimeSpan properties recompute from the
 * seconds fields on every read. The DailyEvents list of DriverHoursDetail items is created with
 * the object and is filled in place rather than replaced.
 */
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class DriverWorkingPattern: BaseObject
	{

		#region Members

		long driverId;
		DateTime timeStamp;
        int drivingSeconds;
        int workingSeconds;
        int poaSeconds;
        int breakRestSeconds;

        /// <summary>
        /// Created with the object and never reassigned here; DailyEvents has no setter, so callers
        /// add and remove items on this same instance.
        /// </summary>
        ObservableCollection<DriverHoursDetail> dailyEvents = new ObservableCollection<DriverHoursDetail>();

        #endregion Members


        #region Properties

        public long DriverId
		{
			get
			{
				return driverId;
			}
			set
			{
				if (OnPropertyChanging(driverId, value))
				{
					driverId = value;
					OnValidateProperty("DriverId");
					OnPropertyChanged("DriverId");
				}
			}
		}

		public DateTime TimeStamp
		{
			get
			{
				return timeStamp;
			}
			set
			{
				if (OnPropertyChanging(timeStamp, value))
				{
					timeStamp = value;
                    OnValidateProperty("TimeStamp");
					OnPropertyChanged("TimeStamp");
				}
			}
		}

        public int DrivingSeconds
        {
            get
            {
                return drivingSeconds;
            }
            set
            {
                if (OnPropertyChanging(drivingSeconds, value))
                {
                    drivingSeconds = value;
                    OnValidateProperty("DrivingSeconds");
                    OnPropertyChanged("DrivingSeconds");
                }
            }
        }

        public int WorkingSeconds
        {
            get
            {
                return workingSeconds;
            }
            set
            {
                if (OnPropertyChanging(workingSeconds, value))
                {
                    workingSeconds = value;
                    OnValidateProperty("WorkingSeconds");
                    OnPropertyChanged("WorkingSeconds");
                }
            }
        }

        public int PoASeconds
        {
            get
            {
                return poaSeconds;
            }
            set
            {
                if (OnPropertyChanging(poaSeconds, value))
                {
                    poaSeconds = value;
                    OnValidateProperty("PoASeconds");
                    OnPropertyChanged("PoASeconds");
                }
            }
        }

        public int BreakRestSeconds
        {
            get
            {
                return breakRestSeconds;
            }
            set
            {
                if (OnPropertyChanging(breakRestSeconds, value))
                {
                    breakRestSeconds = value;
                    OnValidateProperty("BreakRestSeconds");
                    OnPropertyChanged("BreakRestSeconds");
                }
            }
        }

        /// <summary>
        /// Each of these read-only TimeSpans converts its matching seconds field on every read.
        /// </summary>
        public TimeSpan DrivingTime
        {
            get
            {
                return TimeSpan.FromSeconds(drivingSeconds);
            }
        }

        public TimeSpan WorkingTime
        {
            get
            {
                return TimeSpan.FromSeconds(workingSeconds);
            }
        }

        public TimeSpan PoATime
        {
            get
            {
                return TimeSpan.FromSeconds(poaSeconds);
            }
        }

        public TimeSpan BreakRestTime
        {
            get
            {
                return TimeSpan.FromSeconds(breakRestSeconds);
            }
        }

        public TimeSpan TotalTime
        {
            get
            {
                // Sum of the four categories in seconds. For example, 3600 driving, 1800 working,
                // 0 PoA and 900 rest give 6300 seconds, which is 1 hour 45 minutes.
                return TimeSpan.FromSeconds(drivingSeconds + workingSeconds + poaSeconds + breakRestSeconds);
            }
        }

        /// <summary>
        /// Kept out of XML serialization, so a deserialized pattern starts with the empty list made
        /// by the field initializer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ObservableCollection<DriverHoursDetail> DailyEvents
        {
            get
            {
                return dailyEvents;
            }
        }

        #endregion Properties
    }

    /// <summary>
    /// Typed collection of DriverWorkingPattern items, with no members of its own.
    /// </summary>
    public class DriverWorkingPatternCollection : BaseObjectCollection<DriverWorkingPattern>
    {
    }
}
