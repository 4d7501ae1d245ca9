/*
 * Holds one shift within a driving-limits week: the shift start and end, the shift's driving
 * seconds, a week total in seconds, a legal flag, a note and a list of breach kinds. Two breach
 * flags are derived on each read by looking up specific TachoLegalBreach values in that list. The
 * times are shown through ToLocalTime and the seconds as clock strings, and the legal flag chooses
 * a red cross or a green check image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Tracking
{
	public class TachoDrivingLimitsShifts : DataObject
	{
		private DateTime shiftStart;
		private DateTime shiftEnd;
		private int shiftDurationInSeconds;
		private int weekDurationInSeconds;
		private bool legal;
		private string note;
		private List<TachoLegalBreach> breachTypes;

		public DateTime ShiftStart
		{
			get
			{
				return shiftStart;
			}
			set
			{
				shiftStart = value;
			}
		}
		
		public DateTime ShiftStartLocalTime
		{
			get
			{
				return shiftStart.ToLocalTime();
			}
		}
		
		public DateTime ShiftEnd
		{
			get
			{
				return shiftEnd;
			}
			set
			{
				shiftEnd = value;
			}
		}
		
		public DateTime ShiftEndLocalTime
		{
			get
			{
				return shiftEnd.ToLocalTime();
			}
		}
		
		public int ShiftDurationInSeconds
		{
			get
			{
				return shiftDurationInSeconds;
			}
			set
			{
				shiftDurationInSeconds = value;
			}
		}
		
		public string ShiftDurationString
		{
			get
			{
				return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(shiftDurationInSeconds), TimeSpanDisplayMode.Clock);
			}
		}
		
		public bool DrivingShiftLimitBreached
		{
			get
			{
				// This flag and WeeklyShiftLimitBreached both need a non-null breachTypes list.
				// The constructor supplies an empty one, so both flags start false.
				return breachTypes.Contains(TachoLegalBreach.DrivingLimitInShift);
			}
		}
		
		public int WeekDurationInSeconds
		{
			get
			{
				return weekDurationInSeconds;
			}
			set
			{
				weekDurationInSeconds = value;
			}
		}
		
		public string WeekDurationString
		{
			get
			{
				return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(weekDurationInSeconds), TimeSpanDisplayMode.Clock);
			}
		}
		
		public bool WeeklyShiftLimitBreached
		{
			get
			{
				return breachTypes.Contains(TachoLegalBreach.ShiftLimitExceededMoreThanTwice);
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
		
		public string ShiftStartEndString
		{
			get
			{
				// Both ends are converted to local time first, unlike TachoDrivingLimits, which
				// formats its week dates as stored.
				return string.Format("{0} - {1}", DateFunctions.DateTimeString(ShiftStartLocalTime), DateFunctions.DateTimeString(ShiftEndLocalTime));
			}
		}
		
		[XmlIgnore]
		public Xamarin.Forms.ImageSource LegalImage
		{
			get
			{
				if (!this.legal)
					return Xamarin.Forms.ImageSource.FromFile("redcross.png");
				else
					return Xamarin.Forms.ImageSource.FromFile("greencheck.png");
			}
		}
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TachoDrivingLimitsShifts() : base()
		{
			this.shiftStart = DateTime.Now;
			this.shiftEnd = DateTime.Now;
			this.shiftDurationInSeconds = 0;
			this.weekDurationInSeconds = 0;
			this.legal = true;
			this.note = "";
			this.breachTypes = new List<TachoLegalBreach>();
			this.IsNew = true;
			// IsNew is set and MarkClean is called only after every field default has been
			// written.
			this.MarkClean();
		}
	}
}
