/*
 * Holds one summary row that links a day stamp and a daily count to a mobile user's id and name,
 * with change tracking through the BaseObject hooks. Every setter follows one order: it passes the
 * old and new value to OnPropertyChanging. Only if that returns true does it store the value, run
 * OnValidateProperty and then raise OnPropertyChanged with the property name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Xml.Schema;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common;

namespace Pelratia.AdvancedServices.Subcontractors
{
	/// <summary>
	/// This is an object for AllocationDailySummary
	/// </summary> 
	public class AllocationDailySummary : BaseObject
	{
		#region Member Variables

		private DateTime dayStamp;
		private int dailyCount;
		private long mobileUserId;
		private string mobileUserName;

		#endregion

		#region Properties

		public DateTime DayStamp
		{
			get { return dayStamp; }
			set
			{
				if (OnPropertyChanging(dayStamp, value))
				{
					dayStamp = value;
					OnValidateProperty("DayStamp");
					OnPropertyChanged("DayStamp");
				}
			}
		}

		public int DailyCount
		{
			get { return dailyCount; }
			set
			{
				if (OnPropertyChanging(dailyCount, value))
				{
					dailyCount = value;
					OnValidateProperty("DailyCount");
					OnPropertyChanged("DailyCount");
				}
			}
		}

		public long MobileUserId
		{
			get { return mobileUserId; }
			set
			{
				if (OnPropertyChanging(mobileUserId, value))
				{
					mobileUserId = value;
					OnValidateProperty("MobileUserId");
					OnPropertyChanged("MobileUserId");
				}
			}
		}

		public string MobileUserName
		{
			get { return mobileUserName; }
			set
			{
				if (OnPropertyChanging(mobileUserName, value))
				{
					mobileUserName = value;
					OnValidateProperty("MobileUserName");
					OnPropertyChanged("MobileUserName");
				}
			}
		}

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public AllocationDailySummary()
		{
			// Only the name is seeded, with an empty string, so it starts non-null; the other
			// fields keep their defaults (DateTime.MinValue and zero).
			mobileUserName = "";
		}
	}
}
