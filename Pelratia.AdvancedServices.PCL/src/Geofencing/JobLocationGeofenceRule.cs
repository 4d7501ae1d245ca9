/*
 * Holds a job geofence rule tied to one location: a location id, a boundary collection, a
 * description, a flag for the general fence shape and a point list, on top of the shared rule
 * fields of JobGeofenceRuleBase. Each setter passes the old and new value to OnPropertyChanging
 * and, only when that returns true, stores the value, then calls OnValidateProperty and
 * OnPropertyChanged with the property name, in that order. Clone builds a new rule and copies
 * values across between BeginInitialize and EndInitialize. A plain collection type for these rules
 * sits alongside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Geofencing
{
	[Serializable]
	public class JobLocationGeofenceRule : JobGeofenceRuleBase, ICloneable
	{
		private long locationId;
		private JobLocationGeofenceBoundaryCollection boundaries;
		private string description;
		private bool useGeneralFenceShape;
		private Pelratia.Base.Spatial.GeoPointCollection geoFence;
        /// <summary>
        /// Created along with the object; the property exposes only a getter, so callers add to or
        /// clear this same list rather than replace it.
        /// </summary>
        private List<LocationGeofenceBoundary> locationGeofenceBoundary = new List<LocationGeofenceBoundary>();

		#region Constructors
	
		/// <summary>
		/// Starts Description as an empty string and creates empty Boundaries and GeoFence
		/// collections, so these three are non-null on a new rule until a setter replaces them.
		/// </summary>
		public JobLocationGeofenceRule()
		{
            description = "";
			this.boundaries = new JobLocationGeofenceBoundaryCollection();
			this.geoFence = new GeoPointCollection();
		}
		#endregion

		#region Public Properties

		public long LocationId 
		{
			get 
			{ 
				return this.locationId; 
			}
			set
			{
				// When OnPropertyChanging returns false the old id stays, and neither validation
				// nor the change event runs.
				if (OnPropertyChanging(locationId,value))
				{
					this.locationId = value;
					OnValidateProperty("LocationId");
					OnPropertyChanged("LocationId");
				}
			}
		}

        public JobLocationGeofenceBoundaryCollection Boundaries
		{
			get 
			{ 
				return this.boundaries; 
			}
			set
			{
				if (OnPropertyChanging(boundaries,value))
				{
					this.boundaries = value;
					OnValidateProperty("Boundaries");
					OnPropertyChanged("Boundaries");
				}
			}
		}

        /// <summary>
        /// Left out of XML serialization, as is GeoFence below.
        /// </summary>
        [XmlIgnore]
        public List<LocationGeofenceBoundary> LocationGeofenceBoundary
        {
            get { return locationGeofenceBoundary; }
        }

        public string Description 
		{
			get 
			{ 
				return this.description; 
			}
			set
			{
				if (OnPropertyChanging(description,value))
				{
					this.description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}

		public bool UseGeneralFenceShape
		{
			get
			{ 
				return this.useGeneralFenceShape; 
			}
			set
			{
				if (OnPropertyChanging(useGeneralFenceShape,value))
				{
					this.useGeneralFenceShape = value;
					OnValidateProperty("UseGeneralFenceShape");
					OnPropertyChanged("UseGeneralFenceShape");
				}
			}
		}

		[XmlIgnore]
		public Pelratia.Base.Spatial.GeoPointCollection GeoFence
		{
			get 
			{ 
				return this.geoFence; 
			}
			set
			{
				if (OnPropertyChanging(geoFence,value))
				{
					this.geoFence = value;
					OnValidateProperty("GeoFence");
					OnPropertyChanged("GeoFence");
				}
			}
		}
		#endregion

		#region ICloneable Members

		public object Clone()
		{
			JobLocationGeofenceRule clonedObject = new JobLocationGeofenceRule();
			// All copying happens between BeginInitialize and EndInitialize; the public setters
			// used here still call OnPropertyChanging, OnValidateProperty and OnPropertyChanged
			// for each value.
			clonedObject.BeginInitialize();
			clonedObject.Id = this.Id;
			clonedObject.CompanyId = this.CompanyId;
			clonedObject.AlertIdIn = this.AlertIdIn;
			clonedObject.AlertIdLateIn = this.AlertIdLateIn;
			clonedObject.AlertIdLateOut = this.AlertIdLateOut;
			clonedObject.AlertIdOut = this.AlertIdOut;
			clonedObject.FenceType = this.FenceType;
			clonedObject.CrossTime = this.CrossTime;
			clonedObject.CrossTimeOut = this.CrossTimeOut;
			clonedObject.Description = this.Description;
			clonedObject.FenceRadius = this.FenceRadius;
			clonedObject.LocationId = this.LocationId;
			clonedObject.RuleType = this.RuleType;
			clonedObject.StageType = this.StageType;
			clonedObject.StatusIn = this.StatusIn;
			clonedObject.StatusOut = this.StatusOut;
            clonedObject.StatusLateIn = this.StatusLateIn;
            clonedObject.StatusLateOut = this.StatusLateOut;
			// Writes the field directly, so unlike the lines around it this copy does not go
			// through the UseGeneralFenceShape setter or its change check, validation and event.
			clonedObject.useGeneralFenceShape = this.UseGeneralFenceShape;
			clonedObject.Boundaries = this.Boundaries;
			clonedObject.IsNew = this.IsNew;
			clonedObject.EndInitialize();
			return clonedObject;
		}
		#endregion
	}

	[Serializable]
	public class JobLocationGeofenceRuleCollection : BaseObjectCollection<JobLocationGeofenceRule>
	{
		#region Constructors

		public JobLocationGeofenceRuleCollection()
		{
		}
		#endregion
	}
}
