/*
 * Holds one audit entry tied to a build details id: who performed an action, when, and a
 * description. Each is exposed through guarded setters that only store, validate and notify when
 * OnPropertyChanging returns true.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{

	public class UnitAudit : Pelratia.AdvancedServices.Core.ObjectModel.DataObject
	{
		private long unitBuildDetailsId;
		private DateTime dateStamp;
		private string performedBy;
		private string description;


		public long UnitBuildDetailsId
		{
			get { return this.unitBuildDetailsId; }
			set
			{
				if (base.OnPropertyChanging(this.unitBuildDetailsId, value))
				{
					this.unitBuildDetailsId = value;
					base.OnValidateProperty("UnitBuildDetailsId");
					base.OnPropertyChanged("UnitBuildDetailsId");
				}
			}
		}

		public DateTime DateStamp
		{
			get { return this.dateStamp; }
			set
			{
				if (base.OnPropertyChanging(this.dateStamp, value))
				{
					this.dateStamp = value;
					base.OnValidateProperty("DateStamp");
					base.OnPropertyChanged("DateStamp");
				}
			}
		}

		public string PerformedBy
		{
			get { return this.performedBy; }
			set
			{
				if (base.OnPropertyChanging(this.performedBy, value))
				{
					this.performedBy = value;
					base.OnValidateProperty("PerformedBy");
					base.OnPropertyChanged("PerformedBy");
				}
			}
		}

		public string Description
		{
			get { return this.description; }
			set
			{
				if (base.OnPropertyChanging(this.description, value))
				{
					this.description = value;
					base.OnValidateProperty("Description");
					base.OnPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		/// Sets fields directly, so construction raises no change notifications. DateStamp starts
		/// at DateTime.MinValue and unitBuildDetailsId stays 0 until assigned.
		/// </summary>
		public UnitAudit()
		{
			this.dateStamp = DateTime.MinValue;
			this.performedBy = "";
			this.description = "";
		}
	}
}
