/*
 * Holds one driver's hours for display. The previous and selected weeks' totals are combined into
 * a two-week figure, which is formatted by the chosen time display mode and checked against a
 * 96-hour limit. Setting the display mode pushes it into both weekly-hours objects and signals the
 * combined text to refresh.
 */
using System;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ViewModel;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
	public class DriverHourDisplayItem : BaseModel
    {
		long driverId;
		public long DriverId
		{
			get => driverId; 
			set => driverId = value;
		}

		string driverName;
		public string DriverName
		{
			get => driverName; 
			set => driverName = value; 
		}

		string cardId = "";
		public string CardId 
		{
			get => cardId; 
			set => cardId = value; 
		}

		TimeSpanDisplayMode timeDisplayMode;
        public TimeSpanDisplayMode TimeDisplayMode
        {
            get => timeDisplayMode;
            set
            {
                timeDisplayMode = value;
                if (previousWeekHours != null)
                {
                    previousWeekHours.TimeDisplayMode = timeDisplayMode;
                }
                if (selectedWeekHours != null)
                {
                    selectedWeekHours.TimeDisplayMode = timeDisplayMode;
                }
                // Only the combined text is signalled; TimeDisplayMode itself raises no change.
                OnPropertyChanged("TotalTimeInLastTwoWeeks");
            }
        }

		DriverWeeklyHours previousWeekHours;
		public DriverWeeklyHours PreviousWeekHours
		{
			get => previousWeekHours; 
			set => previousWeekHours = value; 
		}

		DriverWeeklyHours selectedWeekHours;
		public DriverWeeklyHours SelectedWeekHours
		{
			get => selectedWeekHours; 
			set => selectedWeekHours = value; 
		}

		public string TotalTimeInLastTwoWeeks
        {
            get
            {
                var totalTimeInLastTwoWeeks = TimeSpan.FromSeconds(previousWeekHours.WeeklyTotalSeconds + selectedWeekHours.WeeklyTotalSeconds);
                return totalTimeInLastTwoWeeks.ToFormattedString(timeDisplayMode);
            }
        }

        public bool TwoWeekBad
        {
            get
            {
                var totalTimeInLastTwoWeeks = TimeSpan.FromSeconds(previousWeekHours.WeeklyTotalSeconds + selectedWeekHours.WeeklyTotalSeconds);
                // The comparison is strict: 50 plus 46 hours is exactly 96 and returns false,
                // while 50 plus 47 returns true.
                if (totalTimeInLastTwoWeeks > new TimeSpan(96, 00, 00))
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Both weekly objects start non-null, so the totals can be read before any data arrives.
        /// </summary>
        public DriverHourDisplayItem()
		{
			driverName = "";
			previousWeekHours = new DriverWeeklyHours();
			selectedWeekHours = new DriverWeeklyHours();
		}
	}
}
