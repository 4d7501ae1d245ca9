/*
 * Carries one point of a unit's trail: unit id, status collection, event and UTC times, a
 * corrected local time, a time-zone offset, speed, heading, odometer, address and a fuel total.
 * Every setter stores its value only when OnPropertyChanging returns true and then calls
 * OnValidateProperty; only UTCTime, CorrectedLocalTime, TimeZoneOffSet and CanTotalFuelUsed also
 * call OnPropertyChanged. The constructor gives each reference-typed member a fresh object, leaves
 * the event time null and then calls MarkClean.
 */
using System;


using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Define the LocationHistorySnailTrail class.
	/// </summary>
	public class LocationHistorySnailTrail : CompanyDataObject, ILocationHistory
	{
		private long unitId;
		private UnitStatusCollection unitStatuses;
		private DateTime? eventTime;
		private Speed speed;
		private Heading heading;
		private double odometer;
		/// <summary>
		/// The field initializer creates one Address and the constructor replaces it with another,
		/// so a new object holds the constructor's instance.
		/// </summary>
		Pelratia.AdvancedServices.Core.Address address = new Pelratia.AdvancedServices.Core.Address();
		private DateTime? uTCTime;
		private DateTime? correctedLocalTime;
		private double timeZoneOffSet;
		private double canTotalFuelUsed;

		/// <summary>
		/// Initializes a new instance of the <see cref="LocationHistorySnailTrail"/> class.
		/// </summary>
		public LocationHistorySnailTrail()
		{
			this.unitStatuses = new UnitStatusCollection();
			// EventTime is nullable here, so an unset time is null rather than DateTime.MinValue
			// as in LocationHistorySensorItem.
			this.eventTime = null;
			this.speed = new Speed();
			this.heading = new Heading();
			this.address = new Pelratia.AdvancedServices.Core.Address();
			// Runs after every default; the defaults are written straight to fields, bypassing the
			// setters and their OnPropertyChanging calls.
			this.MarkClean();
		}

		/// <summary>
		/// UnitId is a long here, while LocationHistorySensorItem uses an int.
		/// </summary>
		public long UnitId
		{
			get { return this.unitId; }
			set
			{
				if (this.OnPropertyChanging(this.unitId, value))
				{
					this.unitId = value;
					this.OnValidateProperty("UnitId");
				}
			}
		}

		public UnitStatusCollection UnitStatuses
		{
			get { return this.unitStatuses; }
			set
			{
				if (this.OnPropertyChanging(this.unitStatuses, value))
				{
					this.unitStatuses = value;
					this.OnValidateProperty("UnitStatus");
				}
			}
		}

		public DateTime? EventTime
		{
			get { return this.eventTime; }
			set
			{
				if (this.OnPropertyChanging(this.eventTime, value))
				{
					this.eventTime = value;
					this.OnValidateProperty("EventTime");
				}
			}
		}

		public Speed Speed
		{
			get { return this.speed; }
			set
			{
				if (this.OnPropertyChanging(this.speed, value))
				{
					this.speed = value;
					this.OnValidateProperty("Speed");
				}
			}
		}

		public Heading Heading
		{
			get { return this.heading; }
			set
			{
				if (this.OnPropertyChanging(this.heading, value))
				{
					this.heading = value;
					this.OnValidateProperty("Heading");
				}
			}
		}

		public double Odometer
		{
			get { return this.odometer; }
			set
			{
				if (this.OnPropertyChanging(this.odometer, value))
				{
					this.odometer = value;
					this.OnValidateProperty("Odometer");
				}
			}
		}

		public Pelratia.AdvancedServices.Core.Address Address
		{
			get { return this.address; }
			set
			{
				if (this.OnPropertyChanging(this.address, value))
				{
					this.address = value;
					this.OnValidateProperty("Address");
				}
			}
		}

		public DateTime? UTCTime
		{
			get { return this.uTCTime; }
			set
			{
				if (this.OnPropertyChanging(this.uTCTime, value))
				{
					this.uTCTime = value;
					this.OnValidateProperty("UTCTime");

					OnPropertyChanged("UTCTime");
				}
			}
		}

		public DateTime? CorrectedLocalTime
		{
			get { return this.correctedLocalTime; }
			set
			{
				if (this.OnPropertyChanging(this.correctedLocalTime, value))
				{
					this.correctedLocalTime = value;
					this.OnValidateProperty("CorrectedLocalTime");

					OnPropertyChanged("CorrectedLocalTime");
				}
			}
		}

		public double TimeZoneOffSet
		{
			get { return this.timeZoneOffSet; }
			set
			{
				if (this.OnPropertyChanging(this.timeZoneOffSet, value))
				{
					this.timeZoneOffSet = value;
					this.OnValidateProperty("TimeZoneOffSet");

					OnPropertyChanged("TimeZoneOffSet");
				}
			}
		}

		public double CanTotalFuelUsed
		{
			get { return this.canTotalFuelUsed; }
			set
			{
				if (this.OnPropertyChanging(this.canTotalFuelUsed, value))
				{
					this.canTotalFuelUsed = value;
					this.OnValidateProperty("CanTotalFuelUsed");

					OnPropertyChanged("CanTotalFuelUsed");
				}
			}
		}

	}
}
