using System;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Location history max min.
	/// </summary>
	[DatabaseTable("LocationHistoryMaxMin_V132")]
	public class LocationHistoryMaxMin : TrackingMaxMinBase
	{
		/// <summary>
		/// None of the three properties in this class carries a DatabaseField attribute. How they
		/// reach the "LocationHistoryMaxMin_V132" table is decided outside the members shown here.
		/// </summary>
		private DateTime eventTime;

		/// <summary>
		/// Gets or sets the event time.
		/// </summary>
		/// <value>The event time.</value>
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

		private long locationHistoryId;

		/// <summary>
		/// Gets or sets the location history identifier.
		/// </summary>
		/// <value>The location history identifier.</value>
		public long LocationHistoryId
		{
			get { return this.locationHistoryId; }
			set
			{
				if (this.OnPropertyChanging(this.locationHistoryId, value))
				{
					this.locationHistoryId = value;
					this.OnValidateProperty("LocationHistoryId");
					this.OnPropertyChanged("LocationHistoryId");
				}
			}
		}

		/// <summary>
		/// DriverId ties each max/min row to one driver, so the same location history entry can
		/// appear once per driver.
		/// </summary>
		private long driverId;

		/// <summary>
		/// Gets or sets the driver identifier.
		/// </summary>
		/// <value>The driver identifier.</value>
		public long DriverId
		{
			get { return this.driverId; }
			set
			{
				if (this.OnPropertyChanging(this.driverId, value))
				{
					this.driverId = value;
					this.OnValidateProperty("DriverId");
					this.OnPropertyChanged("DriverId");
				}
			}
		}
	}
	/// <summary>
	/// Location history max min collection.
	/// </summary>
	public class LocationHistoryMaxMinCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<LocationHistoryMaxMin>
	{
	}
}
