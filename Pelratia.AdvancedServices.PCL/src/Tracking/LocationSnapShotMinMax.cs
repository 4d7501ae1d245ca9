using System;

using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// A LocationHistoryMinMax class is used to store snapshot positional data between an 
	/// interval.  The client can then update its current vehicle snapshot based on this data.
	/// </summary>
	public class LocationSnapShotMinMax : TrackingMaxMinBase
	{
		private DateTime? slotTime;

		public LocationSnapShotMinMax()
		{
			// Explicitly null, which is also the default for a nullable field.
			this.slotTime = null;
		}

		public DateTime? SlotTime
		{
			get { return this.slotTime; }
			set
			{
				// Store, validate and notify happen only when OnPropertyChanging accepts the
				// value.
				if (this.OnPropertyChanging(this.slotTime, value))
				{
					this.slotTime = value;
					this.OnValidateProperty("SlotTime");

					OnPropertyChanged("SlotTime");
				}
			}
		}
	}
}
