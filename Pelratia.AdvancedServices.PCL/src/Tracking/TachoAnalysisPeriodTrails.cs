/*
 * Describes one vehicle trail by its start and end location-history ids, its vehicle id and
 * registration, its start and end times and its start and end addresses. The times are stored raw
 * and also offered converted through ToLocalTime. Only the two address setters go through the base
 * class change and validation hooks; every other setter assigns directly.
 */
using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Tracking
{
	public class TachoAnalysisPeriodTrails : CompanyDataObject
	{
		private long locationHistoryStartId;
		private long locationHistoryEndId;
		private long vehicleId;
		private string vehicleReg;
		private DateTime startTime;
		private DateTime endTime;
		private Address startAddress = new Address();
		private Address endAddress = new Address();

		public long LocationHistoryStartId
		{
			get
			{
				return locationHistoryStartId;
			}
			set
			{
				locationHistoryStartId = value;
			}
		}
		
		public long LocationHistoryEndId
		{
			get
			{
				return locationHistoryEndId;
			}
			set
			{
				locationHistoryEndId = value;
			}
		}
		
		public long VehicleId
		{
			get
			{
				return vehicleId;
			}
			set
			{
				vehicleId = value;
			}
		}
		
		public string VehicleReg
		{
			get
			{
				return vehicleReg;
			}
			set
			{
				vehicleReg = value;
			}
		}
		
		public DateTime StartTime
		{
			get
			{
				return startTime;
			}
			set
			{
				startTime = value;
			}
		}
		
		public DateTime StartTimeLocalTime
		{
			get
			{
				// The same conversion rule applies as for StartTimeLocalTime: Unspecified kind is
				// treated as UTC, and Local kind is returned unchanged.
				return startTime.ToLocalTime();
			}
		}
		
		public DateTime EndTime
		{
			get
			{
				return endTime;
			}
			set
			{
				endTime = value;
			}
		}
		
		public DateTime EndTimeLocalTime
		{
			get
			{
				return endTime.ToLocalTime();
			}
		}
		
		public Address StartAddress
		{
			get
			{
				return startAddress;
			}
			set
			{
				// The field is assigned and validated only when OnPropertyChanging returns true,
				// and no change notification is raised afterwards.
				if (OnPropertyChanging(startAddress, value))
				{
					startAddress = value;
					OnValidateProperty("StartAddress");
				}
			}
		}
		
		public Address EndAddress
		{
			get
			{
				return endAddress;
			}
			set
			{
				if (OnPropertyChanging(endAddress, value))
				{
					endAddress = value;
					OnValidateProperty("EndAddress");
				}
			}
		}
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TachoAnalysisPeriodTrails() : base()
		{
			this.locationHistoryStartId = 0L;
			this.locationHistoryEndId = 0L;
			this.vehicleId = 0L;
			this.vehicleReg = "";
			this.startTime = DateTime.Now;
			this.endTime = DateTime.Now;
			// Both address fields are already set where they are declared, and they are replaced
			// here with fresh instances before MarkClean is called.
			this.startAddress = new Address();
			this.endAddress = new Address();
			this.IsNew = true;
			this.MarkClean();
		}
	}
}
