/*
 * Records one geofence breach: the location and unit, two history record ids, when it happened, an
 * integer direction and an integer turnaround time. Setters follow the guarded change pattern, and
 * the constructor zeroes every number and stamps the breach time with the local clock.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
	public class GeofenceBreachHistory : CompanyDataObject
	{
		private long locationId;
		private long unitId;
		private long locationHistoryId;
		/// <summary>
		/// Not nullable, so every breach carries a time; without an explicit value it keeps the
		/// constructor's stamp.
		/// </summary>
		private DateTime breachDateTime;
		/// <summary>
		/// A plain int with no enum here; the constructor starts it at 0.
		/// </summary>
		private int direction;
		private long crossInHistoryId;
		/// <summary>
		/// An int here, whereas GeofenceBreachNotification keeps its turnaround time as a long.
		/// </summary>
		private int turnaroundTime;




		#region Properties

		public long LocationId
		{
			get { return locationId; }
			set
			{
				if (this.OnPropertyChanging(locationId, value))
				{
					locationId = value;
					this.OnValidateProperty("LocationId");
					this.OnPropertyChanged("LocationId");
				}
			}
		}

		public long UnitId
		{
			get { return unitId; }
			set
			{
				if (this.OnPropertyChanging(unitId, value))
				{
					unitId = value;
					this.OnValidateProperty("UnitId");
					this.OnPropertyChanged("UnitId");
				}
			}
		}

		public long LocationHistoryId
		{
			get { return locationHistoryId; }
			set
			{
				if (this.OnPropertyChanging(locationHistoryId, value))
				{
					locationHistoryId = value;
					this.OnValidateProperty("LocationHistoryId");
					this.OnPropertyChanged("LocationHistoryId");
				}
			}
		}

		public DateTime BreachDateTime
		{
			get { return breachDateTime; }
			set
			{
				if (this.OnPropertyChanging(breachDateTime, value))
				{
					breachDateTime = value;
					this.OnValidateProperty("BreachDateTime");
					this.OnPropertyChanged("BreachDateTime");
				}
			}
		}

		public int Direction
		{
			get { return direction; }
			set
			{
				if (this.OnPropertyChanging(direction, value))
				{
					direction = value;
					this.OnValidateProperty("Direction");
					this.OnPropertyChanged("Direction");
				}
			}
		}

		public long CrossInHistoryId
		{
			get { return crossInHistoryId; }
			set
			{
				if (this.OnPropertyChanging(crossInHistoryId, value))
				{
					crossInHistoryId = value;
					this.OnValidateProperty("CrossInHistoryId");
					this.OnPropertyChanged("CrossInHistoryId");
				}
			}
		}

		public int TurnaroundTime
		{
			get { return turnaroundTime; }
			set
			{
				if (this.OnPropertyChanging(turnaroundTime, value))
				{
					turnaroundTime = value;
					this.OnValidateProperty("TurnaroundTime");
					this.OnPropertyChanged("TurnaroundTime");
				}
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// No base constructor is named, so C# runs the parameterless CompanyDataObject constructor
		/// before these assignments.
		/// </summary>
		public GeofenceBreachHistory()
		{
			locationId = 0;
			unitId = 0;
			locationHistoryId = 0;
         // DateTime.Now is local time at construction, not UTC, and stays unless a caller
         // overwrites BreachDateTime.
         breachDateTime = DateTime.Now;
			direction = 0;
			crossInHistoryId = 0;
			turnaroundTime = 0;
		}
		#endregion
	}
}
