/*
 * Pairs a location Id with a shape held as a string in WktShape and a GeoPointCollection in
 * Boundary. Each is set through change-checked setters that validate and then notify.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationGeofenceWktShape : CompanyDataObject
    {
        private long locationId;
        private string wktShape;
        /// <summary>
        /// Not set by the constructor, so Boundary stays null until it is assigned.
        /// </summary>
        private GeoPointCollection boundary;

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

        public string WktShape
        {
            get { return wktShape; }
            set
            {
                if (OnPropertyChanging(wktShape, value))
                {
                    this.wktShape = value;

                    this.OnValidateProperty("WktShape");
                    this.OnPropertyChanged("WktShape");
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

        /// <summary>
        /// Starts with LocationId 0 and an empty WktShape, without an initialize block or
        /// MarkClean.
        /// </summary>
        public LocationGeofenceWktShape()
        {
            this.locationId = 0;
            this.wktShape = "";
        }
    }
}
