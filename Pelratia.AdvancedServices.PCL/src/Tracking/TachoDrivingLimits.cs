/*
 * Records one week of driving checks for a unit: the week bounds, the total driving seconds, a
 * rolling two-week total, a legal flag, a note, a list of breach kinds and per-shift details. The
 * breach flags are not stored. They are read from the BreachTypes list on each call, so they
 * always match whatever list is assigned. The formatting properties turn the second counts into
 * clock strings and turn the legal flag into one of two image sources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class TachoDrivingLimits : DataObject
	{
		private long unitId;
		private DateTime weekStartDate;
		private DateTime weekEndDate;
		/// <summary>
		/// The constructor does not set this field, so it stays at default(DateTime) until it is
		/// assigned. Its setter is the only one in this class that raises change notification.
		/// </summary>
		private DateTime workingWeekEndDate;
		private int durationInSeconds;
		private int rollingTwoWeeks;
		private bool legal;
		private string note;
		private List<TachoLegalBreach> breachTypes;
		private TachoDrivingLimitsShiftsCollection shiftDetails;

		public long UnitId
		{
			get
			{
				return unitId;
			}
			set
			{
				unitId = value;
			}
		}

		public DateTime WeekStartDate
		{
			get
			{
				return weekStartDate;
			}	
			set
			{
				weekStartDate = value;
			}
		}
		
		public DateTime WeekEndDate
		{
			get
			{
				return weekEndDate;
			}
			set
			{
				weekEndDate = value;
			}
		}

		public DateTime WorkingWeekEndDate
		{
			get
			{
				return workingWeekEndDate;
			}
			set
			{
				if (OnPropertyChanging(workingWeekEndDate, value))
				{
					workingWeekEndDate = value;
					OnValidateProperty("WorkingWeekEndDate");
					OnPropertyChanged("WorkingWeekEndDate");
				}
			}
		}

		public int DurationInSeconds
		{
			get
			{
				return durationInSeconds;
			}
			set
			{
				durationInSeconds = value;
			}
		}
		
		public string DrivingDurationString
		{
			get
			{
				return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(durationInSeconds), TimeSpanDisplayMode.Clock);
			}
		}
		
		public bool MaximumWeeklyBreached
		{
			get
			{
				// This getter needs breachTypes to be non-null. BreachTypes accepts null, and the
				// getter would then throw. The constructor supplies an empty list, so a new
				// instance reports false.
				return breachTypes.Contains(TachoLegalBreach.MaximumWeeklyDrivingLimit);
			}
		}
		
		public int RollingTwoWeeks
		{
			get
			{
				return rollingTwoWeeks;
			}
			set
			{
				rollingTwoWeeks = value;
			}
		}
		
		public string RollingTwoWeekString
		{
			get
			{
				return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(rollingTwoWeeks), TimeSpanDisplayMode.Clock);
			}
		}
		
		public bool RollingTwoWeekBreached
		{
			get
			{
				return breachTypes.Contains(TachoLegalBreach.RollingTwoWeekDrivingLimit);
			}
		}
		
		public bool Legal
		{
			get
			{
				return legal;
			}
			set
			{
				legal = value;
			}
		}
		
		public string Note
		{
			get
			{
				return note;
			}
			set
			{
				note = value;
			}
		}
		
		public List<TachoLegalBreach> BreachTypes
		{
			get
			{
				return breachTypes;
			}
			set
			{
				breachTypes = value;
			}
		}
		
		public TachoDrivingLimitsShiftsCollection ShiftDetails
		{
			get
			{
				return shiftDetails;
			}
			set
			{
				shiftDetails = value;
			}
		}
		
		public string WeekStartEndString
		{
			get
			{
				// The stored dates are used directly, without ToLocalTime, and only the date part
				// is formatted.
				return string.Format("{0} - {1}", DateFunctions.DateString(weekStartDate), DateFunctions.DateString(weekEndDate));
			}
		}
		
		[XmlIgnore]
		public Xamarin.Forms.ImageSource LegalImage
		{
			get
			{
				// A false legal flag gives the red cross image and true gives the green check. A
				// new instance starts as legal.
				if (!this.legal)
					return Xamarin.Forms.ImageSource.FromFile("redcross.png");
				else
					return Xamarin.Forms.ImageSource.FromFile("greencheck.png");
			}
		}
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TachoDrivingLimits() : base()
		{
			this.unitId = 0L;
			this.weekStartDate = DateTime.Now;
			this.weekEndDate = DateTime.Now;
			this.durationInSeconds = 0;
			this.rollingTwoWeeks = 0;
			this.legal = true;
			this.note = "";
			this.breachTypes = new List<TachoLegalBreach>();
			this.shiftDetails = new TachoDrivingLimitsShiftsCollection();
			this.IsNew = true;
			this.MarkClean();
		}
	}
}
