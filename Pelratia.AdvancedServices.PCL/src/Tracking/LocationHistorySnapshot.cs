using System;
using System.Xml.Serialization;

using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// A basic date time based snapshot of a location history. One should be produced for each time slot in a requested time range.
	/// </summary>
	public class LocationHistorySnapshot : CompanyDataObject
	{
		private DateTime? slotTime;
		private LocationHistory locationHistory;

		public DateTime? SlotTime
		{
			get { return this.slotTime; }
			set
			{
				if (this.OnPropertyChanging(this.slotTime, value))
				{
					this.slotTime = value;
					// Validation runs on the stored value before listeners are notified; nothing
					// changes if OnPropertyChanging rejects it.
					this.OnValidateProperty("SlotTime");

					OnPropertyChanged("SlotTime");
				}
			}
		}

		public LocationHistory LocationHistory
		{
			get { return this.locationHistory; }
			set
			{
				if (this.OnPropertyChanging(this.locationHistory, value))
				{
					this.locationHistory = value;
					this.OnValidateProperty("LocationHistory");

					OnPropertyChanged("LocationHistory");
				}
			}
		}

		/// <summary>
		/// A new snapshot holds an empty LocationHistory rather than null, though the setter still
		/// accepts null.
		/// </summary>
		public LocationHistorySnapshot()
		{
			this.locationHistory = new LocationHistory();
		}
	}
}
