/*
 * Holds one snail-trail point for a vehicle: a vehicle string, an optional time stamp, and a
 * longitude and latitude pair, all on top of CompanyDataObject. Each setter passes the old and new
 * value to OnPropertyChanging. Only when that returns true does it store the value and run
 * OnValidateProperty for that property name.
 */
#region using

using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Tracking
{
	public class RoutePositionSnailTrail : CompanyDataObject
	{
		#region " Fields "
		
		private string vehicle; 
		private Nullable<DateTime> time_Stamp; 
		private double longitude; 
		private double latitude; 

		#endregion		// Fields

		#region " Properties "
		
		public string Vehicle
		{
			get { return this.vehicle; }
			set
			{
				// Validation runs after the new value is stored, so it sees the updated field.
				if (this.OnPropertyChanging(this.vehicle, value))
				{
					this.vehicle = value;
					this.OnValidateProperty("Vehicle");
				}
			}
		}
		
		public Nullable<DateTime> Time_Stamp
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
		
		#endregion		// Properties
		
		#region " Constructors"


		/// <summary>
		/// The defaults are assigned between BeginInitialize and EndInitialize, and MarkClean runs
		/// before EndInitialize. A new point therefore starts with an empty vehicle, no time stamp
		/// and zero coordinates.
		/// </summary>
		public RoutePositionSnailTrail()
		{
			this.BeginInitialize();
			
			this.vehicle		= "";
			this.time_Stamp		= null;
			this.longitude		= 0.00;
			this.latitude		= 0.00;
			
			this.MarkClean();
			this.EndInitialize();
		}
		
		#endregion
	}
}
