/*
 * Holds the seconds one driver recorded on each day of a week and turns them into display strings
 * and warning flags. The ...TimeSpan properties format the day totals and the weekly total through
 * ToFormattedString, using the shared timeDisplayMode. Changing that mode raises change events for
 * all eight formatted strings so that bound views refresh. The ...Bad flags test each day against
 * a ten-hour threshold and the weekly sum against fifty-six hours; from Wednesday onward each day
 * also looks back at the earlier days of the week. Nothing is cached, and every read recomputes
 * from the seven day fields.
 */
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Inherits the guard and notification calls that the setters use from BaseObject.
	/// </summary>
	public class DriverWeeklyHours: BaseObject
	{

		#region Members

		int driverId;
		int companyId;
		/// <summary>
		/// Nullable, and no calculation here reads it; the day fields are tied to weekdays by their
		/// names, not by a date.
		/// </summary>
		DateTime? weekBeginsOnDate;

        /// <summary>
        /// Seconds per day from Monday to Sunday. The Bad flags only look backward from the day
        /// being tested, so which field holds which day matters.
        /// </summary>
        int mondaySeconds;
        int tuesdaySeconds;
        int wednesdaySeconds;
        int thursdaySeconds;
        int fridaySeconds;
        int saturdaySeconds;
        int sundaySeconds;

        /// <summary>
        /// Shared by every formatted ...TimeSpan string; set it through TimeDisplayMode so the
        /// dependent strings are re-announced.
        /// </summary>
        TimeSpanDisplayMode timeDisplayMode;

        string[] drivingState;

        /// <summary>
        /// Thresholds for the flags: ten hours is 36000 seconds and fifty-six hours is 201600
        /// seconds.
        /// </summary>
        TimeSpan tenHours = new TimeSpan(10, 0, 0);
        TimeSpan fiftySixHours = new TimeSpan(56, 0, 0);

        #endregion Members


        #region Properties

        public int DriverId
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

		public int CompanyId
		{
			get
			{
				return companyId;
			}
			set
			{
				if (OnPropertyChanging(companyId, value))
				{
					companyId = value;
					OnValidateProperty("CompanyId");
					OnPropertyChanged("CompanyId");
				}
			}
		}

		public DateTime? WeekBeginsOnDate
		{
			get
			{
				return weekBeginsOnDate;
			}
			set
			{
				if (OnPropertyChanging(weekBeginsOnDate, value))
				{
					weekBeginsOnDate = value;
					OnValidateProperty("WeekBeginsOnDate");
					OnPropertyChanged("WeekBeginsOnDate");
				}
			}
		}

        public int MondaySeconds
        {
            get
            {
                return mondaySeconds;
            }
            set
            {
                if (OnPropertyChanging(mondaySeconds, value))
                {
                    mondaySeconds = value;
                    OnValidateProperty("MondaySeconds");
                    OnPropertyChanged("MondaySeconds");
                }
            }
        }

        public int TuesdaySeconds
        {
            get
            {
                return tuesdaySeconds;
            }
            set
            {
                if (OnPropertyChanging(tuesdaySeconds, value))
                {
                    tuesdaySeconds = value;
                    OnValidateProperty("TuesdaySeconds");
                    OnPropertyChanged("TuesdaySeconds");
                }
            }
        }

        public int WednesdaySeconds
        {
            get
            {
                return wednesdaySeconds;
            }
            set
            {
                if (OnPropertyChanging(wednesdaySeconds, value))
                {
                    wednesdaySeconds = value;
                    OnValidateProperty("WednesdaySeconds");
                    OnPropertyChanged("WednesdaySeconds");
                }
            }
        }

        public int ThursdaySeconds
        {
            get
            {
                return thursdaySeconds;
            }
            set
            {
                if (OnPropertyChanging(thursdaySeconds, value))
                {
                    thursdaySeconds = value;
                    OnValidateProperty("ThursdaySeconds");
                    OnPropertyChanged("ThursdaySeconds");
                }
            }
        }

        public int FridaySeconds
        {
            get
            {
                return fridaySeconds;
            }
            set
            {
                if (OnPropertyChanging(fridaySeconds, value))
                {
                    fridaySeconds = value;
                    OnValidateProperty("FridaySeconds");
                    OnPropertyChanged("FridaySeconds");
                }
            }
        }

        public int SaturdaySeconds
        {
            get
            {
                return saturdaySeconds;
            }
            set
            {
                if (OnPropertyChanging(saturdaySeconds, value))
                {
                    saturdaySeconds = value;
                    OnValidateProperty("SaturdaySeconds");
                    OnPropertyChanged("SaturdaySeconds");
                }
            }
        }

        public int SundaySeconds
        {
            get
            {
                return sundaySeconds;
            }
            set
            {
                if (OnPropertyChanging(sundaySeconds, value))
                {
                    sundaySeconds = value;
                    OnValidateProperty("SundaySeconds");
                    OnPropertyChanged("SundaySeconds");
                }
            }
        }

        public TimeSpanDisplayMode TimeDisplayMode
        {
            get
            {
                return timeDisplayMode;
            }
            set
            {
                // Assigns without the OnPropertyChanging guard, then raises a change for each of
                // the eight strings whose text depends on the mode, so bindings reformat them.
                timeDisplayMode = value;
                OnPropertyChanged("MondayTimeSpan");
                OnPropertyChanged("TuesdayTimeSpan");
                OnPropertyChanged("WednesdayTimeSpan");
                OnPropertyChanged("ThursdayTimeSpan");
                OnPropertyChanged("FridayTimeSpan");
                OnPropertyChanged("SaturdayTimeSpan");
                OnPropertyChanged("SundayTimeSpan");
                OnPropertyChanged("WeeklyTotalTimeSpan");
            }
        }

        private string TimeSpanString(int seconds)
        {
            string result = "";

            var ts = TimeSpan.FromSeconds(seconds);

            var hours = ts.TotalHours;

            return result;
        }

        public string MondayTimeSpan
        {
            get
            {
                // Converts the stored seconds to a TimeSpan and formats it in the current mode;
                // for example, 36000 seconds becomes ten hours before formatting.
                return TimeSpan.FromSeconds(mondaySeconds).ToFormattedString(timeDisplayMode);
            }
        }

        public string TuesdayTimeSpan
        {
            get
            {
                return TimeSpan.FromSeconds(tuesdaySeconds).ToFormattedString(timeDisplayMode);
            }
        }

        public string WednesdayTimeSpan
        {
            get
            {
                return TimeSpan.FromSeconds(wednesdaySeconds).ToFormattedString(timeDisplayMode);
            }
        }

        public string ThursdayTimeSpan
        {
            get
            {
                return TimeSpan.FromSeconds(thursdaySeconds).ToFormattedString(timeDisplayMode);
            }
        }

        public string FridayTimeSpan
        {
            get
            {
                return TimeSpan.FromSeconds(fridaySeconds).ToFormattedString(timeDisplayMode);
            }
        }

        public string SaturdayTimeSpan
        {
            get
            {
                return TimeSpan.FromSeconds(saturdaySeconds).ToFormattedString(timeDisplayMode);
            }
        }

        public string SundayTimeSpan
        {
            get
            {
                return TimeSpan.FromSeconds(sundaySeconds).ToFormattedString(timeDisplayMode);
            }
        }

        public int WeeklyTotalSeconds
        {
            get
            {
                // A plain int sum of the seven days. For example, five days of 36000 seconds and
                // two days of zero give 180000 seconds, which is fifty hours.
                return mondaySeconds + tuesdaySeconds + wednesdaySeconds + thursdaySeconds + fridaySeconds + saturdaySeconds + sundaySeconds;
            }
        }

        public string WeeklyTotalTimeSpan
        {
            get
            {
                return TimeSpan.FromSeconds(WeeklyTotalSeconds).ToFormattedString(timeDisplayMode);
            }
        }


        /// <summary>
        /// Stored and returned as given, with no guard or change event, and no other member here
        /// reads it.
        /// </summary>
        public string[] DrivingState
        {
            get
            {
                return drivingState;
            }
            set
            {
                drivingState = value;
            }
        }


        public bool MondayBad
        {
            get
            {
                var Mondaysecondstimespan = TimeSpan.FromSeconds(mondaySeconds);

                // The test is strictly greater than ten hours, so exactly 36000 seconds is not
                // flagged; Monday has no earlier day to look back on.
                if (Mondaysecondstimespan > tenHours)
                    return true;
                else
                    return false;
            }
        }

        public bool TuesdayBad
        {
            get
            {
                var Tuesdaysecondstimespan = TimeSpan.FromSeconds(tuesdaySeconds);

                // Like Monday, Tuesday is flagged only above ten hours; the look-back rule starts
                // with Wednesday.
                if (Tuesdaysecondstimespan > tenHours)
                    return true;
                else
                    return false;
            }
        }

        public bool WednesdayBad
        {
            get
            {
                var Mondaysecondstimespan = TimeSpan.FromSeconds(mondaySeconds);
                var Tuesdaysecondstimespan = TimeSpan.FromSeconds(tuesdaySeconds);
                var Wednesdaysecondstimespan = TimeSpan.FromSeconds(wednesdaySeconds);

                // Counts the earlier days that reached at least ten hours; it is only consulted
                // when Wednesday is exactly ten hours.
                int numberOfWeekdaysGreaterThanTenHours = 0;

                // Any day over ten hours is flagged at once, so the block below only handles a day
                // of exactly 36000 seconds.
                if (Wednesdaysecondstimespan > tenHours)
                    return true;

                // A day of exactly ten hours is flagged only when at least two earlier days also
                // reached ten hours. Monday 36000, Tuesday 36500 and Wednesday 36000 count 2 and
                // return true; with Tuesday at 35999 the count is 1 and the result is false.
                if (Wednesdaysecondstimespan >= tenHours)
                {
                    if (Mondaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Tuesdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (numberOfWeekdaysGreaterThanTenHours >= 2)
                        return true;
                }

                return false;
            }
        }

        public bool ThursdayBad
        {
            get
            {
                var Mondaysecondstimespan = TimeSpan.FromSeconds(mondaySeconds);
                var Tuesdaysecondstimespan = TimeSpan.FromSeconds(tuesdaySeconds);
                var Wednesdaysecondstimespan = TimeSpan.FromSeconds(wednesdaySeconds);
                var Thursdaysecondstimespan = TimeSpan.FromSeconds(thursdaySeconds);

                int numberOfWeekdaysGreaterThanTenHours = 0;

                // Thursday follows the same rule, looking back over Monday to Wednesday. For
                // example, Thursday at exactly 36000 seconds with only Tuesday at ten hours counts
                // 1 and is not flagged.
                if (Thursdaysecondstimespan > tenHours)
                    return true;

                if (Thursdaysecondstimespan >= tenHours)
                {
                    if (Mondaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Tuesdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Wednesdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (numberOfWeekdaysGreaterThanTenHours >= 2)
                        return true;
                }

                return false;
            }
        }

        public bool FridayBad
        {
            get
            {
                var Mondaysecondstimespan = TimeSpan.FromSeconds(mondaySeconds);
                var Tuesdaysecondstimespan = TimeSpan.FromSeconds(tuesdaySeconds);
                var Wednesdaysecondstimespan = TimeSpan.FromSeconds(wednesdaySeconds);
                var Thursdaysecondstimespan = TimeSpan.FromSeconds(thursdaySeconds);
                var Fridaysecondstimespan = TimeSpan.FromSeconds(fridaySeconds);

                int numberOfWeekdaysGreaterThanTenHours = 0;

                // Friday looks back over Monday to Thursday. An earlier day over ten hours is
                // flagged on its own and also counts toward this day's total, because the
                // look-back test uses greater-than-or-equal.
                if (Fridaysecondstimespan > tenHours)
                    return true;

                if (Fridaysecondstimespan >= tenHours)
                {
                    if (Mondaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Tuesdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Wednesdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Thursdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (numberOfWeekdaysGreaterThanTenHours >= 2)
                        return true;
                }

                return false;
            }
        }

        public bool SaturdayBad
        {
            get
            {
                var Mondaysecondstimespan = TimeSpan.FromSeconds(mondaySeconds);
                var Tuesdaysecondstimespan = TimeSpan.FromSeconds(tuesdaySeconds);
                var Wednesdaysecondstimespan = TimeSpan.FromSeconds(wednesdaySeconds);
                var Thursdaysecondstimespan = TimeSpan.FromSeconds(thursdaySeconds);
                var Fridaysecondstimespan = TimeSpan.FromSeconds(fridaySeconds);
                var Saturdaysecondstimespan = TimeSpan.FromSeconds(saturdaySeconds);

                int numberOfWeekdaysGreaterThanTenHours = 0;

                // Saturday is treated like the weekdays and looks back over Monday to Friday.
                if (Saturdaysecondstimespan > tenHours)
                    return true;

                if (Saturdaysecondstimespan >= tenHours)
                {
                    if (Mondaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Tuesdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Wednesdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Thursdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Fridaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (numberOfWeekdaysGreaterThanTenHours >= 2)
                        return true;
                }

                return false;
            }
        }

        public bool SundayBad
        {
            get
            {
                var Mondaysecondstimespan = TimeSpan.FromSeconds(mondaySeconds);
                var Tuesdaysecondstimespan = TimeSpan.FromSeconds(tuesdaySeconds);
                var Wednesdaysecondstimespan = TimeSpan.FromSeconds(wednesdaySeconds);
                var Thursdaysecondstimespan = TimeSpan.FromSeconds(thursdaySeconds);
                var Fridaysecondstimespan = TimeSpan.FromSeconds(fridaySeconds);
                var Saturdaysecondstimespan = TimeSpan.FromSeconds(saturdaySeconds);
                var Sundaysecondstimespan = TimeSpan.FromSeconds(sundaySeconds);

                int numberOfWeekdaysGreaterThanTenHours = 0;

                // Sunday looks back over all six earlier days. For example, Sunday at exactly ten
                // hours after Friday and Saturday at eleven hours each counts 2 and is flagged.
                if (Sundaysecondstimespan > tenHours)
                    return true;

                if (Sundaysecondstimespan >= tenHours)
                {
                    if (Mondaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Tuesdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Wednesdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Thursdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Fridaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (Saturdaysecondstimespan >= tenHours)
                        numberOfWeekdaysGreaterThanTenHours = numberOfWeekdaysGreaterThanTenHours + 1;

                    if (numberOfWeekdaysGreaterThanTenHours >= 2)
                        return true;
                }

                return false;
            }
        }

        public bool WeeklyBad
        {
            get
            {
                var WeeklyTotalsecondstimespan = TimeSpan.FromSeconds(WeeklyTotalSeconds);

                // The test is strictly greater than fifty-six hours, so a week of exactly 201600
                // seconds is not flagged; the daily results have no effect on this check.
                if (WeeklyTotalsecondstimespan > fiftySixHours)
                    return true;
                else
                    return false;
            }
        }

        #endregion Properties

        /// <summary>
        /// All day totals start at zero and the display mode starts at its enum default.
        /// </summary>
        public DriverWeeklyHours()
            : base()
		{

		}
	}
}
