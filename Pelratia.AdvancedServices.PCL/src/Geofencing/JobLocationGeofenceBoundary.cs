/*
 * A location geofence boundary linked to a job geofence rule through JobGeofenceRuleId, with Clone
 * building a new instance from this one's values.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives

    using System;

    #endregion

    public class JobLocationGeofenceBoundary : LocationGeofenceBoundary, ICloneable
    {
        private long jobGeofenceRuleId;

        #region Public Properties

        public long JobGeofenceRuleId
        {
            get
            {
                return this.jobGeofenceRuleId;
            }
            set
            {
                if (this.OnPropertyChanging(this.jobGeofenceRuleId, value))
                {
                    this.jobGeofenceRuleId = value;

                    this.OnValidateProperty("JobGeofenceRuleId");

                    this.OnPropertyChanged("JobGeofenceRuleId");
                }
            }
        }
        
        #endregion Public Properties
        
        /// <summary>
        /// Copies Id, CompanyId, Boundary, FenceCentre, JobGeofenceRuleId, LocationId, Radius and
        /// IsNew between BeginInitialize and EndInitialize; any other inherited members keep the
        /// new instance's defaults. The return type is object, so callers must cast.
        /// </summary>
        public object Clone()
        {
            JobLocationGeofenceBoundary b = new JobLocationGeofenceBoundary();

            b.BeginInitialize();

            b.Id = Id;
            b.CompanyId = CompanyId;
            b.Boundary = Boundary;
            b.FenceCentre = FenceCentre;
            b.JobGeofenceRuleId = JobGeofenceRuleId;
            b.LocationId = LocationId;
            b.Radius = Radius;
            // IsNew is carried over, so a clone of a saved boundary is not marked as new.
            b.IsNew = IsNew;

            b.EndInitialize();

            return b;
        }
    }
}
