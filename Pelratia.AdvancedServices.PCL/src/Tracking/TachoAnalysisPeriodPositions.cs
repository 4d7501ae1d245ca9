/*
 * Holds one tachograph activity period for a vehicle: its start and end times, its length in
 * seconds, its event type, its location-history ids, its registration and its start and end
 * addresses. The stored times are exposed raw and through companions converted with ToLocalTime,
 * and the formatted period string is built from those companions. Every display property is
 * derived from the single eventType field on each read, so changing EventType changes them all.
 * Only the two Address setters go through the base class change and validation hooks; the other
 * setters write their fields directly.
 */
using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Tracking
{
	public class TachoAnalysisPeriodPositions : CompanyDataObject
	{
		private DateTime startTime;
		private DateTime endTime;
		/// <summary>
		/// Holds the length of the period in seconds, kept apart from the start and end times;
		/// nothing here recomputes it from them.
		/// </summary>
		private int duration;
		private TachoEventType eventType;
		private long locationHistoryStartId;
		private long locationHistoryEndId;
		private long vehicleId;
		private string vehicleReg;
		private Address address = new Address();
		private Address endAddress = new Address();

		public DateTime StartTime
		{
			get
			{
				return startTime;
			}	
			set
			{
				startTime = value;
			}
		}
		
		/// <summary>
		/// ToLocalTime treats a value of Unspecified kind as UTC and returns a value of Local kind
		/// unchanged. A new instance takes its times from DateTime.Now, so it reads back the same
		/// value.
		/// </summary>
		public DateTime StartTimeLocalTime
		{
			get
			{
				return startTime.ToLocalTime();
			}
		}
		
		public DateTime EndTime
		{
			get
			{
				return endTime;
			}
			set
			{
				endTime = value;
			}
		}
		
		public DateTime EndTimeLocalTime
		{
			get
			{
				return endTime.ToLocalTime();
			}
		}
		
		public string PeriodStartEndLocalTimeString
		{
			get
			{
				// Both ends are formatted from the converted local times, not from the stored
				// values.
				return string.Format("{0} - {1}", DateFunctions.DateTimeString(StartTimeLocalTime), DateFunctions.DateTimeString(EndTimeLocalTime));
			}
		}
		
		public int Duration
		{
			get
			{
				return duration;
			}
			set
			{
				duration = value;
			}
		}
		
		[XmlIgnore]
		public TimeSpan DurationTimeSpan
		{
			get
			{
				// Duration is read as seconds; for example, 5400 gives a span of 1 hour 30
				// minutes.
				return TimeSpan.FromSeconds(duration);
			}
		}
		
		[XmlIgnore]
		public string EventBackgroundColor
		{
			get
			{
				// Break, DailyRest and WeeklyRest share one colour. Any value outside the six
				// listed gets an empty string.
				switch (eventType)
				{
					case TachoEventType.Available:
						return "#799E87";
					case TachoEventType.Break:
						return "#EA967A";
					case TachoEventType.DailyRest:
						return "#EA967A";
					case TachoEventType.Driving:
						return "#9ACD32";
					case TachoEventType.WeeklyRest:
						return "#EA967A";
					case TachoEventType.Working:
						return "#9E8779";
					default:
						return "";
				}
			}
		}
		
		[XmlIgnore]
		public string EventTypeTimelineString
		{
			get
			{
				// The three rest kinds all map to the label Resting, so the timeline cannot tell
				// them apart; EventTypeString keeps them distinct.
				switch (eventType)
				{
					case TachoEventType.Available:
						return "Available";
					case TachoEventType.Break:
						return "Resting";
					case TachoEventType.DailyRest:
						return "Resting";
					case TachoEventType.Driving:
						return "Driving";
					case TachoEventType.WeeklyRest:
						return "Resting";
					case TachoEventType.Working:
						return "Working";
					default:
						return "";
				}
			}
		}
		
		public string DurationString
		{
			get
			{
				return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(duration), TimeSpanDisplayMode.Clock);
			}
		}
		
		public TachoEventType EventType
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
		
		public string EventTypeString
		{
			get
			{
				switch (eventType)
				{
					case TachoEventType.Available:
						return "Driver available";
					case TachoEventType.Break:
						return "Driver break";
					case TachoEventType.DailyRest:
						return "Driver daily rest";
					case TachoEventType.Driving:
						return "Driver driving";
					case TachoEventType.WeeklyRest:
						return "Driver weekly rest";
					case TachoEventType.Working:
						return "Driver working";
					default:
						return "";
				}
			}
		}
		
		public string DriverImageString
		{
			get
			{
				// Each of the six event types has its own file name. Any other value gives an
				// empty string, which DriverImage turns into null.
				switch (eventType)
				{
					case TachoEventType.Break:
						return "driverbreak.png";
					case TachoEventType.DailyRest:
						return "driverdailyrest.png";
					case TachoEventType.WeeklyRest:
						return "driverweeklyrest.png";
					case TachoEventType.Available:
						return "driveravailability.png";
					case TachoEventType.Working:
						return "driverworking.png";
					case TachoEventType.Driving:
						return "driverdriving.png";
					default:
						return "";
				}
			}
		}
		
		public object DriverImage
		{
			get
			{
				string driverImage = DriverImageString;

				// An empty name yields null instead of an ImageSource, so a binding gets no image
				// for an unmapped event type.
				if (!string.IsNullOrEmpty(driverImage))
					return Xamarin.Forms.ImageSource.FromFile(driverImage);

				return null;
			}
		}

		public string DriverMapImageString
		{
			get
			{
				// There is no Driving case here, so a driving period falls to the empty default
				// and DriverMapImage returns null for it.
				switch (eventType)
				{
					case TachoEventType.Break:
						return "driverbreakmap.png";
					case TachoEventType.DailyRest:
						return "driverdailyrestmap.png";
					case TachoEventType.WeeklyRest:
						return "driverweeklyrestmap.png";
					case TachoEventType.Available:
						return "driveravailabilitymap.png";
					case TachoEventType.Working:
						return "driverworkingmap.png";
					default:
						return "";
				}
			}
		}
		
		public object DriverMapImage
		{
			get
			{
				var driverImage = DriverMapImageString;

				if (!string.IsNullOrEmpty(driverImage))
					return Xamarin.Forms.ImageSource.FromFile(driverImage);

				return null;
			}
		}
		
		public long LocationHistoryStartId
		{
			get
			{
				return locationHistoryStartId;
			}
			set
			{
				locationHistoryStartId = value;
			}
		}
		
		public long LocationHistoryEndId
		{
			get
			{
				return locationHistoryEndId;
			}
			set
			{
				locationHistoryEndId = value;
			}
		}
		
		public long VehicleId
		{
			get
			{
				return vehicleId;
			}
			set
			{
				vehicleId = value;
			}
		}
		
		public string VehicleReg
		{
			get
			{
				return vehicleReg;
			}
			set
			{
				vehicleReg = value;
			}
		}
		
		public Address Address
		{
			get
			{
				return address;
			}
			set
			{
				// The field is replaced and validated only when OnPropertyChanging returns true,
				// and no OnPropertyChanged call follows.
				if (OnPropertyChanging(address, value))
				{
					address = value;
					OnValidateProperty("Address");
				}
			}
		}
		
		public Address EndAddress
		{
			get
			{
				return endAddress;
			}
			set
			{
				if (OnPropertyChanging(endAddress, value))
				{
					endAddress = value;
					OnValidateProperty("EndAddress");
				}
			}
		}
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TachoAnalysisPeriodPositions() : base()
		{
			// Each time default comes from its own DateTime.Now call, so the end may be a tick
			// later than the start while duration stays 0.
			this.startTime = DateTime.Now;
			this.endTime = DateTime.Now;
			this.duration = 0;
			// A new period defaults to DailyRest, so its colour, text and images are those of
			// daily rest until EventType is set.
			this.eventType = TachoEventType.DailyRest;
			this.locationHistoryStartId = 0L;
			this.locationHistoryEndId = 0L;
			this.vehicleId = 0L;
			this.vehicleReg = "";
			// This line goes through the Address setter, and so through OnPropertyChanging and
			// OnValidateProperty, while endAddress is assigned directly. MarkClean runs after
			// both.
			this.Address = new Address();
			this.endAddress = new Address();
			this.IsNew = true;
			this.MarkClean();
		}
	}
}
