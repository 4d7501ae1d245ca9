/*
 * Configures one breach notification for a location: a description, a reporting group, event ids
 * for inward and outward crossings and for turnaround, a turnaround time and a unit. Setters
 * follow the guarded change pattern. Clone builds a copy by writing fields directly between
 * BeginInitialize and EndInitialize. InitializeBusinessRules registers two checks: a description
 * is always required, and a turnaround time is required only when a turnaround event id is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
	public class GeofenceBreachNotification : CompanyDataObject, ICloneable
	{
		private long locationId;
		private string description;
		private long reportingGroupId;
		private long crossInwardEventId;
		private long crossOutwardEventId;
		private long turnaroundTimeEventId;
		/// <summary>
		/// A long; 0 is what the TurnaroundTime rule treats as missing.
		/// </summary>
		private long turnaroundTime;
		private long unitId;





		#region Properties

		public long LocationId
		{
			get { return locationId; }
			set
			{
				if (this.OnPropertyChanging(locationId, value))
				{
					locationId = value;
					this.OnValidateProperty("LocationId");
					this.OnPropertyChanged("LocationId");
				}
			}
		}

		public string Description
		{
			get { return description; }
			set
			{
				if (this.OnPropertyChanging(description, value))
				{
					description = value;
					this.OnValidateProperty("Description");
					this.OnPropertyChanged("Description");
				}
			}
		}

		public long ReportingGroupId
		{
			get { return reportingGroupId; }
			set
			{
				if (this.OnPropertyChanging(reportingGroupId, value))
				{
					reportingGroupId = value;
					this.OnValidateProperty("ReportingGroupId");
					this.OnPropertyChanged("ReportingGroupId");
				}
			}
		}

		public long CrossInwardEventId
		{
			get { return crossInwardEventId; }
			set
			{
				if (this.OnPropertyChanging(crossInwardEventId, value))
				{
					crossInwardEventId = value;
					this.OnValidateProperty("CrossInwardEventId");
					this.OnPropertyChanged("CrossInwardEventId");
				}
			}
		}

		public long CrossOutwardEventId
		{
			get { return crossOutwardEventId; }
			set
			{
				if (this.OnPropertyChanging(crossOutwardEventId, value))
				{
					crossOutwardEventId = value;
					this.OnValidateProperty("CrossOutwardEventId");
					this.OnPropertyChanged("CrossOutwardEventId");
				}
			}
		}

		public long TurnaroundTimeEventId
		{
			get { return turnaroundTimeEventId; }
			set
			{
				if (this.OnPropertyChanging(turnaroundTimeEventId, value))
				{
					turnaroundTimeEventId = value;
					this.OnValidateProperty("TurnaroundTimeEventId");
					this.OnPropertyChanged("TurnaroundTimeEventId");
				}
			}
		}

		public long TurnaroundTime
		{
			get { return turnaroundTime; }
			set
			{
				if (this.OnPropertyChanging(turnaroundTime, value))
				{
					turnaroundTime = value;
					this.OnValidateProperty("TurnaroundTime");
					this.OnPropertyChanged("TurnaroundTime");
				}
			}
		}

		public long UnitId
		{
			get { return unitId; }
			set
			{
				if (this.OnPropertyChanging(unitId, value))
				{
					unitId = value;
					this.OnValidateProperty("UnitId");
					this.OnPropertyChanged("UnitId");
				}
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// unitId is not assigned here, but as a long field it still starts at 0.
		/// </summary>
		public GeofenceBreachNotification()
		{
			locationId = 0;
			// An empty description fails the Description rule, so a new notification stays invalid
			// until one is set.
			description = "";
			reportingGroupId = 0;
			crossInwardEventId = 0;
			crossOutwardEventId = 0;
			turnaroundTimeEventId = 0;
			turnaroundTime = 0;
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// Returns a new object carrying the source's Id, CompanyId and IsNew as well as every
		/// field declared here, so the copy describes the same record as the original.
		/// </summary>
		public object Clone()
		{
			GeofenceBreachNotification item = new GeofenceBreachNotification();

			item.BeginInitialize();

			// Fields are copied directly rather than through the setters, so no per-field change
			// or validation calls run during the copy.
			item.Id = this.Id;
			item.CompanyId = this.CompanyId;

			item.description = this.description;
			item.locationId = this.locationId;
			item.reportingGroupId = this.reportingGroupId;
			item.crossInwardEventId = this.crossInwardEventId;
			item.crossOutwardEventId = this.crossOutwardEventId;
			item.turnaroundTimeEventId = this.turnaroundTimeEventId;
			item.turnaroundTime = this.turnaroundTime;
			item.unitId = this.unitId;

			// IsNew is copied rather than left at the new object's own value, so the copy reports
			// the same state as the source.
			item.IsNew = this.IsNew;

			item.EndInitialize();

			return item;
		}

		#endregion

		#region Business Rules

		public override void InitializeBusinessRules()
		{
			// The base rules are registered first, so this override adds to the inherited rules
			// rather than replacing them.
			base.InitializeBusinessRules();

			// Each delegate captures this and reads the current field values whenever the rule is
			// evaluated, not the values at registration.
			this.AddBusinessRule(new BusinessRule("TurnaroundTime", "A turnaround time must be specified.", new DelegateBusinessRule(delegate() { return this.OnValidateTurnaroundTime(); })));
			this.AddBusinessRule(new BusinessRule("Description", "A description must be specified.", new DelegateBusinessRule(delegate() { return this.OnValidateDescription(); })));
		}

		/// <summary>
		/// Fails only when a turnaround event is set with no time: event id 5 with time 0 gives
		/// false, event id 0 with time 0 gives true, and event id 5 with time 30 gives true.
		/// </summary>
		private bool OnValidateTurnaroundTime()
		{
			if (this.turnaroundTimeEventId != 0 && this.turnaroundTime == 0)
			{
				return false;
			}

			return true;
		}

		private bool OnValidateDescription()
		{
			// Only null and the empty string fail; a description made only of spaces passes.
			if (this.Description == null || this.Description == "")
			{
				return false;
			}

			return true;
		}

		#endregion

	}
}
