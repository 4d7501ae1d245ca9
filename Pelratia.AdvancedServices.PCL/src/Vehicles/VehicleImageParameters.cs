/*
 * Holds filter criteria for querying vehicle images: a registration range and a date range, each
 * with an operator choosing how the range applies. Unlike the other data objects, the setters skip
 * the change check and validation. They raise a change notification on every assignment, even when
 * the value is unchanged. The defaults cover the whole of today with both operators set to None.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Vehicles
{
	public class VehicleImageParameters : CompanyDataObject, ICloneable
	{
		private StringOperators vehicleRangeMethod;
		private string fromVehicle;
		private string toVehicle;
		private DateOperators dateRangeMethod;
		private DateTime fromDate;
		private DateTime toDate;

		public StringOperators VehicleRangeMethod
		{
			get
			{ return vehicleRangeMethod; }
			set
			{
				vehicleRangeMethod = value;
				OnPropertyChanged("VehicleRangeMethod");
			}
		}

		public string FromVehicle
		{
			get
			{ return fromVehicle; }
			set
			{
				fromVehicle = value;
				OnPropertyChanged("FromVehicle");
			}
		}

		public string ToVehicle
		{
			get
			{ return toVehicle; }
			set
			{
				toVehicle = value;
				OnPropertyChanged("ToVehicle");
			}
		}

		public DateOperators DateRangeMethod
		{
			get
			{ return dateRangeMethod; }
			set
			{
				dateRangeMethod = value;
				OnPropertyChanged("DateRangeMethod");
			}
		}

		public DateTime FromDate
		{
			get
			{ return fromDate; }
			set
			{
				fromDate = value;
				OnPropertyChanged("FromDate");
			}
		}

		public DateTime ToDate
		{
			get
			{ return toDate; }
			set
			{
				toDate = value;
				OnPropertyChanged("ToDate");
			}
		}

		public VehicleImageParameters()
		{
			vehicleRangeMethod = StringOperators.None;
			fromVehicle = string.Empty;
			toVehicle = string.Empty;
			dateRangeMethod = DateOperators.None;
			// For example, created at 14:30 on a day, FromDate is that day at 00:00:00 and ToDate
			// is the same day at 23:59:59.
			fromDate = DateTime.Now.Date;
			toDate = DateTime.Now.Date.Add(new TimeSpan(23, 59, 59));
		}

		/// <summary>
		/// Gives a shallow copy. The fields declared here are enums, DateTimes and strings, so
		/// editing the copy leaves the original unchanged, but any reference held by the base class
		/// is shared.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
