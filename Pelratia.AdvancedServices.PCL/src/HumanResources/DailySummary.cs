/*
 * Builds a per-day summary that combines timesheet presence and total minutes, leave usage and the
 * expense-claim count, and turns them into strings for a calendar cell and a day menu. Fetch is
 * the entry point: it queries the timesheet, leave and claim collections for the date and fills
 * the properties. The display properties are worked out from those fields each time they are read.
 * Leave details are loaded lazily through FirstLeaveRequest. Most display getters catch
 * exceptions, log them, and return an empty or localized default string.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Common.UI;
using System;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Pelratia.AdvancedServices.Settings.UI;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Xamarin.Forms;
using Pelratia.Base.ObjectModel;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Pelratia.AdvancedServices.Mapping;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class DailySummary : BaseObject
	{
		/// <summary>
		/// Date has no setter, so only Fetch assigns this field.
		/// </summary>
		DateTime date;
		public DateTime Date
		{
			get
			{
				return this.date;
			}
		}

		bool hasTimesheet;
		public bool HasTimesheet
		{
			get
			{
				return this.hasTimesheet;
			}
			set
			{
				// The field is assigned, validated and announced only when OnPropertyChanging
				// returns true.
				if (OnPropertyChanging(this.hasTimesheet, value))
				{
					this.hasTimesheet = value;
					OnValidateProperty("HasTimesheet");
					OnPropertyChanged("HasTimesheet");
				}
			}
		}

		double timesheetMinutes;
		public double TimesheetMinutes
		{
			get
			{
				return this.timesheetMinutes;
			}
			set
			{
				if (OnPropertyChanging(this.timesheetMinutes, value))
				{
					this.timesheetMinutes = value;
					OnValidateProperty("TimesheetMinutes");
					OnPropertyChanged("TimesheetMinutes");
				}
				// These two notifications sit outside the if, so every set refreshes the dependent
				// time displays, even when the value did not change.
				OnPropertyChanged("TimesheetMinutesTimeSpan");
				OnPropertyChanged("TimesheetMinutesDisplay");
			}
		}

		double holidayUsage;
		public double HolidayUsage
		{
			get
			{
				return this.holidayUsage;
			}
			set
			{
				if (OnPropertyChanging(this.holidayUsage, value))
				{
					this.holidayUsage = value;
					OnValidateProperty("HolidayUsage");
					OnPropertyChanged("HolidayUsage");
				}
				// Raised on every set, so bound views read FirstLeaveRequest again after leave
				// usage is assigned.
				OnPropertyChanged("FirstLeaveRequest");
			}
		}

		int claims;
		public int Claims
		{
			get
			{
				return this.claims;
			}
			set
			{
				if (OnPropertyChanging(this.claims, value))
				{
					this.claims = value;
					OnValidateProperty("Claims");
					OnPropertyChanged("Claims");
				}
			}
		}

		/// <summary>
		/// Fetch the model for the given day
		/// </summary>
		/// <param name="date"></param>
		/// <returns></returns>
		public static DailySummary Fetch(DateTime date)
		{
			DailySummary dailySummary = new DailySummary();
			// Set through the field because the Date property is read-only.
			dailySummary.date = date;

			dailySummary.HasTimesheet = TimesheetActivityRecordCollection.DateHasTimesheet(date);
			// The day's minutes are queried only when a timesheet exists. Otherwise the field is
			// zeroed directly, without any notifications.
			if (dailySummary.hasTimesheet)
				dailySummary.TimesheetMinutes = TimesheetActivityRecordCollection.TotalMinutesForDay(date);
			else
				dailySummary.timesheetMinutes = 0;

			//Leave requests
			dailySummary.HolidayUsage = LeaveRequestCollection.TotalUsageForDay(date);

			//Claims
			dailySummary.Claims = ExpenseClaimCollection.TotalClaimsForDay(date);

			return dailySummary;
		}


		/// <summary>
		/// Lazy cache for FetchNotRejected. It stays null until a lookup returns a request, so a
		/// day with no request repeats the lookup on every read.
		/// </summary>
		public LeaveRequest firstLeaveRequest;
		public LeaveRequest FirstLeaveRequest
		{
			get
			{
				try
				{
					if (firstLeaveRequest == null)
					{
						firstLeaveRequest = LeaveRequest.FetchNotRejected(date);
					}

					return firstLeaveRequest;
				}
				catch
				{
					// A failed lookup yields null and leaves the cache empty, so the next read
					// tries again.
					return null;
				}
			}
		}

		#region Misc Properties
		/// <summary>
		/// Get the time span for the minutes
		/// </summary>
		public TimeSpan TimesheetMinutesTimeSpan
		{
			get
			{
				// Converts the stored minutes, which may be fractional, into a TimeSpan. For
				// example, 135 minutes gives 2 hours and 15 minutes.
				return TimeSpan.FromMinutes(timesheetMinutes);
			}
		}

		/// <summary>
		/// Get the exact minutes for the menu
		/// </summary>
		public string TimesheetMinutesForMenu
		{
			get
			{
				// The colon is escaped because custom TimeSpan formats need literal separators
				// escaped. 135 minutes gives "02:15".
				return this.TimesheetMinutesTimeSpan.ToString(@"hh\:mm");
			}
		}

		/// <summary>
		/// Get the minutes for the calendar
		/// </summary>
		public string TimesheetMinutesForCalendar
		{
			get
			{
				// Zero minutes gives an empty string, so calendar cells with no time stay blank.
				if (TimesheetMinutes == 0) return "";
				return this.TimesheetMinutesTimeSpan.ToString(@"hh\:mm");
			}
		}

		/// <summary>
		/// Get the holiday for the calendar
		/// </summary>
		public string HolidayForCalendar
		{
			get
			{
				try
				{
					// A description is shown only for a loaded, non-new request that has a
					// LeaveDescription. Any other case falls through to the empty string.
					if (this.FirstLeaveRequest != null && !this.FirstLeaveRequest.IsNew)
					{
						if (this.FirstLeaveRequest.LeaveDescription != null)
						{
							return this.FirstLeaveRequest.LeaveDescription.Description;
						}
					}

					return "";
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
					return "";
				}
			}
		}

		public string HolidayForCalendarColor
		{
			get
			{
				try
				{
					if (this.FirstLeaveRequest != null && !this.FirstLeaveRequest.IsNew)
					{
						if (this.FirstLeaveRequest.LeaveDescription != null)
						{
							return this.FirstLeaveRequest.LeaveDescription.Color;
						}
					}

					// Falls back to the theme's main text colour, as hex, when there is no usable
					// leave description.
					return ResourceHelper.TextMainColor.ToHex();
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
					return ResourceHelper.TextMainColor.ToHex();
				}
			}
		}

		/// <summary>
		/// Get the claims for the calendar
		/// </summary>
		public string ClaimsForCalendar
		{
			get
			{
				if (Claims == 0) return "";
				// For example, 3 claims gives "EXP: 3".
				return String.Format("EXP: {0}", Claims.ToString());
			}
		}

		/// <summary>
		/// Get the timehseet minutes for display
		/// </summary>
		public string TimesheetMinutesDisplay
		{
			get
			{
				string result = "";
				try
				{
					// The branch order matters. A missing timesheet is reported before zero
					// minutes, so a day with a timesheet but no activity gets its own message.
					if (hasTimesheet == false)
					{
						result = Core.Application.LanguageManager.GetString("DiaryDaySelectionNoTimesheet");
					}
					else if (timesheetMinutes == 0)
					{
						result = Core.Application.LanguageManager.GetString("DiaryDaySelectionNoActivities");
					}
					else if (timesheetMinutes >= 60)
					{
						// Uses the Hours and Minutes components of the TimeSpan. For example, 135
						// minutes gives 2, the plural hour word, 15, the plural minute word, and
						// 60 minutes gives 1, the singular hour word, 0, the plural minute word.
						result = string.Format("{0} {1} {2} {3}",
							this.TimesheetMinutesTimeSpan.Hours,
                            this.TimesheetMinutesTimeSpan.Hours == 1 ? Core.Application.LanguageManager.GetString("DiaryDaySelectionHour") : Core.Application.LanguageManager.GetString("DiaryDaySelectionHours"),
							this.TimesheetMinutesTimeSpan.Minutes,
							this.TimesheetMinutesTimeSpan.Minutes == 1 ? Core.Application.LanguageManager.GetString("DiaryDaySelectionMinute") : Core.Application.LanguageManager.GetString("DiaryDaySelectionMinutes"));
					}
					else
					{
						// For fewer than 60 minutes only the Minutes component is shown. For
						// example, 1 minute gets the singular word and 45 minutes gets the plural.
						result = string.Format("{0} {1}",
							this.TimesheetMinutesTimeSpan.Minutes,
							this.TimesheetMinutesTimeSpan.Minutes == 1 ? Core.Application.LanguageManager.GetString("DiaryDaySelectionMinute") : Core.Application.LanguageManager.GetString("DiaryDaySelectionMinutes"));
					}
				}
				catch (Exception ex)
				{
					// If a lookup throws, the result keeps whatever was assigned before the
					// failure, which is an empty string when nothing was assigned.
					ErrorLogger.WriteLog(ex);
				}
				return result;
			}
		}

		/// <summary>
		/// Get the formatted holidayUsage
		/// </summary>
		public string HolidayUsageDisplay
		{
			get
			{
				string result = "";
				try
				{
					// The singular word is used only when usage equals exactly 1. For example, 0.5
					// and 2 both take the plural word.
					result = String.Format("{0} {1}", this.holidayUsage, this.holidayUsage == 1 ? Core.Application.LanguageManager.GetString("DiaryDaySelectionDay") : Core.Application.LanguageManager.GetString("DiaryDaySelectionDays"));
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}
				return result;
			}
		}

		/// <summary>
		/// Get the string for the holidays for the menu item
		/// </summary>
		public string HolidayForMenu
		{
			get
			{
				try
				{
					if (this.FirstLeaveRequest != null && !this.FirstLeaveRequest.IsNew)
					{
						if (this.FirstLeaveRequest.LeaveDescription != null)
						{
							return this.FirstLeaveRequest.LeaveDescription.Description;
						}
					}

					// The localized "no holidays" text replaces the empty string used in the
					// calendar variant.
					return Core.Application.LanguageManager.GetString("DiaryDaySelectionNoHolidays");
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
					return Core.Application.LanguageManager.GetString("DiaryDaySelectionNoHolidays");
				}
			}
		}

		/// <summary>
		/// Get the claims display
		/// </summary>
		public string ClaimsDisplay
		{
			get
			{
				string result = "";
				try
				{
					// Zero claims gives the localized "no claims" text. For example, 1 claim takes
					// the singular word and 4 claims take the plural.
					if (this.claims == 0)
					{
						result = Core.Application.LanguageManager.GetString("DiaryDaySelectionNoClaims");
					}
					else
					{
						result = String.Format("{0} {1}", claims, claims == 1 ? Core.Application.LanguageManager.GetString("DiaryDaySelectionClaim") : Core.Application.LanguageManager.GetString("DiaryDaySelectionClaims"));
					}
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}
				return result;
			}
		}

		#endregion
	}
}
