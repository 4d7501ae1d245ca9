/*
 * Records a charging entry for one unit in one period: the unit, entry type, country, data usage
 * and the period packed as a year-and-month integer. Setting Period also fills PeriodAsString with
 * a month-name label, but only while that label is still null. The other setters store their value
 * only when OnPropertyChanging returns true and then validate it.
 */
using System.Collections.Generic;

using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Define the NavteqCharging class.
	/// </summary>
	public class NavteqCharging : CompanyDataObject
	{
		private int currentDateInt;
		private int period;

		// Long: Matches dbo.Unit.UnitId type
		private long unitId;
		private ChargingEntryType chargingType;

		private string country;

		private int gprsDataUsage;

		/// <summary>
		/// Indexed by month minus one, so month 1 maps to index 0.
		/// </summary>
		private List<string> months = new List<string>() { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

		private string periodAsString;

		public NavteqCharging()
		{
			this.country = "";

			// Packs the current year and month as year times 100 plus month, a six-digit yyyymm
			// value for four-digit years.
			currentDateInt = (System.DateTime.Now.Year * 100) + System.DateTime.Now.Month;
			chargingType = ChargingEntryType.None;
		}

		public int Period
		{
			get { return this.period; }
			set
			{
				if (this.OnPropertyChanging(this.period, value))
				{
					this.period = value;
					this.OnValidateProperty("Period");
				}

				// Runs even when OnPropertyChanging rejected the value, and only while the label
				// is null; later Period changes keep the first label.
				if (this.PeriodAsString == null)
				{
					// Inserting "|" after the fourth digit splits the value into year and month,
					// so a value of the form yyyy03 becomes yyyy and 3, giving "March yyyy". Fewer
					// than four digits make Insert throw, and a month outside 1 to 12 makes the
					// months lookup throw.
					string[] splitTime = this.period.ToString().Insert(4, "|").Split('|');
					int year = int.Parse(splitTime[0]);
					int month = int.Parse(splitTime[1]);
					this.PeriodAsString = string.Format("{0} {1}", months[(month - 1)], year);
				}
			}
		}

		public long UnitId
		{
			get { return this.unitId; }
			set
			{
				if (this.OnPropertyChanging(this.unitId, value))
				{
					this.unitId = value;
					this.OnValidateProperty("UnitId");
				}
			}
		}

		public ChargingEntryType ChargingType
		{
			get { return this.chargingType; }
			set
			{
				if (this.OnPropertyChanging(this.chargingType, value))
				{
					this.chargingType = value;
					this.OnValidateProperty("ChargingType");

					this.OnPropertyChanged("ChargingType");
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

		public int GprsDataUsage
		{
			get { return this.gprsDataUsage; }
			set
			{
				if (this.OnPropertyChanging(this.gprsDataUsage, value))
				{
					this.gprsDataUsage = value;
					this.OnValidateProperty("GprsDataUsage");
				}
			}
		}

		/// <summary>
		/// The setter skips OnPropertyChanging and validation and only raises OnPropertyChanged.
		/// </summary>
		public string PeriodAsString
		{
			get { return periodAsString; }
			set

			{
				periodAsString = value;
				this.OnPropertyChanged("PeriodAsString");
			}
		}

	}
}
