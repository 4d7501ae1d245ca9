using System;
using System.Data;

using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Location history fuel level.
	/// </summary>
	[DatabaseTable("LocationHistoryFuelLevel")]
	public class LocationHistoryFuelLevel : BaseObject
	{
		/// <summary>
		/// This class derives from BaseObject, not DataObject, and keeps its own Id column.
		/// </summary>
		private long id;

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		[DatabaseField("Id", DbType.Int64)]
		public long Id
		{
			get { return id; }
			set
			{
				if (this.OnPropertyChanging(this.id, value))
				{
					this.id = value;
					this.OnValidateProperty("Id");
					this.OnPropertyChanged("Id");
				}
			}
		}

		private DateTime eventTime;

		/// <summary>
		/// Gets or sets the event time.
		/// </summary>
		/// <value>The event time.</value>
		[DatabaseField("EventTime", DbType.DateTime)]
		public DateTime EventTime
		{
			get { return eventTime; }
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

		private double fuelLevel;

		/// <summary>
		/// Gets or sets the fuel level.
		/// </summary>
		/// <value>The fuel level.</value>
        [DatabaseField("FuelLevel", DbType.Double)]
		public double FuelLevel
		{
			get { return fuelLevel; }
			set
			{
				if (this.OnPropertyChanging(this.fuelLevel, value))
				{
					this.fuelLevel = value;
					this.OnValidateProperty("FuelLevel");
					this.OnPropertyChanged("FuelLevel");
				}
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Pelratia.AdvancedServices.Tracking.LocationHistoryFuelLevel"/> class.
		/// </summary>
		public LocationHistoryFuelLevel()
			: base()
		{
			// The constructor assigns the field directly, bypassing the setter. Construction
			// therefore raises no change, validation or property-changed call for EventTime.
			this.eventTime = DateTime.MinValue;
		}
	}

	/// <summary>
	/// Location history fuel level collection.
	/// </summary>
	public class LocationHistoryFuelLevelCollection : BaseObjectCollection<LocationHistoryFuelLevel>
	{
	}
}
