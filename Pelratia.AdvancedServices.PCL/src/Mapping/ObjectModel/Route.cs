/*
 * Extends a polyline with the result of a route calculation: an ID, start and end positions, total
 * distance and duration, and a list of turn segments. These setters store values without
 * notifying. The unit conversions and Duration are computed on each read from the stored meters
 * and seconds.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Mapping.ObjectModel
{
    public class Route : PolyLine
    {
        private string id;
        private ObservableCollection<RouteSegment> segmentCollection = new ObservableCollection<RouteSegment>();
        private string startPointId;
        private GeoPoint startPoint;
        private GeoPoint endPoint;
        private int totalDurationInSeconds;
        private double totalDistanceMeters;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        public string StartPointId
        {
            get { return startPointId; }
            set { startPointId = value; }
        }
        public GeoPoint StartPoint
        {
            get { return startPoint; }
            set { startPoint = value; }
        }
        public GeoPoint EndPoint
        {
            get { return endPoint; }
            set { endPoint = value; }
        }
        public int TotalDurationInSeconds
        {
            get { return totalDurationInSeconds; }
            set { totalDurationInSeconds = value; }
        }
        public double TotalDistanceMeters
        {
            get { return totalDistanceMeters; }
            set { totalDistanceMeters = value; }
        }
        /// <summary>
        /// Kilometers and miles come from the stored meters at read time, so setting
        /// TotalDistanceMeters changes both.
        /// </summary>
        public double TotalDistanceKilometers
        {
            get { return ConversionFunctions.MetersToKilometers(totalDistanceMeters); }
        }
        public double TotalDistanceMiles
        {
            get { return ConversionFunctions.MetersToMiles(totalDistanceMeters); }
        }
        /// <summary>
        /// For example, 3725 seconds reads as 1 hour, 2 minutes and 5 seconds.
        /// </summary>
        public TimeSpan Duration
        {
            get { return TimeSpan.FromSeconds(totalDurationInSeconds); }
        }
        public ObservableCollection<RouteSegment> SegmentCollection
        {
            get { return segmentCollection; }
            set { segmentCollection = value; }
        }

        /// <summary>
        /// Id starts as an empty string rather than null; of the other references, only the segment
        /// list starts non-null.
        /// </summary>
        public Route()
        {
            id = string.Empty;
        }
    }
}
