/*
 * Holds one tacho status duration for a unit. It holds a status number, two start times and two
 * end times (DateTime and TachoTime), start and end location-history ids, a duration, a tacho
 * duration and an alternative unit id. Every setter follows the same order: OnPropertyChanging
 * decides whether to go on, then the field is written, OnValidateProperty runs and
 * OnPropertyChanged fires, each with the property's name as a string. No value here is derived
 * from another; all of them are stored as given.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Tracking
{
	public class TachoDurations : CompanyDataObject
	{
		private long unitId;
		private int statusNumber;
		private DateTime dateTimeStart;
		private DateTime tachoTimeStart;
		private long locationHistoryIdStart;
		private DateTime dateTimeEnd;
		private DateTime tachoTimeEnd;
		private long locationHistoryIdEnd;
		private int duration;
		private int alternativeUnitId;
		private int tachoDuration;

		public long UnitId
		{
			get
			{
				return unitId;
			}
			set
			{
				// If OnPropertyChanging returns false, the value is dropped and no validation or
				// notification happens. The name strings passed to the hooks must match the
				// property names.
				if (OnPropertyChanging(unitId, value))
				{
					unitId = value;
					OnValidateProperty("UnitId");
					OnPropertyChanged("UnitId");
				}
			}
		}
		
		public int StatusNumber
		{
			get
			{
				return statusNumber;
			}
			set
			{
				if (OnPropertyChanging(statusNumber, value))
				{
					statusNumber = value;
					OnValidateProperty("StatusNumber");
					OnPropertyChanged("StatusNumber");
				}
			}
		}
		
		public DateTime DateTimeStart
		{
			get
			{
				return dateTimeStart;
			}
			set
			{
				if (OnPropertyChanging(dateTimeStart, value))
				{
					dateTimeStart = value;
					OnValidateProperty("DateTimeStart");
					OnPropertyChanged("DateTimeStart");
				}
			}
		}
		
		public DateTime TachoTimeStart
		{
			get
			{
				return tachoTimeStart;
			}
			set
			{
				if (OnPropertyChanging(tachoTimeStart, value))
				{
					tachoTimeStart = value;
					OnValidateProperty("TachoTimeStart");
					OnPropertyChanged("TachoTimeStart");
				}
			}
		}
		
		public long LocationHistoryIdStart
		{
			get
			{
				return locationHistoryIdStart;
			}
			set
			{
				if (OnPropertyChanging(locationHistoryIdStart, value))
				{
					locationHistoryIdStart = value;
					OnValidateProperty("LocationHistoryIdStart");
					OnPropertyChanged("LocationHistoryIdStart");
				}
			}
		}
		
		public DateTime DateTimeEnd
		{
			get
			{
				return dateTimeEnd;
			}
			set
			{
				if (OnPropertyChanging(dateTimeEnd, value))
				{
					dateTimeEnd = value;
					OnValidateProperty("DateTimeEnd");
					OnPropertyChanged("DateTimeEnd");
				}
			}
		}
		
		public DateTime TachoTimeEnd
		{
			get
			{
				return tachoTimeEnd;
			}
			set
			{
				if (OnPropertyChanging(tachoTimeEnd, value))
				{
					tachoTimeEnd = value;
					OnValidateProperty("TachoTimeEnd");
					OnPropertyChanged("TachoTimeEnd");
				}
			}
		}
		
		public long LocationHistoryIdEnd
		{
			get
			{
				return locationHistoryIdEnd;
			}
			set
			{
				if (OnPropertyChanging(locationHistoryIdEnd, value))
				{
					locationHistoryIdEnd = value;
					OnValidateProperty("LocationHistoryIdEnd");
					OnPropertyChanged("LocationHistoryIdEnd");
				}
			}
		}
		
		/// <summary>
		/// This is stored apart from the start and end times and from TachoDuration, and nothing
		/// here checks that they agree.
		/// </summary>
		public int Duration
		{
			get
			{
				return duration;
			}
			set
			{
				if (OnPropertyChanging(duration, value))
				{
					duration = value;
					OnValidateProperty("Duration");
					OnPropertyChanged("Duration");
				}
			}
		}
		
		/// <summary>
		/// This is typed int, unlike the long UnitId, so it cannot hold a value above int.MaxValue.
		/// </summary>
		public int AlternativeUnitId
		{
			get
			{
				return alternativeUnitId;
			}
			set
			{
				if (OnPropertyChanging(alternativeUnitId, value))
				{
					alternativeUnitId = value;
					OnValidateProperty("AlternativeUnitId");
					OnPropertyChanged("AlternativeUnitId");
				}
			}
		}
		
		public int TachoDuration
		{
			get
			{
				return tachoDuration;
			}
			set
			{
				if (OnPropertyChanging(tachoDuration, value))
				{
					tachoDuration = value;
					OnValidateProperty("TachoDuration");
					OnPropertyChanged("TachoDuration");
				}
			}
		}
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TachoDurations() : base()
		{
			// The constructor writes the fields directly, so none of the setter hooks run before
			// MarkClean. Each time default comes from its own DateTime.Now call.
			this.unitId = 0L;
			this.statusNumber = 0;
			this.dateTimeStart = DateTime.Now;
			this.tachoTimeStart = DateTime.Now;
			this.locationHistoryIdStart = 0L;
			this.dateTimeEnd = DateTime.Now;
			this.tachoTimeEnd = DateTime.Now;
			this.locationHistoryIdEnd = 0L;
			this.duration = 0;
			this.alternativeUnitId = 0;
			this.tachoDuration = 0;
			this.IsNew = true;
			this.MarkClean();
		}
	}
}
