using System.Collections.Generic;
using System;
using System.Linq;
using Pelratia.Base.Drawing;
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

        /// <summary>
        /// The marker drawn for this cluster: the status shape of its first point, numbered with
        /// the indexes of all its points.
        /// </summary>
        public RegularPolygon MarkerIcon
        {
            get
            {
                RegularPolygon polygon = points.Count > 0 && points[0].Manifest != null
                    ? points[0].Manifest.JobStatusDetails.GeneratePolygon(16, 16)
                    : new RegularPolygon();
                polygon.Grade = string.Join(",", points.Select(p => p.Index.ToString()));
                return polygon;
            }
        }

        public string ToToolTipTitle()
        {
            return points.Count == 1 ? points[0].Header : string.Join(", ", points.Select(p => p.Index.ToString()));
        }

        public string ToTooltip()
        {
            return string.Join(Environment.NewLine, points.Select(p => p.Header));
        }
    }
}
