/*
 * Describes one geofence boundary for a location as a GeoPointCollection, a radius and a centre
 * point. Setters store a value only when OnPropertyChanging approves it, then validate and notify.
 * Clone copies the object but shares the point collection and the centre with the original.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationGeofenceBoundary : CompanyDataObject, System.ICloneable
    {
        private long locationId;
        private GeoPointCollection boundary;
        private int radius;
        private GeoPoint fenceCentre;

        public long LocationId
        {
            get { return locationId; }
            set
            {
                if (OnPropertyChanging(locationId, value))
                {
                    this.locationId = value;

                    this.OnValidateProperty("LocationId");
                    this.OnPropertyChanged("LocationId");
                }
            }
        }

        public GeoPointCollection Boundary
        {
            get { return boundary; }
            set
            {
                if (OnPropertyChanging(boundary, value))
                {
                    this.boundary = value;

                    this.OnValidateProperty("Boundary");
                    this.OnPropertyChanged("Boundary");
                }
            }
        }

        public int Radius
        {
            get { return radius; }
            set
            {
                if (OnPropertyChanging(radius, value))
                {
                    this.radius = value;

                    this.OnValidateProperty("Radius");
                    this.OnPropertyChanged("Radius");
                }
            }
        }

        public GeoPoint FenceCentre
        {
            get { return fenceCentre; }
            set
            {
                if (OnPropertyChanging(fenceCentre, value))
                {
                    this.fenceCentre = value;

                    this.OnValidateProperty("FenceCentre");
                    this.OnPropertyChanged("FenceCentre");
                }
            }
        }

        /// <summary>
        /// Fields are set directly, without BeginInitialize or MarkClean. The boundary and centre
        /// start as new empty objects, so neither is null by default.
        /// </summary>
        public LocationGeofenceBoundary()
        {
            this.locationId = 0;
            this.boundary = new GeoPointCollection();
            this.radius = 0;
            this.fenceCentre = new GeoPoint();
        }

        #region ICloneable Members

        /// <summary>
        /// Only Id, CompanyId and LocationId go through setters; boundary, radius and fenceCentre
        /// are written to the fields directly. As a result, the clone's points and centre are the
        /// same objects as the original's, and a change to one shows in the other. IsNew is copied
        /// across.
        /// </summary>
        public object Clone()
        {
            LocationGeofenceBoundary clone = new LocationGeofenceBoundary();

            clone.BeginInitialize();

            clone.Id = Id;
            clone.CompanyId = CompanyId;
            clone.LocationId = this.locationId;
            clone.boundary = this.boundary;
            clone.radius = this.radius;
            clone.fenceCentre = this.fenceCentre;

            clone.IsNew = IsNew;

            clone.EndInitialize();

            return clone;
        }

        #endregion
    }
}
