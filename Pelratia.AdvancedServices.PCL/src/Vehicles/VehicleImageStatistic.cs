/*
 * Holds a count of images against a registration and a nullable day, with setters that run the
 * base class's change check, validation and notification. The constructor sets only registration,
 * so DayCaptured starts null and ImageCount starts at zero.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
	public class VehicleImageStatistic : CompanyDataObject
	{
		private string registration;
		private DateTime? dayCaptured;
		private int imageCount;

		public string Registration
		{
			get{ return registration;}
			set
			{
				if (OnPropertyChanging(registration, value))
				{
					registration = value;
					OnValidateProperty("Registration");
					OnPropertyChanged("Registration");
				}
			}
		}

		public DateTime? DayCaptured
		{
			get { return dayCaptured; }
			set
			{
				if (OnPropertyChanging(dayCaptured, value))
				{
					dayCaptured = value;
					OnValidateProperty("DayCaptured");
					OnPropertyChanged("DayCaptured");
				}
			}
		}

		public int ImageCount
		{
			get { return imageCount; }
			set
			{
				if (OnPropertyChanging(imageCount, value))
				{
					imageCount = value;
					OnValidateProperty("ImageCount");
					OnPropertyChanged("ImageCount");
				}
			}
		}

		public VehicleImageStatistic()
		{
			registration = string.Empty;
		}
	}
}
