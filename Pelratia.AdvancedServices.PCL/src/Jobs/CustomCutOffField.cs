/*
 * Models one cut-off entry, linked to a parent cut-off by CutOffId, holding a field value, a
 * cut-off time and a day adjustment; a collection type groups these entries. Setters check,
 * validate and then notify. Clone rebuilds an instance property by property inside BeginInitialize
 * and EndInitialize.
 */
using System;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	public class CustomCutOffField : DataObject, ICloneable
	{
		#region Declarations

		private long cutOffId;
		public long CutOffId
		{
			get { return cutOffId; }
			set
			{
				if (OnPropertyChanging(cutOffId, value))
				{
					cutOffId = value;
					OnValidateProperty("CutOffId");
					OnPropertyChanged("CutOffId");
				}
			}
		}

		private string fieldValue;
		public string FieldValue
		{
			get { return fieldValue; }
			set
			{
				if (OnPropertyChanging(fieldValue, value))
				{
					fieldValue = value;
					OnValidateProperty("FieldValue");
					OnPropertyChanged("FieldValue");
				}
			}
		}
		
		private DateTime cutOffTime;
		public DateTime CutOffTime
		{
			get { return cutOffTime; }
			set
			{
				if (OnPropertyChanging(cutOffTime, value))
				{
					cutOffTime = value;
					OnValidateProperty("CutOffTime");
					OnPropertyChanged("CutOffTime");
					// A second change event is raised under the name "DisplayTime", so anything
					// bound to that name refreshes whenever the time changes.
					OnPropertyChanged("DisplayTime");
				}
			}
		}

		private int adjustmentDays;
		public int AdjustmentDays
		{
			get { return adjustmentDays; }
			set
			{
				if (OnPropertyChanging(adjustmentDays, value))
				{
					adjustmentDays = value;
					OnValidateProperty("AdjustmentDays");
					OnPropertyChanged("AdjustmentDays");
				}
			}
		}
		
		#endregion

		#region Constructors

		/// <summary>
		/// CutOffTime goes through its setter, so its checks and events run. It is set to today's
		/// date with the time cut to midnight; for example, a call at 14:30 stores 00:00 of the
		/// same day. adjustmentDays is written to the field directly as 0.
		/// </summary>
		public CustomCutOffField()
			: base()
		{
			this.CutOffTime = DateTime.Now.Date;
			this.adjustmentDays = 0;
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// The constructor's default of today is overwritten by the source's time. Id is copied
		/// too, so the clone carries the same Id as the original. All values are assigned through
		/// the public setters.
		/// </summary>
		public object Clone() 
		{		
			CustomCutOffField clone = new CustomCutOffField();
			clone.BeginInitialize();
			clone.Id = this.Id;
			clone.CutOffId = this.cutOffId;
			clone.FieldValue = this.fieldValue;
			clone.CutOffTime = this.cutOffTime;
			clone.AdjustmentDays = this.adjustmentDays;
			clone.EndInitialize();
			return clone;
		}

		#endregion
	}

	/// <summary>
	/// Adds no members beyond BaseObjectCollection.
	/// </summary>
	public class CustomCutOffFieldCollection : BaseObjectCollection<CustomCutOffField>
	{
		#region Constructors

		public CustomCutOffFieldCollection()
			: base()
		{
		}

		#endregion
	}
}
