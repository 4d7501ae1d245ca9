/*
 * Bindable record tying a driver to a load on a given date, together with the manifest, job and
 * stage that the load belongs to.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Drivers
{
	#region DriverAllocation
	
	/// <summary>
	/// Each setter stores a value only when OnPropertyChanging returns true, then validates it and
	/// raises a change under its own property name. No setter affects another property.
	/// </summary>
	public class DriverAllocation : CompanyDataObject
	{
		#region Properties
		
		private string loadId;
		public string LoadId
		{
			get { return loadId; }
			set
			{
				if (OnPropertyChanging(loadId, value))
				{
					loadId = value;
					OnValidateProperty("LoadId");
					OnPropertyChanged("LoadId");
				}
			}
		}

		private DateTime loadDate;
		public DateTime LoadDate
		{
			get { return loadDate; }
			set
			{
				if (OnPropertyChanging(loadDate, value))
				{
					loadDate = value;
					OnValidateProperty("LoadDate");
					OnPropertyChanged("LoadDate");
				}
			}
		}

		private Int64 driverId;
		public Int64 DriverId
		{
			get { return driverId; }
			set
			{
				if (OnPropertyChanging(driverId, value))
				{
					driverId = value;
					OnValidateProperty("DriverId");
					OnPropertyChanged("DriverId");
				}
			}
		}

		private Int64 manifestId;
		public Int64 ManifestId
		{
			get { return manifestId; }
			set
			{
				if (OnPropertyChanging(manifestId, value))
				{
					manifestId = value;
					OnValidateProperty("ManifestId");
					OnPropertyChanged("ManifestId");
				}
			}
		}

		#region StageGuid

		/// <summary>
		/// Stage and job identifiers are kept as plain strings and are not parsed or checked here.
		/// </summary>
		private string stageGuid;
		public string StageGuid
		{
			get { return stageGuid; }
			set
			{
				if (OnPropertyChanging(stageGuid, value))
				{
					stageGuid = value;
					OnValidateProperty("StageGuid");
					OnPropertyChanged("StageGuid");
				}
			}
		}

		#endregion

		#region JobGuid
		
		private string jobGuid;
		public string JobGuid
		{
			get { return jobGuid; }
			set
			{
				if (OnPropertyChanging(jobGuid, value))
				{
					jobGuid = value;
					OnValidateProperty("JobGuid");
					OnPropertyChanged("JobGuid");
				}
			}
		}

		#endregion

		
		#endregion

		#region Constructors

		/// <summary>
		/// Only chains to the base constructor, so strings start null, ids start at zero and
		/// LoadDate starts at DateTime.MinValue.
		/// </summary>
		public DriverAllocation() : base() { }

		
		#endregion
	}
	
	#endregion
}
