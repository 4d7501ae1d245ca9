/*
 * Carries the current driving state for one driver code. It holds the time driven since the last
 * break, the time left to the next break, the current activity as a raw integer, the vehicle
 * registration, a tacho time difference and a per-shift breakdown. TachoDrivingTimes derives from
 * BaseObject, while TachoDrivingPerShift is a plain class with no base class, no change tracking
 * and no constructor. Nothing here converts or formats the integer values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class TachoDrivingTimes : BaseObject
	{
		private string manpack3DriverCode;
		private int drivingTimeSinceLastBreak;
		private int drivingTimeToNextBreak;
		/// <summary>
		/// This is stored as a plain int, not as a TachoEventType, so no event-type display logic
		/// applies to it.
		/// </summary>
		private int currentActivity;
		private string vehicleRegistration;
		private int tachoTimeDifference;
		private List<TachoDrivingPerShift> shiftBreakdown;

		public string Manpack3DriverCode
		{
			get
			{
				return manpack3DriverCode;
			}
			set
			{
				manpack3DriverCode = value;
			}
		}
		
		public int DrivingTimeSinceLastBreak
		{
			get
			{
				return drivingTimeSinceLastBreak;
			}
			set
			{
				drivingTimeSinceLastBreak = value;
			}
		}
		
		public int DrivingTimeToNextBreak
		{
			get
			{
				return drivingTimeToNextBreak;
			}
			set
			{
				drivingTimeToNextBreak = value;
			}
		}
		
		public int CurrentActivity
		{
			get
			{
				return currentActivity;
			}
			set
			{
				currentActivity = value;
			}
		}
		
		public string VehicleRegistration
		{
			get
			{
				return vehicleRegistration;
			}
			set
			{
				vehicleRegistration = value;
			}
		}
		
		public int TachoTimeDifference
		{
			get
			{
				return tachoTimeDifference;
			}
			set
			{
				tachoTimeDifference = value;
			}
		}
		
		public List<TachoDrivingPerShift> ShiftBreakdown
		{
			get
			{
				return shiftBreakdown;
			}
			set
			{
				shiftBreakdown = value;
			}
		}
		

		/// <summary>
		/// Constructor
		/// </summary>
		public TachoDrivingTimes() : base()
		{
			this.manpack3DriverCode = "";
			this.drivingTimeSinceLastBreak = 0;
			this.drivingTimeToNextBreak = 0;
			this.currentActivity = 0;
			this.vehicleRegistration = "";
			this.tachoTimeDifference = 0;
			// The list starts empty rather than null, so the breakdown of a new instance can be
			// enumerated safely.
			this.shiftBreakdown = new List<TachoDrivingPerShift>();
			this.IsNew = true;
			this.MarkClean();
		}
	}
	
	/// <summary>
	/// This class has no constructor, so every field starts at its default: DateTime.MinValue for
	/// the start and zero for each time.
	/// </summary>
	public class TachoDrivingPerShift
	{
		private DateTime shiftStart;
		private int shiftDrivingTime;
		private int shiftWorkingTime;
		private int shiftAvailabilityTime;
		private int shiftBreaksTime;

		public DateTime ShiftStart
		{
			get
			{
				return shiftStart;
			}
			set
			{
				shiftStart = value;
			}
		}
		
		public int ShiftDrivingTime
		{
			get
			{
				return shiftDrivingTime;
			}
			set
			{
				shiftDrivingTime = value;
			}
		}
		
		public int ShiftWorkingTime
		{
			get
			{
				return shiftWorkingTime;
			}
			set
			{
				shiftWorkingTime = value;
			}
		}
		
		public int ShiftAvailabilityTime
		{
			get
			{
				return shiftAvailabilityTime;
			}
			set
			{
				shiftAvailabilityTime = value;
			}
		}
		
		public int ShiftBreaksTime
		{
			get
			{
				return shiftBreaksTime;
			}
			set
			{
				shiftBreaksTime = value;
			}
		}
	}
}
