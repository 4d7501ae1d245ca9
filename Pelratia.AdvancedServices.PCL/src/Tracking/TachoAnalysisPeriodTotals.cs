/*
 * Summarises one tacho analysis period for a driver. It holds the period type, an optional event
 * type, nullable start and end times, location-history and duration ids, and four activity totals
 * in seconds. Each total is exposed raw, as a TimeSpan and as a clock-formatted string, and
 * OverallTotalSeconds adds all four together. The individual events of the period sit in a
 * TachoEvents collection, which the constructor creates empty. A daily rest figure is excluded
 * from XML serialisation, raises change notifications and chooses its label by size.
 */
using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Tracking
{
	public class TachoAnalysisPeriodTotals : CompanyDataObject
	{
		private long driverId;
		private TachoPeriodType periodType;
		/// <summary>
		/// The constructor leaves this null, so a new total has no event type.
		/// </summary>
		private TachoEventType? eventType;
		private DateTime? periodStart;
		private DateTime? periodEnd;
		private long startLocationHistoryId;
		private long endLocationHistoryId;
		private long tachoDurationStartId;
		private long tachoDurationEndId;
		private int totalDrivingTime;
		private int totalWorkingTime;
		private int totalAvailabilityTime;
		private int totalRestTime;
		private TachoAnalysisPeriodPositionsCollection tachoEvents;
		private double dailyRestInSeconds;
		
		public long DriverId
		{
			get
			{
				return driverId;
			}
			set
			{
				driverId = value;
			}
		}
		
		public TachoPeriodType PeriodType
		{
			get
			{
				return periodType;
			}
			set
			{
				periodType = value;
			}
		}
		
		public TachoEventType? EventType
		{
			get
			{
				return eventType;
			}
			set
			{
				eventType = value;
			}
		}
		
		public DateTime? PeriodStart
		{
			get
			{
				return periodStart;
			}
			set
			{
				periodStart = value;
			}
		}
		
		public DateTime? PeriodStartLocalTime
		{
			get
			{
				// A missing start is passed through as null instead of being converted.
				if (periodStart == null)
					return null;

				return periodStart.Value.ToLocalTime();
			}
		}
		
		public DateTime? PeriodEnd
		{
			get
			{
				return periodEnd;
			}
			set
			{
				periodEnd = value;
			}
		}
		
		public DateTime? PeriodEndLocalTime
		{
			get
			{
				if (periodEnd == null)
					return null;

				return periodEnd.Value.ToLocalTime();
			}
		}
		
		public long StartLocationHistoryId
		{
			get
			{
				return startLocationHistoryId;
			}
			set
			{
				startLocationHistoryId = value;
			}
		}
		
		public long EndLocationHistoryId
		{
			get
			{
				return endLocationHistoryId;
			}
			set
			{
				endLocationHistoryId = value;
			}
		}
		
		public long TachoDurationStartId
		{
			get
			{
				return tachoDurationStartId;
			}
			set
			{
				tachoDurationStartId = value;
			}
		}
		
		public long TachoDurationEndId
		{
			get
			{
				return tachoDurationEndId;
			}
			set
			{
				tachoDurationEndId = value;
			}
		}
		
		public int TotalDrivingTime
		{
			get
			{
				return totalDrivingTime;
			}
			set
			{
				totalDrivingTime = value;
			}
		}
		
		public TimeSpan DrivingTime
		{
			get
			{
				return TimeSpan.FromSeconds(totalDrivingTime);
			}
		}
		
		public string DrivingTimeString
		{
			get
			{
				return TimeSpanFunctions.ToFormattedString(DrivingTime, TimeSpanDisplayMode.Clock);
			}
		}
		
		public int TotalWorkingTime
		{
			get
			{
				return totalWorkingTime;
			}
			set
			{
				totalWorkingTime = value;
			}
		}
		
		public TimeSpan WorkingTime
		{
			get
			{
				return TimeSpan.FromSeconds(totalWorkingTime);
			}
		}
		
		public string WorkingTimeString
		{
			get
			{
				return TimeSpanFunctions.ToFormattedString(WorkingTime, TimeSpanDisplayMode.Clock);
			}
		}
		
		public int TotalAvailabilityTime
		{
			get
			{
				return totalAvailabilityTime;
			}
			set
			{
				totalAvailabilityTime = value;
			}
		}
		
		public TimeSpan AvailabilityTime
		{
			get
			{
				return TimeSpan.FromSeconds(totalAvailabilityTime);
			}
		}
		
		public string AvailabilityTimeString
		{
			get
			{
				return TimeSpanFunctions.ToFormattedString(AvailabilityTime, TimeSpanDisplayMode.Clock);
			}
		}
		
		public int TotalRestTime
		{
			get
			{
				return totalRestTime;
			}
			set
			{
				totalRestTime = value;
			}
		}
		
		public TimeSpan RestTime
		{
			get
			{
				return TimeSpan.FromSeconds(totalRestTime);
			}
		}
		
		public string RestTimeString
		{
			get
			{
				return TimeSpanFunctions.ToFormattedString(RestTime, TimeSpanDisplayMode.Clock);
			}
		}
		
		public int OverallTotalSeconds
		{
			get
			{
				// Adds the four stored totals. For example, 16200 driving + 3600 working + 1800
				// availability + 2700 rest gives 24300 seconds, which OverallTotalString shows as
				// a span of 6 h 45 min.
				return totalRestTime + totalAvailabilityTime + totalWorkingTime + totalDrivingTime;
			}
		}
		
		public string OverallTotalString
		{
			get
			{
				return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(OverallTotalSeconds), TimeSpanDisplayMode.Clock);
			}
		}
		
		public TachoAnalysisPeriodPositionsCollection TachoEvents
		{
			get
			{
				return tachoEvents;
			}
			set
			{
				tachoEvents = value;
			}
		}

		/// <summary>
		/// XmlSerializer neither writes nor reads this property, and the constructor never sets it,
		/// so it stays 0 until it is set in code. It is the only setter in this class that fires
		/// OnPropertyChanged.
		/// </summary>
		[XmlIgnore]
		public double DailyRestInSeconds
		{
			get
			{
				return dailyRestInSeconds;
			}
			set
			{
				if (OnPropertyChanging(dailyRestInSeconds, value))
				{
					dailyRestInSeconds = value;
					OnValidateProperty("DailyRestInSeconds");
					OnPropertyChanged("DailyRestInSeconds");
				}
			}
		}

		[XmlIgnore]
		public string DailyRestString
		{
			get
			{
				return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(dailyRestInSeconds), TimeSpanDisplayMode.Clock);
			}
		}

		[XmlIgnore]
		public string DailyRestLabel
		{
			get
			{
				// Only strictly more than 86400 seconds counts as weekly rest. For example, 90000
				// gives Weekly rest:, while exactly 86400 still gives Daily rest:.
				if (DailyRestInSeconds > (24 * 3600))
					return "Weekly rest:";
				else
					return "Daily rest:";
			}
		}

		public string PeriodStartEndString
		{
			get
			{
				var format = "{0} - {1}";

				string start;
				// An absent start or end becomes an empty string, so a period with only a start
				// reads as the start followed by the separator and nothing after it.
				if (this.PeriodStartLocalTime != null && this.PeriodStartLocalTime.HasValue)
					start = DateFunctions.DateTimeString(this.PeriodStartLocalTime.Value);
				else
					start = "";

				string end;
				if (this.PeriodEndLocalTime != null && this.PeriodEndLocalTime.HasValue)
					end = DateFunctions.DateTimeString(this.PeriodEndLocalTime.Value);
				else
					end = "";

				return string.Format(format, start, end);
			}
		}


		/// <summary>
		/// Constructor
		/// </summary>
		public TachoAnalysisPeriodTotals() : base()
		{
			this.driverId = 0L;
			// Both values are set through the plain property setters, which write the field with
			// no hooks.
			this.PeriodType = TachoPeriodType.DailyShift;
			this.EventType = null;
			this.periodStart = null;
			this.periodEnd = null;
			this.startLocationHistoryId = 0L;
			this.endLocationHistoryId = 0L;
			this.tachoDurationStartId = 0L;
			this.tachoDurationEndId = 0L;
			this.totalDrivingTime = 0;
			this.totalWorkingTime = 0;
			this.totalAvailabilityTime = 0;
			this.totalRestTime = 0;
			// The events collection starts empty rather than null, so TachoEvents can be
			// enumerated or added to at once.
			this.tachoEvents = new TachoAnalysisPeriodPositionsCollection();
			this.IsNew = true;
			this.MarkClean();
		}
	}
}
