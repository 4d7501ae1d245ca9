/*
 * Flat position record for one vehicle: registration, coordinate, address parts, last report time,
 * status and speed, the latter two kept as text. The constructor gives every string an empty
 * value, the coordinate a new object and the time DateTime.MinValue, so nothing reads as null
 * until a setter assigns null. Each setter stores its value only when OnPropertyChanging returns
 * true and then calls OnValidateProperty; none calls OnPropertyChanged.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// This class is used for GetLastPositionReportPoints(); 
	/// </summary>
	public class Point : BaseObject
	{
		private string vehicleRegistration;
		private Coordinate coordinate;
		private string street;
		private string townPart;
		private string town;
		private string region;
		private string country;
		private string postcode;
		private DateTime lastReportedTime;
		private string status;
		/// <summary>
		/// Speed is text here, unlike the Speed objects of the location history types, so its unit
		/// and format are whatever the caller wrote.
		/// </summary>
		private string speed;

		/// <summary>
		/// Fields are assigned directly, bypassing the setters, so construction makes no
		/// OnPropertyChanging or validation calls.
		/// </summary>
		public Point()
		{
			this.vehicleRegistration = "";
			this.coordinate = new Coordinate();
			this.street = "";
			this.townPart = "";
			this.town = "";
			this.region = "";
			this.country = "";
			this.postcode = "";
			// The field is not nullable, so MinValue marks a time that has not been set.
			this.lastReportedTime = DateTime.MinValue;
			this.status = "";
			this.speed = "";
		}

		public string VehicleRegistration
		{
			get { return this.vehicleRegistration; }
			set
			{
				if (this.OnPropertyChanging(this.vehicleRegistration, value))
				{
					this.vehicleRegistration = value;
					this.OnValidateProperty("VehicleRegistration");
				}
			}
		}

		public Coordinate Coordinate
		{
			get { return this.coordinate; }
			set
			{
				if (this.OnPropertyChanging(this.coordinate, value))
				{
					this.coordinate = value;
					this.OnValidateProperty("Coordinate");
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


		public string TownPart
		{
			get { return this.townPart; }
			set
			{
				if (this.OnPropertyChanging(this.townPart, value))
				{
					this.townPart = value;
					this.OnValidateProperty("TownPart");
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

		public DateTime LastReportedTime
		{
			get { return this.lastReportedTime; }
			set
			{
				if (this.OnPropertyChanging(this.lastReportedTime, value))
				{
					this.lastReportedTime = value;
					this.OnValidateProperty("LastReportedTime");
				}
			}
		}

		public string Status
		{
			get { return this.status; }
			set
			{
				if (this.OnPropertyChanging(this.status, value))
				{
					this.status = value;
					this.OnValidateProperty("Status");
				}
			}
		}

		public string Speed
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
	}
}
