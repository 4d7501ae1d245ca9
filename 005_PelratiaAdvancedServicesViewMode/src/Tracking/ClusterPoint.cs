using System.Collections.Generic;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    /// <summary>
    /// One place on a job map and the manifest points shown there; a single stop is a cluster of
    /// one point.
    /// </summary>
    public class ClusterPoint
    {
        GeoPoint position;
        public GeoPoint Position
        {
            get { return position; }
            set { position = value; }
        }

        string id;
        /// <summary>
        /// The id of the map marker drawn for this cluster, so a tapped marker finds its cluster.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        List<ManifestMapPoint> points = new List<ManifestMapPoint>();
        public List<ManifestMapPoint> Points
        {
            get { return points; }
        }
    }
}
