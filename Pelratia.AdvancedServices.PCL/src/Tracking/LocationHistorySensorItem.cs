/*
 * Holds one reading from a vehicle unit's location history: sensor values (fuel, odometer, four
 * optional temperatures, RPM), position, speed, heading, times and status flags, and turns them
 * into display text. Each editable property writes its field only when OnPropertyChanging returns
 * true, then calls OnValidateProperty and, for most properties, OnPropertyChanged. The read-only
 * members derive from those fields: speed in two units, a local event time from UTCTime, tooltip
 * text, and a comma-joined list of status messages filtered through a fixed list of status types.
 * A Driver is looked up once from Driver1Id and then cached.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;


using Pelratia.AdvancedServices;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Vehicles;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Define the LocationHistorySensorItem class.
	/// </summary>
	public class LocationHistorySensorItem : BaseObject
	{
		private bool isSelected;
		private long locationHistoryId;
		private int unitId;
		private DateTime eventTime;
		private double fuelValue;
		private double odometer;
		private int tachoDriver1Id;
		private int tachoDriver2Id;

		/// <summary>
		/// Starts as an empty Address so both tooltip methods can read Address without a null
		/// check, unless the setter later assigns null.
		/// </summary>
		Pelratia.AdvancedServices.Core.Address address = new Pelratia.AdvancedServices.Core.Address();
		
		private double totalFuelUsed;

		/// <summary>
		/// Nullable, so an absent temperature stays distinct from a reading of 0.
		/// </summary>
		private double? temperatureSensor1;
		private double? temperatureSensor2;
		private double? temperatureSensor3;
		private double? temperatureSensor4;

		private GeoPoint geoPoint = Pelratia.Base.Spatial.GeoPoint.Null;

		private UnitStatusCollection unitStatuses;
		private Heading heading;
		private Speed speed;
		private double timeZoneOffSet;
		private DateTime? uTCTime;

		/// <summary>
		/// Status types that UnitStatusMessages keeps; a status whose type is not among these 16
		/// entries is left out of that text. It is a non-public instance field, so XmlSerializer
		/// does not write it and each item carries its own copy.
		/// </summary>
		List<UnitStatusType> unitStatusTypesLookup = new List<UnitStatusType>()
		{
			UnitStatusType.EngineRunning,
			UnitStatusType.HadBadGPSFix,
			UnitStatusType.HarshAcceleration,
			UnitStatusType.HarshDeceleration,
			UnitStatusType.HasInputAlarms,
			UnitStatusType.HasTemperatureAlarms,
			UnitStatusType.IsCruising,
			UnitStatusType.IsExcessivelyIdling,
			UnitStatusType.IsHitched,
			UnitStatusType.IsIdling,
			UnitStatusType.IsPowered,
			UnitStatusType.IsTraveling,
			UnitStatusType.Overspeed,
			UnitStatusType.ParkingBrakeOn,
			UnitStatusType.VehicleMovingForward,
			UnitStatusType.VehicleMovingReverse
		};

		private double rpmValue;

		/// <summary>
		/// Cache behind the Driver property; stays null until Driver is first read.
		/// </summary>
		private Driver driver;

		/// <summary>
		/// Initializes a new instance of the <see cref="LocationHistorySensorItem"/> class.
		/// </summary>
		public LocationHistorySensorItem()
		{
			// EventTime is not nullable, so MinValue marks an unset time; the three objects below
			// are created so their getters, SpeedKph, SpeedMph and UnitStatusMessages do not start
			// on null.
			this.eventTime = DateTime.MinValue;
			this.unitStatuses = new UnitStatusCollection();
			this.speed = new Speed();
			this.heading = new Heading();
		}

		/// <summary>
		/// XmlIgnore keeps this selection flag out of XML serialization.
		/// </summary>
		[XmlIgnore]
		public bool IsSelected
		{
			get { return this.isSelected; }
			set
			{
				// The value is stored, validated and announced only when OnPropertyChanging
				// returns true; otherwise the field keeps its old value. The other setters in this
				// class follow the same gate.
				if (this.OnPropertyChanging(this.isSelected, value))
				{
					this.isSelected = value;
					this.OnValidateProperty("IsSelected");

					OnPropertyChanged("IsSelected");
				}
			}
		}

		public long LocationHistoryId
		{
			get { return this.locationHistoryId; }
			set
			{
				if (this.OnPropertyChanging(this.locationHistoryId, value))
				{
					this.locationHistoryId = value;
					this.OnValidateProperty("LocationHistoryId");

					OnPropertyChanged("LocationHistoryId");
				}
			}
		}

		public int UnitId
		{
			get { return this.unitId; }
			set
			{
				// UnitId, Driver1Id, Driver2Id, Address, UnitStatuses, Heading and Speed call
				// OnValidateProperty but, unlike the other setters here, not OnPropertyChanged.
				if (this.OnPropertyChanging(this.unitId, value))
				{
					this.unitId = value;
					this.OnValidateProperty("UnitId");
				}
			}
		}

		public DateTime EventTime
		{
			get { return this.eventTime; }
			set
			{
				if (this.OnPropertyChanging(this.eventTime, value))
				{
					this.eventTime = value;
					this.OnValidateProperty("EventTime");

					this.OnPropertyChanged("EventTime");
				}
			}
		}

		public double FuelValue
		{
			get { return this.fuelValue; }
			set
			{
				if (this.OnPropertyChanging(this.fuelValue, value))
				{
					this.fuelValue = value;
					this.OnValidateProperty("FuelValue");

					OnPropertyChanged("FuelValue");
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

					OnPropertyChanged("Odometer");
				}
			}
		}

		/// <summary>
		/// Backed by tachoDriver1Id and also the key the Driver property uses for its lookup.
		/// </summary>
		public int Driver1Id
		{
			get { return this.tachoDriver1Id; }
			set
			{
				if (this.OnPropertyChanging(this.tachoDriver1Id, value))
				{
					this.tachoDriver1Id = value;
					this.OnValidateProperty("Driver1Id");
				}
			}
		}

		public int Driver2Id
		{
			get { return this.tachoDriver2Id; }
			set
			{
				if (this.OnPropertyChanging(this.tachoDriver2Id, value))
				{
					this.tachoDriver2Id = value;
					this.OnValidateProperty("Driver2Id");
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

		public double TotalFuelUsed
		{
			get { return this.totalFuelUsed; }
			set
			{
				if (this.OnPropertyChanging(this.totalFuelUsed, value))
				{
					this.totalFuelUsed = value;
					this.OnValidateProperty("TotalFuelUsed");

					OnPropertyChanged("TotalFuelUsed");
				}
			}
		}

		public double? TemperatureSensor1
		{
			get { return this.temperatureSensor1; }
			set
			{
				if (this.OnPropertyChanging(this.temperatureSensor1, value))
				{
					this.temperatureSensor1 = value;
					this.OnValidateProperty("TemperatureSensor1");

					OnPropertyChanged("TemperatureSensor1");
				}
			}
		}

		public double? TemperatureSensor2
		{
			get { return this.temperatureSensor2; }
			set
			{
				if (this.OnPropertyChanging(this.temperatureSensor2, value))
				{
					this.temperatureSensor2 = value;
					this.OnValidateProperty("TemperatureSensor2");

					OnPropertyChanged("TemperatureSensor2");
				}
			}
		}

		public double? TemperatureSensor3
		{
			get { return this.temperatureSensor3; }
			set
			{
				if (this.OnPropertyChanging(this.temperatureSensor3, value))
				{
					this.temperatureSensor3 = value;
					this.OnValidateProperty("TemperatureSensor3");

					OnPropertyChanged("TemperatureSensor3");
				}
			}
		}

		public double? TemperatureSensor4
		{
			get { return this.temperatureSensor4; }
			set
			{
				if (this.OnPropertyChanging(this.temperatureSensor4, value))
				{
					this.temperatureSensor4 = value;
					this.OnValidateProperty("TemperatureSensor4");
					OnPropertyChanged("TemperatureSensor4");
				}
			}
		}

		public GeoPoint GeoPoint
		{
			get { return this.geoPoint; }
			set
			{
				if (this.OnPropertyChanging(this.geoPoint, value))
				{
					this.geoPoint = value;
					this.OnValidateProperty("GeoPoint");

					this.OnPropertyChanged("GeoPoint");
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

		public Speed Speed
		{
			get { return this.speed; }
			set
			{
				// Replacing Speed changes what SpeedKph and SpeedMph return, yet this setter
				// raises no change notification for either.
				if (this.OnPropertyChanging(this.speed, value))
				{
					this.speed = value;
					this.OnValidateProperty("Speed");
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

		/// <summary>
		/// Read-only pass-through to the Speed object; having no setter, XmlSerializer skips it, as
		/// it does SpeedMph.
		/// </summary>
		public double SpeedKph
		{
			get { return this.speed.Kph; }
		}

		public double SpeedMph
		{
			get { return this.speed.Mph; }
		}

		public double RpmValue
		{
			get { return this.rpmValue; }
			set
			{
				if (this.OnPropertyChanging(this.rpmValue, value))
				{
					this.rpmValue = value;
					this.OnValidateProperty("RpmValue");

					OnPropertyChanged("RpmValue");
				}
			}
		}

		/// <summary>
		/// XmlIgnore because the value is computed from UTCTime, not stored.
		/// </summary>
		[XmlIgnore]
		public DateTime? EventTimeLocal
		{
            get
            {
				// With no UTCTime the result is null, and ToLocalToolTip then shows N/A.
				if (!this.uTCTime.HasValue)
				{
					return null;
				}

				// ToLocalTime uses the machine's time zone, not TimeZoneOffSet; a value whose Kind
				// is Local comes back unchanged, and Unspecified is treated as UTC.
				return this.uTCTime.Value.ToLocalTime();
            }
		}

		/// <summary>
		/// Three parts separated by blank lines: EventTime as stored, with no conversion, then the
		/// address lines, then speed in mph.
		/// </summary>
		public string ToToolTip()
		{
			string toolTip = "";

			toolTip = "Date: " + this.EventTime.ToString();
			toolTip += System.Environment.NewLine + System.Environment.NewLine;
			toolTip += this.Address.ToMultiLineString + System.Environment.NewLine + System.Environment.NewLine;
			toolTip += "Speed: " + this.Speed.Mph.ToString();

			return toolTip;
		}
		
		/// <summary>
		/// Same layout as ToToolTip, but the date comes from EventTimeLocal, which derives from
		/// UTCTime rather than EventTime.
		/// </summary>
		public string ToLocalToolTip()
        {
			string toolTip = "";

			if (!this.EventTimeLocal.HasValue)
			{
				toolTip = "Date: " + "N/A";
			}
			else
			{
				toolTip = "Date: " + this.EventTimeLocal.ToString();
			}
			toolTip += System.Environment.NewLine + System.Environment.NewLine;
			toolTip += this.Address.ToMultiLineString + System.Environment.NewLine + System.Environment.NewLine;
			toolTip += "Speed: " + this.Speed.Mph.ToString();

			return toolTip;
		}

		/// <summary>
		/// Keeps the statuses whose type appears in unitStatusTypesLookup, in collection order, and
		/// joins their messages with commas; yields an empty string when none match.
		/// </summary>
		[XmlIgnore]
		public string UnitStatusMessages
		{
			get
			{
				string message = "";

				List<UnitStatus> filteredStatuses = this.unitStatuses.Where(status => unitStatusTypesLookup.Contains(status.Status)).ToList();

				if (filteredStatuses.Count > 0) 
				{
					message = FilteredStatusString(filteredStatuses, ",");
				}

				return message;
			}
		}

		/// <summary>
		/// Appends each message plus a comma, drops the final comma, then replaces every comma with
		/// the separator, so commas inside messages are replaced too. Example with separator "; ":
		/// messages Idling and Powered give "Idling,Powered,", then "Idling,Powered", then "Idling;
		/// Powered". With "," as the separator, as UnitStatusMessages passes, the replace changes
		/// nothing.
		/// </summary>
		private string FilteredStatusString(List<UnitStatus> statuses, string seperator)
		{
			string message = "";

			foreach (UnitStatus status in statuses)
			{
				message += status.Message + ",";
			}

			// Keeps Remove from running on an empty string, where Length - 1 would be -1 and
			// Remove would throw.
			if (!string.IsNullOrEmpty(message))
			{
				message = message.Remove(message.Length - 1);
				message = message.Replace(",", seperator);
			}

			return message;
		}

		/// <summary>
		/// XmlIgnore because the driver is looked up, not stored with the item.
		/// </summary>
		[XmlIgnore]
		public Driver Driver
		{
			get
			{
				// Looked up only on first read and then cached; changing Driver1Id afterwards does
				// not refresh it.
				if (this.driver == null)
				{
					this.driver = ClientDataCache.GetDriver(this.Driver1Id);

					// With no match, a Driver named "No card" is created and cached, so later
					// reads do not repeat the lookup.
					if (this.driver == null)
					{
						this.driver = new Driver
						{
							DriverName = "No card"
						};
					}
				}

				return this.driver;
			}
		}	
	}
}
