/*
 * Holds one reported vehicle position: coordinates, speed, heading, odometer, three nullable
 * timestamps, ignition and idling values as integers, engine RPM, a reason and address parts. The
 * constructor writes its defaults between BeginInitialize and EndInitialize, calling MarkClean as
 * the last step before EndInitialize. Each setter writes its field only when OnPropertyChanging
 * returns true and then calls OnValidateProperty; none of them calls OnPropertyChanged.
 */
using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices;
using Pelratia.Base.Spatial;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Facilitates communiation between the client and the ExternalStatusService.
	/// </summary>
	public class RoutePosition : CompanyDataObject
	{
		private int cybit_Id;
		private string vehicle;
		private DateTime? time_Stamp;
		private double longitude;
		private double latitude;
		private string postcode;
		private int speed;
		private int heading;
		private double odometer;
		private DateTime? cybitDateTime;
		private DateTime? ourDateTime;
		private int ignition;
		private int idling;
		private int idlingOld;
		private string reason;
		private string street;
		private string town_Part;
		private string town;
		private string region;
		private string country;
		private double rpm;

		/// <summary>
		/// Initializes a new instance of the <see cref="RoutePosition"/> class.
		/// </summary>
		public RoutePosition()
		{
			// Opens the initialization phase before any default is written; the defaults go
			// straight to fields, not through the setters.
			this.BeginInitialize();


			cybit_Id = 	0;
			vehicle = "";
			time_Stamp = null;
			// Both coordinates default to 0, so an unset position reads the same as a real point
			// at latitude 0, longitude 0.
			longitude = 0;
			latitude = 0;
			postcode = "";
			// Speed and heading are plain integers here rather than the Speed and Heading types
			// used by the location history classes.
			speed = 0;
			heading = 0;
			odometer = 0;
			cybitDateTime = null;
			ourDateTime = null;
			// Ignition and both idling values are integers defaulting to 0; this class gives them
			// no meaning beyond the stored number.
			ignition = 0;
			idling = 0;
			idlingOld = 0;
			// Every string field gets an empty string except reason, which is never assigned here
			// and so starts null.
			street = "";
			town_Part = "";
			town = "";
			region = "";
			country = "";
			rpm = 0;
			
			// Comes after the last default and before EndInitialize; a default moved below this
			// call would be written after it.
			this.MarkClean();
			this.EndInitialize();
		}

		public int Cybit_Id
		{
			get { return this.cybit_Id; }
			set
			{
				if (this.OnPropertyChanging(this.cybit_Id, value))
				{
					this.cybit_Id = value;
					this.OnValidateProperty("Cybit_Id");
				}
			}
		}

		public string Vehicle
		{
			get { return this.vehicle; }
			set
			{
				if (this.OnPropertyChanging(this.vehicle, value))
				{
					this.vehicle = value;
					this.OnValidateProperty("Vehicle");
				}
			}
		}

		/// <summary>
		/// One of three nullable timestamps in this class; null means no time was set, and the
		/// setter accepts null.
		/// </summary>
		public DateTime? Time_Stamp
		{
			get { return this.time_Stamp; }
			set
			{
				if (this.OnPropertyChanging(this.time_Stamp, value))
				{
					this.time_Stamp = value;
					this.OnValidateProperty("Time_Stamp");
				}
			}
		}

		public double Longitude
		{
			get { return this.longitude; }
			set
			{
				if (this.OnPropertyChanging(this.longitude, value))
				{
					this.longitude = value;
					this.OnValidateProperty("Longitude");
				}
			}
		}

		public double Latitude
		{
			get { return this.latitude; }
			set
			{
				if (this.OnPropertyChanging(this.latitude, value))
				{
					this.latitude = value;
					this.OnValidateProperty("Latitude");
				}
			}
		}

		public string Postcode
		{
			get { return this.postcode; }
			set
			{
				if (this.OnPropertyChanging(this.postcode, value))
				{
					this.postcode = value;
					this.OnValidateProperty("Postcode");
				}
			}
		}

		public int Speed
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

		public int Heading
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

		public DateTime? CybitDateTime
		{
			get { return this.cybitDateTime; }
			set
			{
				if (this.OnPropertyChanging(this.cybitDateTime, value))
				{
					this.cybitDateTime = value;
					this.OnValidateProperty("CybitDateTime");
				}
			}
		}

		public DateTime? OurDateTime
		{
			get { return this.ourDateTime; }
			set
			{
				if (this.OnPropertyChanging(this.ourDateTime, value))
				{
					this.ourDateTime = value;
					this.OnValidateProperty("OurDateTime");
				}
			}
		}

		public int Ignition
		{
			get { return this.ignition; }
			set
			{
				if (this.OnPropertyChanging(this.ignition, value))
				{
					this.ignition = value;
					this.OnValidateProperty("Ignition");
				}
			}
		}

		public int Idling
		{
			get { return this.idling; }
			set
			{
				if (this.OnPropertyChanging(this.idling, value))
				{
					this.idling = value;
					this.OnValidateProperty("Idling");
				}
			}
		}

		/// <summary>
		/// Kept beside Idling as a separate integer; nothing here updates one from the other.
		/// </summary>
		public int IdlingOld
		{
			get { return this.idlingOld; }
			set
			{
				if (this.OnPropertyChanging(this.idlingOld, value))
				{
					this.idlingOld = value;
					this.OnValidateProperty("IdlingOld");
				}
			}
		}

		/// <summary>
		/// Starts null, so readers must allow for null here although the other strings start empty.
		/// </summary>
		public string Reason
		{
			get { return this.reason; }
			set
			{
				if (this.OnPropertyChanging(this.reason, value))
				{
					this.reason = value;
					this.OnValidateProperty("Reason");
				}
			}
		}

		public string Street
		{
			get { return this.street; }
			set
			{
				if (this.OnPropertyChanging(this.street, value))
				{
					this.street = value;
					this.OnValidateProperty("Street");
				}
			}
		}

		public string Town_Part
		{
			get { return this.town_Part; }
			set
			{
				if (this.OnPropertyChanging(this.town_Part, value))
				{
					this.town_Part = value;
					this.OnValidateProperty("Town_Part");
				}
			}
		}

		public string Town
		{
			get { return this.town; }
			set
			{
				if (this.OnPropertyChanging(this.town, value))
				{
					this.town = value;
					this.OnValidateProperty("Town");
				}
			}
		}

		public string Region
		{
			get { return this.region; }
			set
			{
				if (this.OnPropertyChanging(this.region, value))
				{
					this.region = value;
					this.OnValidateProperty("Region");
				}
			}
		}

		public string Country
		{
			get { return this.country; }
			set
			{
				if (this.OnPropertyChanging(this.country, value))
				{
					this.country = value;
					this.OnValidateProperty("Country");
				}
			}
		}

		/// <summary>
		/// RPM is a double, while speed and heading are integers.
		/// </summary>
		public double RPM
		{
			get { return this.rpm; }
			set
			{
				if (this.OnPropertyChanging(this.rpm, value))
				{
					this.rpm = value;
					this.OnValidateProperty("RPM");
				}
			}
		}
	}
}
