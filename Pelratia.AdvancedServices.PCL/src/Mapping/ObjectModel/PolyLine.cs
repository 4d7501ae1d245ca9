/*
 * A line drawn through an ordered list of map points, with stroke style and a drag setting. Points
 * are added either from GeoPoint values, which are wrapped in new Point objects, or as existing
 * Point objects. After each batch and after clearing, one LocationCollection notification is
 * raised on top of the per-item CollectionChanged events of the ObservableCollection. Style
 * setters notify on every assignment, even of an equal value.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Mapping.ObjectModel
{
    public class PolyLine : NotifyableBase
    {
        private string strokeColor;
        private int strokeThickness = 2;
        private ObservableCollection<Point> pointCollection = new ObservableCollection<Point>();
        private bool isDraggable;
        private object tag;

        /// <summary>
        /// Also raises StrokeBrush, so anything bound to a brush built from this string is
        /// refreshed along with the string.
        /// </summary>
        public string StrokeColor
        {
            get { return strokeColor; }
            set
            {
                strokeColor = value;
                OnPropertyChanged("StrokeColor");
                OnPropertyChanged("StrokeBrush");
            }
        }
        public int StrokeThickness
        {
            get { return strokeThickness; }
            set
            {
                strokeThickness = value;
                OnPropertyChanged("StrokeThickness");
            }
        }
        public bool IsDraggable
        {
            get { return isDraggable; }
            set
            {
                isDraggable = value;
                OnPropertyChanged("IsDraggable");
            }
        }
        /// <summary>
        /// Replacing the collection raises no notification, and later AddPointRange or
        /// ClearPointRange calls act on the new instance.
        /// </summary>
        public ObservableCollection<Point> PointCollection
        {
            get { return pointCollection; }
            set { pointCollection = value; }
        }
        /// <summary>
        /// A null sequence throws on enumeration before any point is added; an empty one adds
        /// nothing but still raises LocationCollection.
        /// </summary>
        public void AddPointRange(IEnumerable<GeoPoint> collection)
        {
            foreach (GeoPoint geoPoint in collection)
            {
                pointCollection.Add(new Point() { Latitude = geoPoint.Lat, Longitude = geoPoint.Long });
            }
            OnPropertyChanged("LocationCollection");
        }
        public void AddPointRange(IEnumerable<Point> collection)
        {
            foreach (Point geoPoint in collection)
            {
                // The same Point instance is shared, so later edits to it also move this line's
                // vertex.
                pointCollection.Add(geoPoint);
            }
            OnPropertyChanged("LocationCollection");
        }
        public void ClearPointRange()
        {
            pointCollection.Clear();
            OnPropertyChanged("LocationCollection");
        }

        [XmlIgnore]
        public object Tag
        {
            get { return tag; }
            set
            {
                tag = value;
                OnPropertyChanged("Tag");
            }
        }
    }
}
