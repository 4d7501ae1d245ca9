/*
 * Holds one day's figures for a delivery diary: the date, an optional calendar event for it, and
 * the job and load counts, together with labels built from those counts for display. The labels
 * are worked out on every read and left out of XML serialization. Setting a count raises a change
 * for the count only, not for its label.
 */
using Pelratia.Base.ObjectModel;
using MC = Pelratia.Common;
using System;
using System.Xml.Serialization;
using TL = Pelratia.AdvancedServices.TradeLedger;

namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// An item within a day in the Delivery Diary.  Contains the date, number of jobs and number of loads
	/// </summary>
	public class DeliveryDiaryDayItem : BaseObject
	{
		#region Private Fields

		DateTime date;
		TL.CalendarEventDate calendarEventForDate;
		private int jobCount;
		private int loadCount;
		#endregion

		#region Public Properties

		public DateTime Date
		{
			get { return date; }
			set { if (OnPropertyChanging(date, value)) { date = value; OnValidateProperty("Date"); OnPropertyChanged("Date"); } }
		}

		public TL.CalendarEventDate CalendarEventForDate
		{
			get { return calendarEventForDate; }
			set { if (OnPropertyChanging(calendarEventForDate, value)) { calendarEventForDate = value; OnValidateProperty("CalendarEventForDate"); OnPropertyChanged("CalendarEventForDate"); } }
		}

		[XmlIgnore]
		public String JobLabel
		{
			// Adds the plural s unless the count is exactly 1: 1 gives "1 Job", while 0 gives "0
			// Jobs" and 5 gives "5 Jobs".
			get { return string.Format("{0} Job{1}", jobCount, jobCount == 1 ? "" : "s"); }
		}

		public int JobCount
		{
			get { return jobCount; }
			set { if (OnPropertyChanging(jobCount, value)) { jobCount = value; OnValidateProperty("JobCount"); OnPropertyChanged("JobCount"); } }
		}

		[XmlIgnore]
		public string LoadLabel
		{
			// Same rule as JobLabel: 1 gives "1 Load", while 0 or 3 give "0 Loads" or "3 Loads".
			get { return string.Format("{0} Load{1}", loadCount, loadCount == 1 ? "" : "s"); }
		}

		public Int32 LoadCount
		{
			get { return loadCount; }
			set { if (OnPropertyChanging(loadCount, value)) { loadCount = value; OnValidateProperty("LoadCount"); OnPropertyChanged("LoadCount"); } }
		}

		#endregion

		#region Constructor

		public DeliveryDiaryDayItem()
		{
		}

		#endregion
	
	}
}
